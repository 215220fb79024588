/*
 * Handles each task raised on the ims_cdcnaddaccmain screen by switching on the event name and
 * taking one of three paths. Service tasks tag the context with a last-task type, run one named
 * service, and report its success. Help and link tasks subscribe a link and its data items with
 * the data broker, then return the URL of the screen to open. The print task runs a service and
 * hands its last output to the report manager before it points at a report page. When bActEx is
 * set, extension hooks on objActEx run at fixed points, and several of them can change the shared
 * locals because they receive them by ref.
 */
using System;
using System.Web;
using Ramco.VWS;
using System.Collections.Generic;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Callout;
using Ramco.VW.RT.State.Mgr;
using Ramco.VW.RT.State.Common;
using Plf.Ui.Ramco.Utility;
namespace ims_cdcnadddcn
{
	sealed partial class ims_cdcnaddaccmain : CILBO
	{

		/// <summary>
		/// Returns true when the task finished and false when a service failed or an exception was
		/// caught. The out sTargetURL is the page to go to next, and it stays empty for
		/// service-only tasks. An event name that matches no case goes to the default branch, so
		/// every call ends with bReturn set.
		/// </summary>
		public override bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL) 
		{
			// The out parameter gets its value before anything that can throw, so the catch block
			// can return false with the URL already assigned.
			sTargetURL = string.Empty;
			string sReportID = string.Empty;
			string sReportParamValue = string.Empty;
			string sReportPath = string.Empty;
			// Holds the handle that SubscribeLink returns. Each help or link case fills it first
			// and then passes it to every SubscribeData call for that screen.
			long lLinkID=0;
			// Set only by ExecuteService. The after-service hook gets it by ref and may change it
			// before the result is checked.
			bool bExecService = false;
			IDataBroker oDataBroker;
			IScreenObjectLauncher oScrObjLauncher;
			IMessage oMessageObj;
			IContext oContext;
			IReportManager oRptMgr;
			// Starts as false, but every branch of the switch assigns it. If an exception is
			// thrown first, the catch returns false directly and this value is never used.
			bool bReturn = false;
			ISessionManager oSessionManager;
			try
			{
				// The start hook runs before the session objects are read, so it can only work
				// with the event arguments, the URL and htContextItems.
				if(bActEx)
				{
					objActEx.PerformTask_Start(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems);
				}
				// Clears the control-extension link id on every call so a value left by an earlier
				// task is not carried into this one.
				if(hasControlExtensions)
				{
					SetContextValue("ICT_CONTROLEXT_LINKID",string.Empty);
				}
				// Clears the dynamic event name on every call. Only the tskstdlink case sets it
				// again, so every other task sees it empty.
				if(bLink)
				{
					SetContextValue("ICT_DYNAMIC_EVENTNAME",string.Empty);
				}
				// Reads the session manager from the ASP.NET session. If the entry is missing, the
				// cast gives null, the next call throws NullReferenceException, and the catch
				// reports it and returns false.
				oSessionManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				// The broker, launcher and message object come from the same session manager, and
				// they are passed by ref to every extension hook below.
				oDataBroker = oSessionManager.GetDataBroker();
				oScrObjLauncher = oSessionManager.GetScreenObjectLauncher();
				oMessageObj = oSessionManager.GetMessageObject();
				// The report manager and the context are the one context object,
				// seen through two interfaces. Only the print case uses the report-manager view.
				oRptMgr = (IReportManager)oSessionManager.GetContextObject();
				oContext = oSessionManager.GetContextObject();
				
				// Case labels are matched exactly and are case-sensitive. Any other name,
				// including a null one, falls to default.
				switch(sEventName)
				{
					// Opens the ezreports screen. The report parameters are written into this
					// screen's hidden report controls first, so the DataIn subscriptions below
					// carry them to the launched screen.
					case "tskstdezreport":
						oContext.SetContextValue("SCT_LASTTASK_TYPE","LINK");
						// The last argument is a link number passed as a string. Each help or link
						// case uses its own number for its target screen.
						lLinkID = oDataBroker.SubscribeLink("ims_cdcnadddcn","ims_cdcnaddaccmain","ezreports","ezreports","12429");
						// Fills the three ref strings from the event details, with NCDCN as the
						// first report argument. They are still empty here, because they were only
						// initialised at the start of the method.
						this.oReportCtrl.PopulateReportParameter(this, "NCDCN", "ims_cdcnadddcn", "ims_cdcnaddaccmain", sEventDetails, ref sReportID, ref sReportParamValue, ref sReportPath);
						// These three writes must come before LaunchScreenObject, because the
						// subscriptions read the controls when the link is followed.
						m_contxtreportid.SetControlValue("txtreportid", sReportID);
						m_contxtreportparamvalue.SetControlValue("txtreportparamvalue", sReportParamValue);
						m_contxtreportpath.SetControlValue("txtreportpath", sReportPath);
						// The second argument names the item on the launched side. The last two
						// arguments name this screen's control and its view.
						oDataBroker.SubscribeData(lLinkID, "reportid", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "txtreportid", "txtreportid");
						oDataBroker.SubscribeData(lLinkID, "reportparamvalue", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "txtreportparamvalue", "txtreportparamvalue");
						oDataBroker.SubscribeData(lLinkID, "reportpath", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "txtreportpath", "txtreportpath");
						// The returned URL becomes the caller's navigation target. The launch is
						// last so that every subscription is in place before it.
						sTargetURL = oScrObjLauncher.LaunchScreenObject("ezreports", "ezreports", "ims_cdcnadddcn", "ims_cdcnaddaccmain", sControlID);
						bReturn =  true;
						break;
					
					// Service pattern shared by the UI and TRANS cases: tag the task type, run the
					// after-context hook and then the before-service hook, execute one service,
					// and let the after-service hook see or change the outcome. This case runs
					// cdccrnotesraccoun.
					case "cdcmainscaccounui":
						oContext.SetContextValue("SCT_LASTTASK_TYPE","UI");
						// After_Context and Before_ExecuteService are separate calls under the
						// same flag, so a hook can tell the context stage apart from the point
						// just before the service.
						if(bActEx)
						{
							objActEx.PerformTask_After_Context(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext, ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker);
						}
						if(bActEx)
						{
							
							objActEx.PerformTask_Before_ExecuteService(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext, ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker);
						}
						// The result decides the task's return value, and no target URL is set on
						// this path. The screen stays where it is and shows whatever the service
						// put in the message object.
						bExecService = ExecuteService("cdccrnotesraccoun");
						if(bActEx)
						{
							// bExecService goes in by ref, so the hook can turn a failed service
							// into success or the reverse before the check below.
							objActEx.PerformTask_After_ExecuteService(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext,  ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker, ref bExecService);
						}
						// This check and the two assignments after it amount to bReturn =
						// bExecService.
						if(!bExecService)
						{
							bReturn =  false;
							break;
						}
						bReturn =  true;
						break;
					
					// Same service pattern as the case above, tagged UI and running
					// cdccrnotesraccout.
					case "cdcmainscaccoutui":
						oContext.SetContextValue("SCT_LASTTASK_TYPE","UI");
						if(bActEx)
						{
							objActEx.PerformTask_After_Context(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext, ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker);
						}
						if(bActEx)
						{
							
							objActEx.PerformTask_Before_ExecuteService(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext, ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker);
						}
						bExecService = ExecuteService("cdccrnotesraccout");
						if(bActEx)
						{
							objActEx.PerformTask_After_ExecuteService(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext,  ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker, ref bExecService);
						}
						if(!bExecService)
						{
							bReturn =  false;
							break;
						}
						bReturn =  true;
						break;
					
					// Tagged TRANS rather than UI, but otherwise the same hook-and-service
					// sequence, here running cdccrnotesrcdcnac.
					case "cdcmainsccdcnactr":
						oContext.SetContextValue("SCT_LASTTASK_TYPE","TRANS");
						if(bActEx)
						{
							objActEx.PerformTask_After_Context(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext, ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker);
						}
						if(bActEx)
						{
							
							objActEx.PerformTask_Before_ExecuteService(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext, ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker);
						}
						bExecService = ExecuteService("cdccrnotesrcdcnac");
						if(bActEx)
						{
							objActEx.PerformTask_After_ExecuteService(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext,  ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker, ref bExecService);
						}
						if(!bExecService)
						{
							bReturn =  false;
							break;
						}
						bReturn =  true;
						break;
					
					// A TRANS task like the one above, running cdccrnotesrcdcnad.
					case "cdcmainsccdcnadtr":
						oContext.SetContextValue("SCT_LASTTASK_TYPE","TRANS");
						if(bActEx)
						{
							objActEx.PerformTask_After_Context(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext, ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker);
						}
						if(bActEx)
						{
							
							objActEx.PerformTask_Before_ExecuteService(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext, ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker);
						}
						bExecService = ExecuteService("cdccrnotesrcdcnad");
						if(bActEx)
						{
							objActEx.PerformTask_After_ExecuteService(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext,  ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker, ref bExecService);
						}
						if(!bExecService)
						{
							bReturn =  false;
							break;
						}
						bReturn =  true;
						break;
					
					// A UI task running cdccrnotesrcurren.
					case "cdcmainsccurrenui":
						oContext.SetContextValue("SCT_LASTTASK_TYPE","UI");
						if(bActEx)
						{
							objActEx.PerformTask_After_Context(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext, ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker);
						}
						if(bActEx)
						{
							
							objActEx.PerformTask_Before_ExecuteService(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext, ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker);
						}
						bExecService = ExecuteService("cdccrnotesrcurren");
						if(bActEx)
						{
							objActEx.PerformTask_After_ExecuteService(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext,  ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker, ref bExecService);
						}
						if(!bExecService)
						{
							bReturn =  false;
							break;
						}
						bReturn =  true;
						break;
					
					// A UI task running cdccrnotesrdocumc.
					case "cdcmainscdocumcui":
						oContext.SetContextValue("SCT_LASTTASK_TYPE","UI");
						if(bActEx)
						{
							objActEx.PerformTask_After_Context(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext, ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker);
						}
						if(bActEx)
						{
							
							objActEx.PerformTask_Before_ExecuteService(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext, ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker);
						}
						bExecService = ExecuteService("cdccrnotesrdocumc");
						if(bActEx)
						{
							objActEx.PerformTask_After_ExecuteService(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext,  ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker, ref bExecService);
						}
						if(!bExecService)
						{
							bReturn =  false;
							break;
						}
						bReturn =  true;
						break;
					
					// A UI task running cdccrnotesrdocumt.
					case "cdcmainscdocumtui":
						oContext.SetContextValue("SCT_LASTTASK_TYPE","UI");
						if(bActEx)
						{
							objActEx.PerformTask_After_Context(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext, ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker);
						}
						if(bActEx)
						{
							
							objActEx.PerformTask_Before_ExecuteService(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext, ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker);
						}
						bExecService = ExecuteService("cdccrnotesrdocumt");
						if(bActEx)
						{
							objActEx.PerformTask_After_ExecuteService(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext,  ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker, ref bExecService);
						}
						if(!bExecService)
						{
							bReturn =  false;
							break;
						}
						bReturn =  true;
						break;
					
					// A UI task running cdccrnotesrfinanc.
					case "cdcmainscfinancui":
						oContext.SetContextValue("SCT_LASTTASK_TYPE","UI");
						if(bActEx)
						{
							objActEx.PerformTask_After_Context(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext, ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker);
						}
						if(bActEx)
						{
							
							objActEx.PerformTask_Before_ExecuteService(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext, ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker);
						}
						bExecService = ExecuteService("cdccrnotesrfinanc");
						if(bActEx)
						{
							objActEx.PerformTask_After_ExecuteService(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext,  ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker, ref bExecService);
						}
						if(!bExecService)
						{
							bReturn =  false;
							break;
						}
						bReturn =  true;
						break;
					
					// A UI task running cdccrnotesrmode1.
					case "cdcmainscmode1ui":
						oContext.SetContextValue("SCT_LASTTASK_TYPE","UI");
						if(bActEx)
						{
							objActEx.PerformTask_After_Context(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext, ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker);
						}
						if(bActEx)
						{
							
							objActEx.PerformTask_Before_ExecuteService(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext, ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker);
						}
						bExecService = ExecuteService("cdccrnotesrmode1");
						if(bActEx)
						{
							objActEx.PerformTask_After_ExecuteService(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext,  ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker, ref bExecService);
						}
						if(!bExecService)
						{
							bReturn =  false;
							break;
						}
						bReturn =  true;
						break;
					
					// A UI task running cdccrnotesrrefere.
					case "cdcmainscrefereui":
						oContext.SetContextValue("SCT_LASTTASK_TYPE","UI");
						if(bActEx)
						{
							objActEx.PerformTask_After_Context(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext, ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker);
						}
						if(bActEx)
						{
							
							objActEx.PerformTask_Before_ExecuteService(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext, ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker);
						}
						bExecService = ExecuteService("cdccrnotesrrefere");
						if(bActEx)
						{
							objActEx.PerformTask_After_ExecuteService(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext,  ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker, ref bExecService);
						}
						if(!bExecService)
						{
							bReturn =  false;
							break;
						}
						bReturn =  true;
						break;
					
					// A UI task running cdccrnotesrschemc.
					case "cdcmainscschemcui":
						oContext.SetContextValue("SCT_LASTTASK_TYPE","UI");
						if(bActEx)
						{
							objActEx.PerformTask_After_Context(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext, ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker);
						}
						if(bActEx)
						{
							
							objActEx.PerformTask_Before_ExecuteService(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext, ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker);
						}
						bExecService = ExecuteService("cdccrnotesrschemc");
						if(bActEx)
						{
							objActEx.PerformTask_After_ExecuteService(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext,  ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker, ref bExecService);
						}
						if(!bExecService)
						{
							bReturn =  false;
							break;
						}
						bReturn =  true;
						break;
					
					// A UI task running cdccrnotesrusage1.
					case "cdcmainscusage1ui":
						oContext.SetContextValue("SCT_LASTTASK_TYPE","UI");
						if(bActEx)
						{
							objActEx.PerformTask_After_Context(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext, ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker);
						}
						if(bActEx)
						{
							
							objActEx.PerformTask_Before_ExecuteService(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext, ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker);
						}
						bExecService = ExecuteService("cdccrnotesrusage1");
						if(bActEx)
						{
							objActEx.PerformTask_After_ExecuteService(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext,  ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker, ref bExecService);
						}
						if(!bExecService)
						{
							bReturn =  false;
							break;
						}
						bReturn =  true;
						break;
					
					// Help pattern: tag HELP, subscribe the link, map each data item, launch. No
					// extension hooks or service run here, so this branch only fails if a call
					// throws.
					case "cdcmainscaccounhp":
						oContext.SetContextValue("SCT_LASTTASK_TYPE","HELP");
						lLinkID = oDataBroker.SubscribeLink("ims_cdcnadddcn","ims_cdcnaddaccmain","asopcoaaddcoa","asopcoahlpcoajv","336607");
						// DataOut carries the chosen description back into the mlmlsearchresults
						// grid. For the grid, the last argument is a number string where single
						// controls repeat their own name.
						oDataBroker.SubscribeData(lLinkID, "accdescriptionml", FlowAttribute.DataOut, false, "ims_cdcnaddaccmain", "mlmlsearchresults", "14");
						// BiDirectional sends the current grid value to the help screen and
						// accepts the selected value back into it.
						oDataBroker.SubscribeData(lLinkID, "accountcodeml", FlowAttribute.BiDirectional, false, "ims_cdcnaddaccmain", "mlmlsearchresults", "1");
						oDataBroker.SubscribeData(lLinkID, "fb", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "cmbfinancebook", "cmbfinancebook");
						oDataBroker.SubscribeData(lLinkID, "guid", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "hdnguid", "hdnguid");
						// The help's hidden_control1 is fed from txtschemecode, not from a hidden
						// control of the same name.
						oDataBroker.SubscribeData(lLinkID, "hidden_control1", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "txtschemecode", "txtschemecode");
						oDataBroker.SubscribeData(lLinkID, "hidden_control2", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "hdnhidden_control2", "hdnhidden_control2");
						oDataBroker.SubscribeData(lLinkID, "ouinstid", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "hdnouinstid", "hdnouinstid");
						oDataBroker.SubscribeData(lLinkID, "timestamp", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "hdntimestamp", "hdntimestamp");
						// The launched screen is asopcoahlpcoajv in asopcoaaddcoa, and the two
						// names after it identify this screen as the caller.
						sTargetURL = oScrObjLauncher.LaunchScreenObject("asopcoaaddcoa", "asopcoahlpcoajv", "ims_cdcnadddcn", "ims_cdcnaddaccmain", sControlID);
						bReturn =  true;
						break;
					
					// Analysis-code help. One grid number, 11, is both the source of the from and
					// to values and the target of the returned code.
					case "cdcmainscanalyshp":
						oContext.SetContextValue("SCT_LASTTASK_TYPE","HELP");
						lLinkID = oDataBroker.SubscribeLink("ims_cdcnadddcn","ims_cdcnaddaccmain","abbvwaccsetlmt","abbvwanasubhlpmain","1961");
						// This DataOut and the two DataIn lines after it all use grid number 11.
						// The value sent out as the range is the same cell that the result
						// overwrites.
						oDataBroker.SubscribeData(lLinkID, "analysiscode", FlowAttribute.DataOut, false, "ims_cdcnaddaccmain", "mlmlsearchresults", "11");
						oDataBroker.SubscribeData(lLinkID, "analysiscodefrom", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "mlmlsearchresults", "11");
						oDataBroker.SubscribeData(lLinkID, "analysiscodeto", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "mlmlsearchresults", "11");
						oDataBroker.SubscribeData(lLinkID, "guid", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "hdnguid", "hdnguid");
						oDataBroker.SubscribeData(lLinkID, "hidden_control1", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "txtschemecode", "txtschemecode");
						// hidden_control2 is fed from dsppurpose here, whereas the account help
						// above feeds it from hdnhidden_control2.
						oDataBroker.SubscribeData(lLinkID, "hidden_control2", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "dsppurpose", "dsppurpose");
						oDataBroker.SubscribeData(lLinkID, "ouinstid", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "hdnouinstid", "hdnouinstid");
						oDataBroker.SubscribeData(lLinkID, "timestamp", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "hdntimestamp", "hdntimestamp");
						sTargetURL = oScrObjLauncher.LaunchScreenObject("abbvwaccsetlmt", "abbvwanasubhlpmain", "ims_cdcnadddcn", "ims_cdcnaddaccmain", sControlID);
						bReturn =  true;
						break;
					
					// Link to cdcnaddaccinfomain. It passes the GUID, the document number and the
					// document type, and takes nothing back.
					case "cdcmainsccdcna8lk":
						oContext.SetContextValue("SCT_LASTTASK_TYPE","LINK");
						lLinkID = oDataBroker.SubscribeLink("ims_cdcnadddcn","ims_cdcnaddaccmain","cdcnadddcn","cdcnaddaccinfomain","711");
						oDataBroker.SubscribeData(lLinkID, "guid", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "hdnguid", "hdnguid");
						// The document number and type go to items named hdnnotenumber and
						// hdnnotetype on the launched side.
						oDataBroker.SubscribeData(lLinkID, "hdnnotenumber", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "txtdocumentno", "txtdocumentno");
						oDataBroker.SubscribeData(lLinkID, "hdnnotetype", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "cmbdoctype", "cmbdoctype");
						sTargetURL = oScrObjLauncher.LaunchScreenObject("cdcnadddcn", "cdcnaddaccinfomain", "ims_cdcnadddcn", "ims_cdcnaddaccmain", sControlID);
						bReturn =  true;
						break;
					
					// Link to cdcnadddcnnsum with the same three values as the case above, but
					// under different item names on the launched side (cilboinvoiceno, hdnguid).
					case "cdcmainsccdcnaslk":
						oContext.SetContextValue("SCT_LASTTASK_TYPE","LINK");
						lLinkID = oDataBroker.SubscribeLink("ims_cdcnadddcn","ims_cdcnaddaccmain","cdcnadddcn","cdcnadddcnnsum","714");
						oDataBroker.SubscribeData(lLinkID, "cilboinvoiceno", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "txtdocumentno", "txtdocumentno");
						oDataBroker.SubscribeData(lLinkID, "hdnguid", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "hdnguid", "hdnguid");
						oDataBroker.SubscribeData(lLinkID, "hdnnotetype", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "cmbdoctype", "cmbdoctype");
						sTargetURL = oScrObjLauncher.LaunchScreenObject("cdcnadddcn", "cdcnadddcnnsum", "ims_cdcnadddcn", "ims_cdcnaddaccmain", sControlID);
						bReturn =  true;
						break;
					
					// Cost-centre help. It writes back only to grid number 10, through a
					// BiDirectional mapping.
					case "cdcmainsccostcehp":
						oContext.SetContextValue("SCT_LASTTASK_TYPE","HELP");
						lLinkID = oDataBroker.SubscribeLink("ims_cdcnadddcn","ims_cdcnaddaccmain","csethlpccoth","csethlpccothhpmain","334519");
						oDataBroker.SubscribeData(lLinkID, "costcenterml", FlowAttribute.BiDirectional, false, "ims_cdcnaddaccmain", "mlmlsearchresults", "10");
						oDataBroker.SubscribeData(lLinkID, "guid", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "hdnguid", "hdnguid");
						oDataBroker.SubscribeData(lLinkID, "hidden_control1", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "txtschemecode", "txtschemecode");
						// The help's hidden_control2 is fed from grid number 1 of
						// mlmlsearchresults, not from a hidden control.
						oDataBroker.SubscribeData(lLinkID, "hidden_control2", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "mlmlsearchresults", "1");
						oDataBroker.SubscribeData(lLinkID, "ouinstid", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "hdnouinstid", "hdnouinstid");
						oDataBroker.SubscribeData(lLinkID, "timestamp", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "hdntimestamp", "hdntimestamp");
						sTargetURL = oScrObjLauncher.LaunchScreenObject("csethlpccoth", "csethlpccothhpmain", "ims_cdcnadddcn", "ims_cdcnaddaccmain", sControlID);
						bReturn =  true;
						break;
					
					// Help on document numbers. It opens selectdrcrnote in this same component and
					// maps the most inputs of the help cases.
					case "cdcmainscdocumthp":
						oContext.SetContextValue("SCT_LASTTASK_TYPE","HELP");
						lLinkID = oDataBroker.SubscribeLink("ims_cdcnadddcn","ims_cdcnaddaccmain","ims_cdcnadddcn","selectdrcrnote","335058");
						// BiDirectional, so a document number picked in the help replaces the
						// value in txtdocumentno.
						oDataBroker.SubscribeData(lLinkID, "documentno", FlowAttribute.BiDirectional, false, "ims_cdcnaddaccmain", "txtdocumentno", "txtdocumentno");
						oDataBroker.SubscribeData(lLinkID, "generationtype", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "cmbgenerationtype", "cmbgenerationtype");
						oDataBroker.SubscribeData(lLinkID, "guid", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "hdnguid", "hdnguid");
						oDataBroker.SubscribeData(lLinkID, "hidden1", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "hdnhidden_control1", "hdnhidden_control1");
						oDataBroker.SubscribeData(lLinkID, "hidden2", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "hdnhidden_control2", "hdnhidden_control2");
						oDataBroker.SubscribeData(lLinkID, "hidden3", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "cmbmode", "cmbmode");
						oDataBroker.SubscribeData(lLinkID, "hidden4", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "dsppurpose", "dsppurpose");
						// The only DataOut in this case fills dspolddocumentno, a display control,
						// from the help's olddocno.
						oDataBroker.SubscribeData(lLinkID, "olddocno", FlowAttribute.DataOut, false, "ims_cdcnaddaccmain", "dspolddocumentno", "dspolddocumentno");
						oDataBroker.SubscribeData(lLinkID, "schemecode", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "txtschemecode", "txtschemecode");
						oDataBroker.SubscribeData(lLinkID, "timestamp", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "hdntimestamp", "hdntimestamp");
						sTargetURL = oScrObjLauncher.LaunchScreenObject("ims_cdcnadddcn", "selectdrcrnote", "ims_cdcnadddcn", "ims_cdcnaddaccmain", sControlID);
						bReturn =  true;
						break;
					
					// Help on documents. It reads customer, currency, book and scheme inputs and
					// fills grid numbers 7, 8 and 9.
					case "cdcmainscrefdonhp":
						oContext.SetContextValue("SCT_LASTTASK_TYPE","HELP");
						lLinkID = oDataBroker.SubscribeLink("ims_cdcnadddcn","ims_cdcnaddaccmain","ims_cdcnadddcn","helpondocument","335056");
						oDataBroker.SubscribeData(lLinkID, "currency", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "cmbcurrency", "cmbcurrency");
						oDataBroker.SubscribeData(lLinkID, "customercode", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "txtcust_code", "txtcust_code");
						// Amount (9) and date (8) are DataOut only. Document number (7) is
						// BiDirectional, so the grid's current value also goes in as a filter.
						oDataBroker.SubscribeData(lLinkID, "documentamount", FlowAttribute.DataOut, false, "ims_cdcnaddaccmain", "mlmlsearchresults", "9");
						oDataBroker.SubscribeData(lLinkID, "documentdate", FlowAttribute.DataOut, false, "ims_cdcnaddaccmain", "mlmlsearchresults", "8");
						oDataBroker.SubscribeData(lLinkID, "documentno", FlowAttribute.BiDirectional, false, "ims_cdcnaddaccmain", "mlmlsearchresults", "7");
						oDataBroker.SubscribeData(lLinkID, "financebook", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "cmbfinancebook", "cmbfinancebook");
						oDataBroker.SubscribeData(lLinkID, "guid", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "hdnguid", "hdnguid");
						oDataBroker.SubscribeData(lLinkID, "hidden1", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "hdnhidden_control1", "hdnhidden_control1");
						oDataBroker.SubscribeData(lLinkID, "hidden2", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "hdnhidden_control2", "hdnhidden_control2");
						oDataBroker.SubscribeData(lLinkID, "purpose", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "dsppurpose", "dsppurpose");
						oDataBroker.SubscribeData(lLinkID, "referencecode", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "txtreferencecode", "txtreferencecode");
						oDataBroker.SubscribeData(lLinkID, "schemecode", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "txtschemecode", "txtschemecode");
						oDataBroker.SubscribeData(lLinkID, "timestamp", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "hdntimestamp", "hdntimestamp");
						sTargetURL = oScrObjLauncher.LaunchScreenObject("ims_cdcnadddcn", "helpondocument", "ims_cdcnadddcn", "ims_cdcnaddaccmain", sControlID);
						bReturn =  true;
						break;
					
					// Help on reference codes. Customer code, customer name and reference code are
					// all BiDirectional, so the header fields are both sent out and overwritten on
					// return.
					case "cdcmainscreferehp":
						oContext.SetContextValue("SCT_LASTTASK_TYPE","HELP");
						lLinkID = oDataBroker.SubscribeLink("ims_cdcnadddcn","ims_cdcnaddaccmain","ims_cdcnadddcn","helponreferencecode","335057");
						oDataBroker.SubscribeData(lLinkID, "custcode", FlowAttribute.BiDirectional, false, "ims_cdcnaddaccmain", "txtcust_code", "txtcust_code");
						oDataBroker.SubscribeData(lLinkID, "custname", FlowAttribute.BiDirectional, false, "ims_cdcnaddaccmain", "dspcustomername", "dspcustomername");
						oDataBroker.SubscribeData(lLinkID, "financebook", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "cmbfinancebook", "cmbfinancebook");
						oDataBroker.SubscribeData(lLinkID, "guid", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "hdnguid", "hdnguid");
						oDataBroker.SubscribeData(lLinkID, "hidden1", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "hdnhidden_control1", "hdnhidden_control1");
						oDataBroker.SubscribeData(lLinkID, "hidden2", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "hdnhidden_control2", "hdnhidden_control2");
						oDataBroker.SubscribeData(lLinkID, "purpose", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "dsppurpose", "dsppurpose");
						oDataBroker.SubscribeData(lLinkID, "refcode", FlowAttribute.BiDirectional, false, "ims_cdcnaddaccmain", "txtreferencecode", "txtreferencecode");
						oDataBroker.SubscribeData(lLinkID, "schemecode", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "txtschemecode", "txtschemecode");
						oDataBroker.SubscribeData(lLinkID, "timestamp", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "hdntimestamp", "hdntimestamp");
						sTargetURL = oScrObjLauncher.LaunchScreenObject("ims_cdcnadddcn", "helponreferencecode", "ims_cdcnadddcn", "ims_cdcnaddaccmain", sControlID);
						bReturn =  true;
						break;
					
					// Scheme help. It sends finance book and mode as control1 and control2, and
					// returns the scheme code and name.
					case "cdcmainscschemchp":
						oContext.SetContextValue("SCT_LASTTASK_TYPE","HELP");
						lLinkID = oDataBroker.SubscribeLink("ims_cdcnadddcn","ims_cdcnaddaccmain","scheme_mas","scheme_help","336772");
						oDataBroker.SubscribeData(lLinkID, "control1", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "cmbfinancebook", "cmbfinancebook");
						oDataBroker.SubscribeData(lLinkID, "control2", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "cmbmode", "cmbmode");
						oDataBroker.SubscribeData(lLinkID, "guid", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "hdnguid", "hdnguid");
						// s_code is BiDirectional on txtschemecode, while s_name only flows back
						// into the display control dspschemename.
						oDataBroker.SubscribeData(lLinkID, "s_code", FlowAttribute.BiDirectional, false, "ims_cdcnaddaccmain", "txtschemecode", "txtschemecode");
						oDataBroker.SubscribeData(lLinkID, "s_name", FlowAttribute.DataOut, false, "ims_cdcnaddaccmain", "dspschemename", "dspschemename");
						oDataBroker.SubscribeData(lLinkID, "timestamp", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "hdntimestamp", "hdntimestamp");
						sTargetURL = oScrObjLauncher.LaunchScreenObject("scheme_mas", "scheme_help", "ims_cdcnadddcn", "ims_cdcnaddaccmain", sControlID);
						bReturn =  true;
						break;
					
					// Tagged LINK but, unlike the other link cases, it runs a service first and
					// opens the tax summary screen only if that service succeeds. No After_Context
					// hook runs on this path.
					case "cdcmainsctaxcallk":
						oContext.SetContextValue("SCT_LASTTASK_TYPE","LINK");
						if(bActEx)
						{
							
							objActEx.PerformTask_Before_ExecuteService(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext, ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker);
						}
						// If this fails, or the after-service hook sets the flag to false, the
						// task ends without subscribing the link and without a target URL.
						bExecService = ExecuteService("cdcmainscsrtaxcal");
						if(bActEx)
						{
							objActEx.PerformTask_After_ExecuteService(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext,  ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker, ref bExecService);
						}
						if(!bExecService)
						{
							bReturn =  false;
							break;
						}
						// The link is subscribed only after the service has run, so the data
						// handed to vwtcalsummaryrm comes from the screen as the service left it.
						lLinkID = oDataBroker.SubscribeLink("ims_cdcnadddcn","ims_cdcnaddaccmain","vwtcalsummaryrm","vwtcalsummaryrm","334460");
						oDataBroker.SubscribeData(lLinkID, "csou", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "hdnouinstid", "hdnouinstid");
						oDataBroker.SubscribeData(lLinkID, "fintransactiondate", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "txtdocumentdate", "txtdocumentdate");
						oDataBroker.SubscribeData(lLinkID, "hdntrantype", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "hdnhidden_control1", "hdnhidden_control1");
						oDataBroker.SubscribeData(lLinkID, "transactionno", FlowAttribute.DataIn, false, "ims_cdcnaddaccmain", "txtdocumentno", "txtdocumentno");
						sTargetURL = oScrObjLauncher.LaunchScreenObject("vwtcalsummaryrm", "vwtcalsummaryrm", "ims_cdcnadddcn", "ims_cdcnaddaccmain", sControlID);
						// Always true at this point, because the false case broke out of the
						// switch above.
						bReturn =  bExecService;
						break;
					
					// Usage help. It has no hidden or GUID inputs, only three grid mappings (1,
					// 13, 14).
					case "cdcmainscusage1hp":
						oContext.SetContextValue("SCT_LASTTASK_TYPE","HELP");
						lLinkID = oDataBroker.SubscribeLink("ims_cdcnadddcn","ims_cdcnaddaccmain","ard_1addaddlac","ard_1addhlpusg","249");
						oDataBroker.SubscribeData(lLinkID, "accountdesc", FlowAttribute.DataOut, false, "ims_cdcnaddaccmain", "mlmlsearchresults", "14");
						oDataBroker.SubscribeData(lLinkID, "accountno", FlowAttribute.BiDirectional, false, "ims_cdcnaddaccmain", "mlmlsearchresults", "1");
						oDataBroker.SubscribeData(lLinkID, "usageid", FlowAttribute.BiDirectional, false, "ims_cdcnaddaccmain", "mlmlsearchresults", "13");
						sTargetURL = oScrObjLauncher.LaunchScreenObject("ard_1addaddlac", "ard_1addhlpusg", "ims_cdcnadddcn", "ims_cdcnaddaccmain", sControlID);
						bReturn =  true;
						break;
					
					// Print task. It records the report context and type, runs the print service,
					// then gives that service's last output to the report manager.
					case "cdcmainscprintbtr":
						oContext.SetContextValue("SCT_LASTTASK_TYPE","REPORT");
						// These context values are set before the hooks and the service run, so
						// both can read which report and report type are in use.
						SetContextValue("ICT_REPORT_CONTEXT", "rm_cdcn_ac_report_en");
						SetContextValue("ICT_REPORT_TYPE", "crystal");
						if(bActEx)
						{
							objActEx.PerformTask_After_Context(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext, ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker);
						}
						if(bActEx)
						{
							
							objActEx.PerformTask_Before_ExecuteService(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext, ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker);
						}
						// On failure the report manager is not fed and sTargetURL stays empty, so
						// no report page is opened.
						bExecService = ExecuteService("cdccrnotesrprintb");
						if(bActEx)
						{
							objActEx.PerformTask_After_ExecuteService(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext,  ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker, ref bExecService);
						}
						if(!bExecService)
						{
							bReturn =  false;
							break;
						}
						// GetLastOutMTD reads the output of the most recent service run, which is
						// why nothing may execute another service between this line and
						// ExecuteService.
						oRptMgr.SetRPTContextValue("rm_cdcn_ac_report_en", oSessionManager.GetServiceExecutor().GetLastOutMTD());
						// The page name is the report context name with .aspx added, so renaming
						// the report context also requires renaming this page.
						sTargetURL = "rm_cdcn_ac_report_en.aspx";
						bReturn =  true;
						break;
					
					// Control-extension task. The URL is reset, and the branch only does real work
					// when control extensions exist.
					case "tskstdclink":
						sTargetURL = string.Empty;
						// Without control extensions, the end hook runs and the task counts as
						// done with no navigation.
						if(!hasControlExtensions)
						{
							if(bActEx)
							{
								objActEx.PerformTask_End(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext, ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker, ref bExecService);
							}
							bReturn =  true;
							break;
						}
						// The extension call decides both the return value and the URL, which it
						// sets through ref.
						bReturn =  controlExtensions.ExecuteCETask(this,"ims_cdcnadddcn", "ims_cdcnaddaccmain", sControlID, sEventDetails, ref sTargetURL);
						break;
					
					// Dynamic-link task. The link to follow is read from the hidden value of
					// itk_select_link.
					case "tskstdlink":
						sTargetURL = string.Empty;
						// Without dynamic links, this ends like the control-extension case: end
						// hook, true, empty URL.
						if(!bLink)
						{
							if(bActEx)
							{
								objActEx.PerformTask_End(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext, ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker, ref bExecService);
							}
							bReturn =  true;
							break;
						}
						// The selected link name is stored in the context before the link runs, so
						// the target side can read ICT_DYNAMIC_EVENTNAME. It was cleared at the
						// start of the call.
						SetContextValue("ICT_DYNAMIC_EVENTNAME",m_conitk_select_link.GetControlValue("itk_select_link_hv"));
						// The same hidden value is read again and passed as the link name, and the
						// result and URL come from the link call.
						bReturn =  oDlink.ExecuteDynamicLinkTask("ims_cdcnadddcn", "ims_cdcnaddaccmain", sControlID, m_conitk_select_link.GetControlValue("itk_select_link_hv"), string.Empty, ref  sTargetURL);
						break;
					
					// Handles any event name not listed above. PerformTask_End runs only here and
					// in the two link cases, and not after the named tasks.
					default:
						// When iEDKEIExists is false, an unknown event is accepted as success with
						// an empty URL.
						if(!iEDKEIExists)
						{
							if(bActEx)
							{
								objActEx.PerformTask_End(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref oContext, ref oSessionManager, ref oMessageObj, ref oScrObjLauncher, ref oDataBroker, ref bExecService);
							}
							bReturn =  true;
							break;
						}
						// Otherwise the base class handles the event and assigns sTargetURL itself
						// through its out parameter.
						bReturn =  base.PerformTask(sControlID, sEventName, sEventDetails, out sTargetURL);
						break;
					
				}
				
			}
			catch(Exception e)
			{
				// The error hook gets the exception by ref, so it can replace the exception whose
				// message is reported below.
				if(bActEx)
				{
					objActEx.PerformTask_ErrHdlr(sControlID,sEventName,sEventDetails,ref sTargetURL, ref htContextItems, ref e);
				}
				// The message records the method signature with the three argument values, the
				// code ILBO0009 and the exception text, for display through the message object.
				FillMessageObject("ims_cdcnaddaccmain : PerformTask(" + "sControlID = \"" + sControlID + "\",  " + "sEventName = \"" + sEventName + "\", " + "sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
				// Any exception gives false, whatever bReturn or sTargetURL held before it was
				// thrown.
				return false;
			}
			// Reached only when no exception was thrown, and it returns the value the chosen
			// branch assigned.
			return bReturn;
		}

	}
}
