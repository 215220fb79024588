/*
 * Routes one asynchronous task request for the ims_cdcnaddaccmain screen to a single case, chosen
 * by reqState.TaskName. Each case does one of three things: it starts a named service in an
 * autonomous transaction, it wires this screen's controls to another screen through a subscribed
 * link and launches that screen, or it completes at once. Every case that reaches the switch first
 * gets the data broker, screen launcher, message and context objects from the session manager kept
 * in the HTTP session. Most cases also record a task kind under SCT_LASTTASK_TYPE before acting.
 * When bActEx is set, objActEx hooks run at the start, before the services start and in the error
 * handler. Failures raised while the Begin call is still running are reported through
 * FillMessageObject and then rethrown.
 */
using System;
using System.Xml.Serialization;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.State;
using Ramco.VW.RT.StateCore;
using Plf.ML.Ramco.Callout;
using Plf.Ramco.WebInterface;

namespace ims_cdcnadddcn
{
    internal sealed partial class ims_cdcnaddaccmain : CILBO
    {

        /// <summary>
        /// The returned IAsyncResult comes from whatever the chosen case starts:
        /// BeginExecuteService, BeginLaunchScreenObject, or an already completed or failed result
        /// from the session manager. cb is passed through untouched. reqState is handed on only
        /// after the case has set the fields it needs on it, such as ServiceName, TransactionScope
        /// or the traversal names.
        /// </summary>
        public override IAsyncResult BeginPerformTask(AsyncCallback cb, VWRequestState reqState)
        {
            // Only the tskstdezreport case uses these three strings, and it overwrites them
            // through ref arguments. Every other case leaves them at their initial empty value.
            string reportId = string.Empty, reportParamValue = string.Empty, reportPath = string.Empty;
            // The try covers only the synchronous part of each Begin call. An exception raised
            // after BeginExecuteService or BeginLaunchScreenObject has returned its IAsyncResult
            // does not pass through the catch below.
            try
            {
                #region Custom Code
                // The start hook runs before the session lookups and before any case. It gets
                // htContextItems by reference, so it can replace that table before anything else
                // reads it.
                if (bActEx)
                {
                    objActEx.BeginPerformTask_Start(cb, reqState, ref htContextItems);
                }
                // These two context values are cleared on every request, whatever the task, so
                // each request starts with them empty. Both go through this class's own
                // SetContextValue, not through the contextObject fetched below.
                if (hasControlExtensions)
                    SetContextValue("ICT_CONTROLEXT_LINKID", string.Empty);
                if (bLink)
                    SetContextValue("ICT_DYNAMIC_EVENTNAME", string.Empty);
                #endregion Custom Code - END

                // Help and link cases store the handle returned by SubscribeLink in lngHandle and
                // pass it to every SubscribeData call for that link. Only the tax calculation case
                // reads isSuccess.
                long lngHandle = 0;
                bool isSuccess = false;

                #region Custom Code: Initialize all the required object
                // The session manager is read from the current HTTP session under the key
                // SessionManager. If that entry is missing, the cast yields null and the next line
                // throws a NullReferenceException, which the catch below reports and rethrows.
                // HttpContext.Current is itself null when no request is in progress.
                ISessionManager sessionMgr = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                IDataBroker dbObject = sessionMgr.GetDataBroker();
                IScreenObjectLauncher rluObject = sessionMgr.GetScreenObjectLauncher();
                IMessage msgObject = sessionMgr.GetMessageObject();
                // GetContextObject is called twice, once for each interface. If the returned
                // object does not implement IReportManager, this cast throws InvalidCastException
                // before any case runs, and the catch reports it.
                IReportManager oReportManager = (IReportManager)sessionMgr.GetContextObject();
                IContext contextObject = sessionMgr.GetContextObject();
                #endregion

                // Every case ends in a return, so no case falls through to the next. Tasks that
                // run services are tagged UI, apart from the two cdcmainsccdcna service tasks,
                // which are tagged TRANS. Lookups are tagged HELP, screen links LINK and printing
                // REPORT. The UI and TRANS cases otherwise run identical code.
                switch (reqState.TaskName)
                {
                    #region Custom Code - START
                    // Opens the ezreports screen. Unlike the other link cases, it works out the
                    // values to pass at run time from reqState.EventDetails. It stores them on
                    // this screen's own controls first, because each SubscribeData call names a
                    // control rather than taking a value directly.
                    case "tskstdezreport":
                        contextObject.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
                        lngHandle = dbObject.SubscribeLink("ims_cdcnadddcn", "ims_cdcnaddaccmain", "ezreports", "ezreports", "12429");
                        // The report id, parameter value and path are filled by reference from the event
                        // details. They must be populated before the three controls below are set,
                        // or the linked report screen receives the empty defaults from the top of
                        // the method.
                        oReportCtrl.PopulateReportParameter((IILBO)this, "NCDCN", "ims_cdcnadddcn", "ims_cdcnaddaccmain", reqState.EventDetails, ref reportId, ref reportParamValue, ref reportPath);
                        // The control ids set here are the same ones named in the three
                        // SubscribeData calls below, so renaming one side means renaming the
                        // other.
                        m_contxtreportid.SetControlValue("txtreportid", reportId);
                        m_contxtreportparamvalue.SetControlValue("txtreportparamvalue", reportParamValue);
                        m_contxtreportpath.SetControlValue("txtreportpath", reportPath);
                        // All three report parameters are marked flowIn. They attach to the link
                        // through the lngHandle returned by SubscribeLink above.
                        dbObject.SubscribeData(lngHandle, "reportid", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "txtreportid", "txtreportid");
                        dbObject.SubscribeData(lngHandle, "reportparamvalue", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "txtreportparamvalue", "txtreportparamvalue");
                        dbObject.SubscribeData(lngHandle, "reportpath", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "txtreportpath", "txtreportpath");
                        // SetTraversal receives the same target names given to SubscribeLink,
                        // followed by this screen's source names. It writes them onto reqState,
                        // which is then passed to BeginLaunchScreenObject, so it has to run before
                        // the launch.
                        reqState.SetTraversal("ezreports", "ezreports", "ims_cdcnadddcn", "ims_cdcnaddaccmain");
                        return rluObject.BeginLaunchScreenObject(cb, reqState);
                    #endregion Custom Code - END

                    #region ControlCode  cdcmainscaccounui
                    // The service cases share one sequence. When bActEx is set, two hooks run in a
                    // fixed order, After_Context then Before_ExecuteService, each taking the local
                    // objects by reference. The service is named through reqState.ServiceName
                    // rather than passed as an argument, and TransactionScope.AUTONOMOUS is set on
                    // the same reqState before BeginExecuteService receives it.
                    case "cdcmainscaccounui":
                        contextObject.SetContextValue("SCT_LASTTASK_TYPE", "UI");
                        if (bActEx)
                        {
                            objActEx.BeginPerformTask_After_Context(cb, reqState, ref htContextItems, ref contextObject, ref sessionMgr, ref msgObject, ref rluObject, ref dbObject);
                        }
                        if (bActEx)
                        {
                            objActEx.BeginPerformTask_Before_ExecuteService(cb, reqState, ref htContextItems, ref contextObject, ref sessionMgr, ref msgObject, ref rluObject, ref dbObject);
                        }
                        // A hook may replace contextObject, sessionMgr, msgObject, rluObject or
                        // dbObject, but the replacements are not used in this case. Only reqState
                        // and this class's BeginExecuteService follow the hooks.
                        reqState.ServiceName = "cdccrnotesraccoun";
                        reqState.TransactionScope = TransactionScope.AUTONOMOUS;
                        return this.BeginExecuteService(cb, reqState);

                    #endregion BES_ControlCodeGeneration_BeginTaskBody_ServiceTask
                    #region ControlCode  cdcmainscaccoutui
                    // Same sequence as cdcmainscaccounui. Only the task name and the service name
                    // differ.
                    case "cdcmainscaccoutui":
                        contextObject.SetContextValue("SCT_LASTTASK_TYPE", "UI");
                        if (bActEx)
                        {
                            objActEx.BeginPerformTask_After_Context(cb, reqState, ref htContextItems, ref contextObject, ref sessionMgr, ref msgObject, ref rluObject, ref dbObject);
                        }
                        if (bActEx)
                        {
                            objActEx.BeginPerformTask_Before_ExecuteService(cb, reqState, ref htContextItems, ref contextObject, ref sessionMgr, ref msgObject, ref rluObject, ref dbObject);
                        }
                        reqState.ServiceName = "cdccrnotesraccout";
                        reqState.TransactionScope = TransactionScope.AUTONOMOUS;
                        return this.BeginExecuteService(cb, reqState);

                    #endregion BES_ControlCodeGeneration_BeginTaskBody_ServiceTask
                    #region ControlCode  cdcmainsccdcnactr
                    // Tagged TRANS rather than UI, but otherwise it takes the same steps as the UI
                    // service cases.
                    case "cdcmainsccdcnactr":
                        contextObject.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
                        if (bActEx)
                        {
                            objActEx.BeginPerformTask_After_Context(cb, reqState, ref htContextItems, ref contextObject, ref sessionMgr, ref msgObject, ref rluObject, ref dbObject);
                        }
                        if (bActEx)
                        {
                            objActEx.BeginPerformTask_Before_ExecuteService(cb, reqState, ref htContextItems, ref contextObject, ref sessionMgr, ref msgObject, ref rluObject, ref dbObject);
                        }
                        reqState.ServiceName = "cdccrnotesrcdcnac";
                        reqState.TransactionScope = TransactionScope.AUTONOMOUS;
                        return this.BeginExecuteService(cb, reqState);

                    #endregion BES_ControlCodeGeneration_BeginTaskBody_ServiceTask
                    #region ControlCode  cdcmainsccdcnadtr
                    // The second TRANS case. It differs from cdcmainsccdcnactr only in the service
                    // name.
                    case "cdcmainsccdcnadtr":
                        contextObject.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
                        if (bActEx)
                        {
                            objActEx.BeginPerformTask_After_Context(cb, reqState, ref htContextItems, ref contextObject, ref sessionMgr, ref msgObject, ref rluObject, ref dbObject);
                        }
                        if (bActEx)
                        {
                            objActEx.BeginPerformTask_Before_ExecuteService(cb, reqState, ref htContextItems, ref contextObject, ref sessionMgr, ref msgObject, ref rluObject, ref dbObject);
                        }
                        reqState.ServiceName = "cdccrnotesrcdcnad";
                        reqState.TransactionScope = TransactionScope.AUTONOMOUS;
                        return this.BeginExecuteService(cb, reqState);

                    #endregion BES_ControlCodeGeneration_BeginTaskBody_ServiceTask
                    #region ControlCode  cdcmainsccurrenui
                    // Another UI service case with the standard hook order. Only the service name
                    // set on reqState distinguishes it.
                    case "cdcmainsccurrenui":
                        contextObject.SetContextValue("SCT_LASTTASK_TYPE", "UI");
                        if (bActEx)
                        {
                            objActEx.BeginPerformTask_After_Context(cb, reqState, ref htContextItems, ref contextObject, ref sessionMgr, ref msgObject, ref rluObject, ref dbObject);
                        }
                        if (bActEx)
                        {
                            objActEx.BeginPerformTask_Before_ExecuteService(cb, reqState, ref htContextItems, ref contextObject, ref sessionMgr, ref msgObject, ref rluObject, ref dbObject);
                        }
                        reqState.ServiceName = "cdccrnotesrcurren";
                        reqState.TransactionScope = TransactionScope.AUTONOMOUS;
                        return this.BeginExecuteService(cb, reqState);

                    #endregion BES_ControlCodeGeneration_BeginTaskBody_ServiceTask
                    #region ControlCode  cdcmainscdocumcui
                    // Same UI service sequence. This case and cdcmainscdocumtui below differ only
                    // in their task and service names.
                    case "cdcmainscdocumcui":
                        contextObject.SetContextValue("SCT_LASTTASK_TYPE", "UI");
                        if (bActEx)
                        {
                            objActEx.BeginPerformTask_After_Context(cb, reqState, ref htContextItems, ref contextObject, ref sessionMgr, ref msgObject, ref rluObject, ref dbObject);
                        }
                        if (bActEx)
                        {
                            objActEx.BeginPerformTask_Before_ExecuteService(cb, reqState, ref htContextItems, ref contextObject, ref sessionMgr, ref msgObject, ref rluObject, ref dbObject);
                        }
                        reqState.ServiceName = "cdccrnotesrdocumc";
                        reqState.TransactionScope = TransactionScope.AUTONOMOUS;
                        return this.BeginExecuteService(cb, reqState);

                    #endregion BES_ControlCodeGeneration_BeginTaskBody_ServiceTask
                    #region ControlCode  cdcmainscdocumtui
                    case "cdcmainscdocumtui":
                        contextObject.SetContextValue("SCT_LASTTASK_TYPE", "UI");
                        if (bActEx)
                        {
                            objActEx.BeginPerformTask_After_Context(cb, reqState, ref htContextItems, ref contextObject, ref sessionMgr, ref msgObject, ref rluObject, ref dbObject);
                        }
                        if (bActEx)
                        {
                            objActEx.BeginPerformTask_Before_ExecuteService(cb, reqState, ref htContextItems, ref contextObject, ref sessionMgr, ref msgObject, ref rluObject, ref dbObject);
                        }
                        reqState.ServiceName = "cdccrnotesrdocumt";
                        reqState.TransactionScope = TransactionScope.AUTONOMOUS;
                        return this.BeginExecuteService(cb, reqState);

                    #endregion BES_ControlCodeGeneration_BeginTaskBody_ServiceTask
                    #region ControlCode  cdcmainscfinancui
                    // Same UI service sequence, run for the cdccrnotesrfinanc service.
                    case "cdcmainscfinancui":
                        contextObject.SetContextValue("SCT_LASTTASK_TYPE", "UI");
                        if (bActEx)
                        {
                            objActEx.BeginPerformTask_After_Context(cb, reqState, ref htContextItems, ref contextObject, ref sessionMgr, ref msgObject, ref rluObject, ref dbObject);
                        }
                        if (bActEx)
                        {
                            objActEx.BeginPerformTask_Before_ExecuteService(cb, reqState, ref htContextItems, ref contextObject, ref sessionMgr, ref msgObject, ref rluObject, ref dbObject);
                        }
                        reqState.ServiceName = "cdccrnotesrfinanc";
                        reqState.TransactionScope = TransactionScope.AUTONOMOUS;
                        return this.BeginExecuteService(cb, reqState);

                    #endregion BES_ControlCodeGeneration_BeginTaskBody_ServiceTask
                    #region ControlCode  cdcmainscmode1ui
                    // Same UI service sequence. Changing the hook calls here affects only this
                    // task, since each case repeats its own copy.
                    case "cdcmainscmode1ui":
                        contextObject.SetContextValue("SCT_LASTTASK_TYPE", "UI");
                        if (bActEx)
                        {
                            objActEx.BeginPerformTask_After_Context(cb, reqState, ref htContextItems, ref contextObject, ref sessionMgr, ref msgObject, ref rluObject, ref dbObject);
                        }
                        if (bActEx)
                        {
                            objActEx.BeginPerformTask_Before_ExecuteService(cb, reqState, ref htContextItems, ref contextObject, ref sessionMgr, ref msgObject, ref rluObject, ref dbObject);
                        }
                        reqState.ServiceName = "cdccrnotesrmode1";
                        reqState.TransactionScope = TransactionScope.AUTONOMOUS;
                        return this.BeginExecuteService(cb, reqState);

                    #endregion BES_ControlCodeGeneration_BeginTaskBody_ServiceTask
                    #region ControlCode  cdcmainscrefereui
                    // Same UI service sequence, ending in BeginExecuteService with an autonomous
                    // transaction scope.
                    case "cdcmainscrefereui":
                        contextObject.SetContextValue("SCT_LASTTASK_TYPE", "UI");
                        if (bActEx)
                        {
                            objActEx.BeginPerformTask_After_Context(cb, reqState, ref htContextItems, ref contextObject, ref sessionMgr, ref msgObject, ref rluObject, ref dbObject);
                        }
                        if (bActEx)
                        {
                            objActEx.BeginPerformTask_Before_ExecuteService(cb, reqState, ref htContextItems, ref contextObject, ref sessionMgr, ref msgObject, ref rluObject, ref dbObject);
                        }
                        reqState.ServiceName = "cdccrnotesrrefere";
                        reqState.TransactionScope = TransactionScope.AUTONOMOUS;
                        return this.BeginExecuteService(cb, reqState);

                    #endregion BES_ControlCodeGeneration_BeginTaskBody_ServiceTask
                    #region ControlCode  cdcmainscschemcui
                    // Same UI service sequence for cdccrnotesrschemc.
                    case "cdcmainscschemcui":
                        contextObject.SetContextValue("SCT_LASTTASK_TYPE", "UI");
                        if (bActEx)
                        {
                            objActEx.BeginPerformTask_After_Context(cb, reqState, ref htContextItems, ref contextObject, ref sessionMgr, ref msgObject, ref rluObject, ref dbObject);
                        }
                        if (bActEx)
                        {
                            objActEx.BeginPerformTask_Before_ExecuteService(cb, reqState, ref htContextItems, ref contextObject, ref sessionMgr, ref msgObject, ref rluObject, ref dbObject);
                        }
                        reqState.ServiceName = "cdccrnotesrschemc";
                        reqState.TransactionScope = TransactionScope.AUTONOMOUS;
                        return this.BeginExecuteService(cb, reqState);

                    #endregion BES_ControlCodeGeneration_BeginTaskBody_ServiceTask
                    #region ControlCode  cdcmainscusage1ui
                    // The last of the UI service cases. Like the others, it returns whatever
                    // BeginExecuteService returns.
                    case "cdcmainscusage1ui":
                        contextObject.SetContextValue("SCT_LASTTASK_TYPE", "UI");
                        if (bActEx)
                        {
                            objActEx.BeginPerformTask_After_Context(cb, reqState, ref htContextItems, ref contextObject, ref sessionMgr, ref msgObject, ref rluObject, ref dbObject);
                        }
                        if (bActEx)
                        {
                            objActEx.BeginPerformTask_Before_ExecuteService(cb, reqState, ref htContextItems, ref contextObject, ref sessionMgr, ref msgObject, ref rluObject, ref dbObject);
                        }
                        reqState.ServiceName = "cdccrnotesrusage1";
                        reqState.TransactionScope = TransactionScope.AUTONOMOUS;
                        return this.BeginExecuteService(cb, reqState);

                    #endregion BES_ControlCodeGeneration_BeginTaskBody_ServiceTask
                    #region ControlCode  cdcmainscaccounhp
                    // The help cases share one pattern. SubscribeLink returns the handle that ties
                    // each following SubscribeData to this link, so it must come first. Each
                    // SubscribeData names the parameter on the linked screen, its flow marking,
                    // this screen and a control. When the control is mlmlsearchresults, the last
                    // argument is a number string instead of the control id repeated, and that
                    // string is what tells apart parameters sharing the control. No extension
                    // hooks run in any help case.
                    case "cdcmainscaccounhp":
                        contextObject.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
                        lngHandle = dbObject.SubscribeLink("ims_cdcnadddcn", "ims_cdcnaddaccmain", "asopcoaaddcoa", "asopcoahlpcoajv", "336607");
                        // accdescriptionml is flowOut and accountcodeml is flowInOut. Both target
                        // mlmlsearchresults, told apart only by 14 and 1.
                        dbObject.SubscribeData(lngHandle, "accdescriptionml", FlowAttribute.flowOut, false, "ims_cdcnaddaccmain", "mlmlsearchresults", "14");
                        dbObject.SubscribeData(lngHandle, "accountcodeml", FlowAttribute.flowInOut, false, "ims_cdcnaddaccmain", "mlmlsearchresults", "1");
                        dbObject.SubscribeData(lngHandle, "fb", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "cmbfinancebook", "cmbfinancebook");
                        dbObject.SubscribeData(lngHandle, "guid", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "hdnguid", "hdnguid");
                        // hidden_control1 is fed from txtschemecode here and in the analysis and
                        // cost center help cases. hidden_control2 comes from a different control
                        // in each: hdnhidden_control2 here, dsppurpose for analysis, and
                        // mlmlsearchresults with 1 for cost center.
                        dbObject.SubscribeData(lngHandle, "hidden_control1", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "txtschemecode", "txtschemecode");
                        dbObject.SubscribeData(lngHandle, "hidden_control2", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "hdnhidden_control2", "hdnhidden_control2");
                        dbObject.SubscribeData(lngHandle, "ouinstid", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "hdnouinstid", "hdnouinstid");
                        dbObject.SubscribeData(lngHandle, "timestamp", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "hdntimestamp", "hdntimestamp");
                        reqState.SetTraversal("asopcoaaddcoa", "asopcoahlpcoajv", "ims_cdcnadddcn", "ims_cdcnaddaccmain");
                        return rluObject.BeginLaunchScreenObject(cb, reqState);

                    #endregion BES_ControlCodeGeneration_BeginTaskBody_HelpTask
                    #region ControlCode  cdcmainscanalyshp
                    case "cdcmainscanalyshp":
                        contextObject.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
                        lngHandle = dbObject.SubscribeLink("ims_cdcnadddcn", "ims_cdcnaddaccmain", "abbvwaccsetlmt", "abbvwanasubhlpmain", "1961");
                        // The one flowOut parameter and the two flowIn parameters for analysis
                        // codes all use mlmlsearchresults with the same 11, so they share a single
                        // place on this screen.
                        dbObject.SubscribeData(lngHandle, "analysiscode", FlowAttribute.flowOut, false, "ims_cdcnaddaccmain", "mlmlsearchresults", "11");
                        dbObject.SubscribeData(lngHandle, "analysiscodefrom", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "mlmlsearchresults", "11");
                        dbObject.SubscribeData(lngHandle, "analysiscodeto", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "mlmlsearchresults", "11");
                        dbObject.SubscribeData(lngHandle, "guid", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "hdnguid", "hdnguid");
                        dbObject.SubscribeData(lngHandle, "hidden_control1", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "txtschemecode", "txtschemecode");
                        dbObject.SubscribeData(lngHandle, "hidden_control2", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "dsppurpose", "dsppurpose");
                        dbObject.SubscribeData(lngHandle, "ouinstid", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "hdnouinstid", "hdnouinstid");
                        dbObject.SubscribeData(lngHandle, "timestamp", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "hdntimestamp", "hdntimestamp");
                        reqState.SetTraversal("abbvwaccsetlmt", "abbvwanasubhlpmain", "ims_cdcnadddcn", "ims_cdcnaddaccmain");
                        return rluObject.BeginLaunchScreenObject(cb, reqState);

                    #endregion BES_ControlCodeGeneration_BeginTaskBody_HelpTask
                    #region ControlCode  cdcmainsccdcna8lk
                    // Link to cdcnaddaccinfomain. All three parameters are flowIn, and no hooks
                    // run before the launch.
                    case "cdcmainsccdcna8lk":
                        contextObject.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
                        lngHandle = dbObject.SubscribeLink("ims_cdcnadddcn", "ims_cdcnaddaccmain", "cdcnadddcn", "cdcnaddaccinfomain", "711");
                        dbObject.SubscribeData(lngHandle, "guid", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "hdnguid", "hdnguid");
                        dbObject.SubscribeData(lngHandle, "hdnnotenumber", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "txtdocumentno", "txtdocumentno");
                        dbObject.SubscribeData(lngHandle, "hdnnotetype", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "cmbdoctype", "cmbdoctype");
                        reqState.SetTraversal("cdcnadddcn", "cdcnaddaccinfomain", "ims_cdcnadddcn", "ims_cdcnaddaccmain");
                        return rluObject.BeginLaunchScreenObject(cb, reqState);

                    #endregion BES_ControlCodeGeneration_BeginTaskBody_LinkTask
                    #region ControlCode  cdcmainsccdcnaslk
                    // Compared with cdcmainsccdcna8lk, the target activity and the parameter names
                    // both differ. The document number goes to cilboinvoiceno instead of
                    // hdnnotenumber, and the guid goes to hdnguid instead of guid.
                    case "cdcmainsccdcnaslk":
                        contextObject.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
                        lngHandle = dbObject.SubscribeLink("ims_cdcnadddcn", "ims_cdcnaddaccmain", "cdcnadddcn", "cdcnadddcnnsum", "714");
                        dbObject.SubscribeData(lngHandle, "cilboinvoiceno", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "txtdocumentno", "txtdocumentno");
                        dbObject.SubscribeData(lngHandle, "hdnguid", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "hdnguid", "hdnguid");
                        dbObject.SubscribeData(lngHandle, "hdnnotetype", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "cmbdoctype", "cmbdoctype");
                        reqState.SetTraversal("cdcnadddcn", "cdcnadddcnnsum", "ims_cdcnadddcn", "ims_cdcnaddaccmain");
                        return rluObject.BeginLaunchScreenObject(cb, reqState);

                    #endregion BES_ControlCodeGeneration_BeginTaskBody_LinkTask
                    #region ControlCode  cdcmainsccostcehp
                    // costcenterml is flowInOut on mlmlsearchresults with 10. hidden_control2
                    // reads the same control with 1, the value the account help case uses for
                    // accountcodeml.
                    case "cdcmainsccostcehp":
                        contextObject.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
                        lngHandle = dbObject.SubscribeLink("ims_cdcnadddcn", "ims_cdcnaddaccmain", "csethlpccoth", "csethlpccothhpmain", "334519");
                        dbObject.SubscribeData(lngHandle, "costcenterml", FlowAttribute.flowInOut, false, "ims_cdcnaddaccmain", "mlmlsearchresults", "10");
                        dbObject.SubscribeData(lngHandle, "guid", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "hdnguid", "hdnguid");
                        dbObject.SubscribeData(lngHandle, "hidden_control1", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "txtschemecode", "txtschemecode");
                        dbObject.SubscribeData(lngHandle, "hidden_control2", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "mlmlsearchresults", "1");
                        dbObject.SubscribeData(lngHandle, "ouinstid", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "hdnouinstid", "hdnouinstid");
                        dbObject.SubscribeData(lngHandle, "timestamp", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "hdntimestamp", "hdntimestamp");
                        reqState.SetTraversal("csethlpccoth", "csethlpccothhpmain", "ims_cdcnadddcn", "ims_cdcnaddaccmain");
                        return rluObject.BeginLaunchScreenObject(cb, reqState);

                    #endregion BES_ControlCodeGeneration_BeginTaskBody_HelpTask
                    #region ControlCode  cdcmainscdocumthp
                    // The target name given to SubscribeLink here equals the source name
                    // ims_cdcnadddcn. documentno is flowInOut on txtdocumentno, and olddocno is
                    // the only flowOut, landing in dspolddocumentno. The four hidden parameters
                    // carry hdnhidden_control1, hdnhidden_control2, cmbmode and dsppurpose, in
                    // that order.
                    case "cdcmainscdocumthp":
                        contextObject.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
                        lngHandle = dbObject.SubscribeLink("ims_cdcnadddcn", "ims_cdcnaddaccmain", "ims_cdcnadddcn", "selectdrcrnote", "335058");
                        dbObject.SubscribeData(lngHandle, "documentno", FlowAttribute.flowInOut, false, "ims_cdcnaddaccmain", "txtdocumentno", "txtdocumentno");
                        dbObject.SubscribeData(lngHandle, "generationtype", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "cmbgenerationtype", "cmbgenerationtype");
                        dbObject.SubscribeData(lngHandle, "guid", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "hdnguid", "hdnguid");
                        dbObject.SubscribeData(lngHandle, "hidden1", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "hdnhidden_control1", "hdnhidden_control1");
                        dbObject.SubscribeData(lngHandle, "hidden2", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "hdnhidden_control2", "hdnhidden_control2");
                        dbObject.SubscribeData(lngHandle, "hidden3", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "cmbmode", "cmbmode");
                        dbObject.SubscribeData(lngHandle, "hidden4", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "dsppurpose", "dsppurpose");
                        dbObject.SubscribeData(lngHandle, "olddocno", FlowAttribute.flowOut, false, "ims_cdcnaddaccmain", "dspolddocumentno", "dspolddocumentno");
                        dbObject.SubscribeData(lngHandle, "schemecode", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "txtschemecode", "txtschemecode");
                        dbObject.SubscribeData(lngHandle, "timestamp", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "hdntimestamp", "hdntimestamp");
                        reqState.SetTraversal("ims_cdcnadddcn", "selectdrcrnote", "ims_cdcnadddcn", "ims_cdcnaddaccmain");
                        return rluObject.BeginLaunchScreenObject(cb, reqState);

                    #endregion BES_ControlCodeGeneration_BeginTaskBody_HelpTask
                    #region ControlCode  cdcmainscrefdonhp
                    // documentno, documentdate and documentamount use mlmlsearchresults with 7, 8
                    // and 9. Only documentno is flowInOut; the other two are flowOut. The
                    // remaining ten parameters are all flowIn.
                    case "cdcmainscrefdonhp":
                        contextObject.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
                        lngHandle = dbObject.SubscribeLink("ims_cdcnadddcn", "ims_cdcnaddaccmain", "ims_cdcnadddcn", "helpondocument", "335056");
                        dbObject.SubscribeData(lngHandle, "currency", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "cmbcurrency", "cmbcurrency");
                        dbObject.SubscribeData(lngHandle, "customercode", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "txtcust_code", "txtcust_code");
                        dbObject.SubscribeData(lngHandle, "documentamount", FlowAttribute.flowOut, false, "ims_cdcnaddaccmain", "mlmlsearchresults", "9");
                        dbObject.SubscribeData(lngHandle, "documentdate", FlowAttribute.flowOut, false, "ims_cdcnaddaccmain", "mlmlsearchresults", "8");
                        dbObject.SubscribeData(lngHandle, "documentno", FlowAttribute.flowInOut, false, "ims_cdcnaddaccmain", "mlmlsearchresults", "7");
                        dbObject.SubscribeData(lngHandle, "financebook", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "cmbfinancebook", "cmbfinancebook");
                        dbObject.SubscribeData(lngHandle, "guid", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "hdnguid", "hdnguid");
                        dbObject.SubscribeData(lngHandle, "hidden1", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "hdnhidden_control1", "hdnhidden_control1");
                        dbObject.SubscribeData(lngHandle, "hidden2", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "hdnhidden_control2", "hdnhidden_control2");
                        dbObject.SubscribeData(lngHandle, "purpose", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "dsppurpose", "dsppurpose");
                        dbObject.SubscribeData(lngHandle, "referencecode", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "txtreferencecode", "txtreferencecode");
                        dbObject.SubscribeData(lngHandle, "schemecode", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "txtschemecode", "txtschemecode");
                        dbObject.SubscribeData(lngHandle, "timestamp", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "hdntimestamp", "hdntimestamp");
                        reqState.SetTraversal("ims_cdcnadddcn", "helpondocument", "ims_cdcnadddcn", "ims_cdcnaddaccmain");
                        return rluObject.BeginLaunchScreenObject(cb, reqState);

                    #endregion BES_ControlCodeGeneration_BeginTaskBody_HelpTask
                    #region ControlCode  cdcmainscreferehp
                    // Three parameters here are flowInOut: custcode, custname and refcode, bound
                    // to txtcust_code, dspcustomername and txtreferencecode. All the others are
                    // flowIn.
                    case "cdcmainscreferehp":
                        contextObject.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
                        lngHandle = dbObject.SubscribeLink("ims_cdcnadddcn", "ims_cdcnaddaccmain", "ims_cdcnadddcn", "helponreferencecode", "335057");
                        dbObject.SubscribeData(lngHandle, "custcode", FlowAttribute.flowInOut, false, "ims_cdcnaddaccmain", "txtcust_code", "txtcust_code");
                        dbObject.SubscribeData(lngHandle, "custname", FlowAttribute.flowInOut, false, "ims_cdcnaddaccmain", "dspcustomername", "dspcustomername");
                        dbObject.SubscribeData(lngHandle, "financebook", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "cmbfinancebook", "cmbfinancebook");
                        dbObject.SubscribeData(lngHandle, "guid", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "hdnguid", "hdnguid");
                        dbObject.SubscribeData(lngHandle, "hidden1", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "hdnhidden_control1", "hdnhidden_control1");
                        dbObject.SubscribeData(lngHandle, "hidden2", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "hdnhidden_control2", "hdnhidden_control2");
                        dbObject.SubscribeData(lngHandle, "purpose", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "dsppurpose", "dsppurpose");
                        dbObject.SubscribeData(lngHandle, "refcode", FlowAttribute.flowInOut, false, "ims_cdcnaddaccmain", "txtreferencecode", "txtreferencecode");
                        dbObject.SubscribeData(lngHandle, "schemecode", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "txtschemecode", "txtschemecode");
                        dbObject.SubscribeData(lngHandle, "timestamp", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "hdntimestamp", "hdntimestamp");
                        reqState.SetTraversal("ims_cdcnadddcn", "helponreferencecode", "ims_cdcnadddcn", "ims_cdcnaddaccmain");
                        return rluObject.BeginLaunchScreenObject(cb, reqState);

                    #endregion BES_ControlCodeGeneration_BeginTaskBody_HelpTask
                    #region ControlCode  cdcmainscschemchp
                    // s_code is flowInOut on txtschemecode, and s_name is flowOut on
                    // dspschemename. control1 and control2 carry the finance book and mode combos.
                    case "cdcmainscschemchp":
                        contextObject.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
                        lngHandle = dbObject.SubscribeLink("ims_cdcnadddcn", "ims_cdcnaddaccmain", "scheme_mas", "scheme_help", "336772");
                        dbObject.SubscribeData(lngHandle, "control1", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "cmbfinancebook", "cmbfinancebook");
                        dbObject.SubscribeData(lngHandle, "control2", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "cmbmode", "cmbmode");
                        dbObject.SubscribeData(lngHandle, "guid", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "hdnguid", "hdnguid");
                        dbObject.SubscribeData(lngHandle, "s_code", FlowAttribute.flowInOut, false, "ims_cdcnaddaccmain", "txtschemecode", "txtschemecode");
                        dbObject.SubscribeData(lngHandle, "s_name", FlowAttribute.flowOut, false, "ims_cdcnaddaccmain", "dspschemename", "dspschemename");
                        dbObject.SubscribeData(lngHandle, "timestamp", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "hdntimestamp", "hdntimestamp");
                        reqState.SetTraversal("scheme_mas", "scheme_help", "ims_cdcnadddcn", "ims_cdcnaddaccmain");
                        return rluObject.BeginLaunchScreenObject(cb, reqState);

                    #endregion BES_ControlCodeGeneration_BeginTaskBody_HelpTask
                    #region ControlCode  cdcmainsctaxcallk
                    // This is the only case that runs a service synchronously before launching a
                    // screen. It calls the Before_ExecuteService hook but not After_Context.
                    // Unlike the plain service cases, the objects the hook may replace by
                    // reference are used afterwards: sessionMgr, dbObject and rluObject.
                    case "cdcmainsctaxcallk":
                        contextObject.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
                        if (bActEx)
                        {
                            objActEx.BeginPerformTask_Before_ExecuteService(cb, reqState, ref htContextItems, ref contextObject, ref sessionMgr, ref msgObject, ref rluObject, ref dbObject);
                        }
                        // When ExecuteService returns false, the task ends with a generic Service
                        // failed exception, and no link is subscribed and no screen opens.
                        isSuccess = this.ExecuteService("cdcmainscsrtaxcal");
                        if (!isSuccess)
                        {
                            // SetAsyncException returns an IAsyncResult carrying the exception
                            // instead of throwing it. So for this failure, the catch block, the
                            // error hook and FillMessageObject are not run.
                            return sessionMgr.SetAsyncException(new Exception("Service failed"));
                        }

                        // The link is subscribed only after the service has returned true. Its
                        // four flowIn parameters include hdntrantype, which is fed from
                        // hdnhidden_control1, and the document date and number.
                        lngHandle = dbObject.SubscribeLink("ims_cdcnadddcn", "ims_cdcnaddaccmain", "vwtcalsummaryrm", "vwtcalsummaryrm", "334460");
                        dbObject.SubscribeData(lngHandle, "csou", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "hdnouinstid", "hdnouinstid");
                        dbObject.SubscribeData(lngHandle, "fintransactiondate", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "txtdocumentdate", "txtdocumentdate");
                        dbObject.SubscribeData(lngHandle, "hdntrantype", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "hdnhidden_control1", "hdnhidden_control1");
                        dbObject.SubscribeData(lngHandle, "transactionno", FlowAttribute.flowIn, false, "ims_cdcnaddaccmain", "txtdocumentno", "txtdocumentno");
                        reqState.SetTraversal("vwtcalsummaryrm", "vwtcalsummaryrm", "ims_cdcnadddcn", "ims_cdcnaddaccmain");
                        return rluObject.BeginLaunchScreenObject(cb, reqState);

                    #endregion BES_ControlCodeGeneration_BeginTaskBody_ServiceTask
                    #region ControlCode  cdcmainscusage1hp
                    // Usage help passes only three parameters and none of guid, timestamp or
                    // ouinstid. accountno and usageid are flowInOut on 1 and 13, and accountdesc
                    // is flowOut on 14. The account help case uses the same 1 and 14 for
                    // accountcodeml and accdescriptionml.
                    case "cdcmainscusage1hp":
                        contextObject.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
                        lngHandle = dbObject.SubscribeLink("ims_cdcnadddcn", "ims_cdcnaddaccmain", "ard_1addaddlac", "ard_1addhlpusg", "249");
                        dbObject.SubscribeData(lngHandle, "accountdesc", FlowAttribute.flowOut, false, "ims_cdcnaddaccmain", "mlmlsearchresults", "14");
                        dbObject.SubscribeData(lngHandle, "accountno", FlowAttribute.flowInOut, false, "ims_cdcnaddaccmain", "mlmlsearchresults", "1");
                        dbObject.SubscribeData(lngHandle, "usageid", FlowAttribute.flowInOut, false, "ims_cdcnaddaccmain", "mlmlsearchresults", "13");
                        reqState.SetTraversal("ard_1addaddlac", "ard_1addhlpusg", "ims_cdcnadddcn", "ims_cdcnaddaccmain");
                        return rluObject.BeginLaunchScreenObject(cb, reqState);

                    #endregion BES_ControlCodeGeneration_BeginTaskBody_HelpTask
                    #region ControlCode  cdcmainscprintbtr
                    // The print task is tagged REPORT. The two ICT_REPORT values are written with
                    // this class's SetContextValue before either hook runs and before the print
                    // service starts, so both hooks are called with them already set.
                    case "cdcmainscprintbtr":
                        #region Custom Code
                        contextObject.SetContextValue("SCT_LASTTASK_TYPE", "REPORT");
                        SetContextValue("ICT_REPORT_CONTEXT", "rm_cdcn_ac_report_en");
                        SetContextValue("ICT_REPORT_TYPE", "crystal");
                        #endregion
                        if (bActEx)
                        {
                            objActEx.BeginPerformTask_After_Context(cb, reqState, ref htContextItems, ref contextObject, ref sessionMgr, ref msgObject, ref rluObject, ref dbObject);
                        }
                        if (bActEx)
                        {
                            objActEx.BeginPerformTask_Before_ExecuteService(cb, reqState, ref htContextItems, ref contextObject, ref sessionMgr, ref msgObject, ref rluObject, ref dbObject);
                        }
                        reqState.ServiceName = "cdccrnotesrprintb";
                        reqState.TransactionScope = TransactionScope.AUTONOMOUS;
                        return this.BeginExecuteService(cb, reqState);

                    #endregion BES_ControlCodeGeneration_BeginTaskBody_ServiceTask
                    #region ControlCode  tskstdclink
                    // Both standard link tasks finish at once with a new VWResponseState. They run
                    // no service, launch no screen, call no hooks and do not write
                    // SCT_LASTTASK_TYPE.
                    case "tskstdclink":
                        return sessionMgr.SetAsyncCompleted(new VWResponseState());

                    #endregion BES_ControlCodeGeneration_BeginTaskBody_Link
                    #region ControlCode  tskstdlink
                    case "tskstdlink":
                        return sessionMgr.SetAsyncCompleted(new VWResponseState());

                    #endregion BES_ControlCodeGeneration_BeginTaskBody_Link
                    #region Custom Code
                    // Task names not listed above go to the base class when base.iEDKEIExists is
                    // true. Otherwise the task completes with a null VWResponseState rather than
                    // an error.
                    default:
                        if (base.iEDKEIExists)
                            return base.BeginPerformTask(cb, reqState);
                        return sessionMgr.SetAsyncCompleted((VWResponseState)null);
                    #endregion Custom Code
                }
            }
            catch (Exception exAsync)
            {
                // The error hook gets the exception by reference. If it replaces exAsync, the
                // replacement's message is the one reported, and the replacement is the one
                // rethrown.
                if (bActEx)
                {
                    objActEx.BeginPerformTask_ErrHdlr(cb, reqState, ref htContextItems, ref exAsync);
                }
                // The text names the method and the request's control, event name and event
                // details. For example, with Control c1, EventName e1 and EventDetails d1 it
                // reads: ims_cdcnaddaccmain : BeginPerformTask(sControlID = "c1",  sEventName =
                // "e1", sEventDetails = "d1"). Note the two spaces after the first comma. It is
                // stored under code ILBO0009 together with the exception message.
                FillMessageObject("ims_cdcnaddaccmain" + " : BeginPerformTask(" + "sControlID = \"" + reqState.Control + "\",  " + "sEventName = \"" + reqState.EventName + "\", " + "sEventDetails = \"" + reqState.EventDetails + "\")", "ILBO0009", exAsync.Message);
                // The message object is filled before the rethrow, so the caller still receives
                // the failure after it has been recorded.
                throw exAsync;
            }
        }
    }
}
