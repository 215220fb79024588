/*
 * Completes the asynchronous tasks this screen starts, applies screen data sent as XML to its
 * controls, runs the screen's pre-processing steps, and routes context values. EndPerformTask
 * picks its work from the request's task name. Service tasks end their service and return its
 * success. Launch tasks copy the launcher's result into the response's TargetURL. The print task
 * also stores the service output for a report page. PreProcess1 pulls data in through the data
 * broker, PreProcess2 runs the cdccrnotesrinit service and PreProcess3 runs cdccrnotesrfet, each
 * with a synchronous form and a Begin/End pair. Every method calls the same action-extension hook
 * points when bActEx is set (Start, After_ExecuteService, End, ErrHdlr) and shares the
 * htContextItems table with GetContextValue and SetContextValue.
 */
using System;
using Ramco.VW.RT.Web.Core;
using System.Xml;
using System.Web;
using System.Runtime.InteropServices;
using Ramco.VW.RT.Web;
using Ramco.VW.RT.AsyncResult;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Misc;
using Plf.Itk.Ramco.Callout;
using Plf.Ui.Ramco.Utility;
using Plf.Ramco.WebCallout.Interface;


// __RESTRICTED__BEGIN__

namespace ims_cdcnadddcn
{
	internal sealed partial class ims_cdcnaddaccmain : CILBO
	{
		/// <summary>
		/// Finishes a task begun earlier for this screen and chooses what to do from
		/// rsState.TaskName. It returns true when the task is complete. It returns false when a
		/// service or the action extension reports failure, or when an exception is caught, in
		/// which case the message object is filled with code ILBO0009 first.
		/// </summary>
		public override bool EndPerformTask(System.IAsyncResult ar)
		{
			// These two casts run before the try block, so an IAsyncResult of another type, or a
			// different AsyncState, throws to the caller instead of becoming a false return.
			Ramco.VW.RT.AsyncResult.VWAsyncResult arVWResult = (Ramco.VW.RT.AsyncResult.VWAsyncResult)ar;
			VWRequestState rsState = (VWRequestState)arVWResult.AsyncState;

			string strScreenHelp = string.Empty;
			// Filled by reference in the control-extension and dynamic-link cases and then used as
			// the response's TargetURL.
			string sInnerText = string.Empty;
			string fileName = string.Empty; 
			try
			{
				// Both resets go through SetContextValue, so they land in htContextItems. They run
				// before the switch, so every task starts with an empty link id and event name;
				// tskstdlink below writes the event name again.
				if(hasControlExtensions)
				{
					//Reset Control Extension
					SetContextValue("ICT_CONTROLEXT_LINKID",String.Empty);
					//End of Reset
				}
				if(bLink)
				{
					//Reset Dynamic Link Name
					SetContextValue("ICT_DYNAMIC_EVENTNAME",String.Empty);
				}
				VWResponseState rsTarget;
				// Starts false and is passed by reference to the action extension, which may
				// change it. The service cases return whatever value it holds after the hook.
				bool bExecuteTask=false;
				IDataBroker oDB;
				IScreenObjectLauncher oSOEn;
				IMessage oMessage;
				IContext oContext;
				IReportManager iRMan;
				//Obtain instance of SessionManager from the Session variable "SessionManager"
				ISessionManager oSMgr = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				//Obtain Data Broker instance
				oDB = oSMgr.GetDataBroker();
				//Obtain Screen Object Launcher instance
				oSOEn = oSMgr.GetScreenObjectLauncher();
				//Obtain Message object instance
				oMessage = oSMgr.GetMessageObject();
				// Comes from the context object, cast to IReportManager. Only the
				// cdcmainscprintbtr case uses it, to store report data.
				iRMan = (IReportManager)oSMgr.GetContextObject();
				//Obtain Context object instance
				oContext = oSMgr.GetContextObject();
				String sResult="";
				//Obtain the Response State
				rsTarget = arVWResult.ResponseState;
				// Each case returns directly, so no code after the switch runs. An unlisted task
				// name falls to the default case.
				switch (rsState.TaskName) 
				{ 
						//<Event impl methods>

					case "tskstdezreport":
						// The launcher's result is kept only in sResult; TargetURL is not changed
						// for this task.
						sResult = oSOEn.EndLaunchScreenObject(ar);
						return true;

					case "cdcmainscaccounui": 
						// EndExecuteService gives the service's success flag. The action extension
						// then runs with bExecuteTask by reference, so it can override that flag.
						// For example, if the service returns true and the hook sets it to false,
						// the task returns false.
						bExecuteTask = EndExecuteService(ar); //To End the service
						if (bActEx) objActEx.EndPerformTask_After_ExecuteService(ar, ref htContextItems, ref oContext, ref oSMgr, ref oMessage, ref oSOEn, ref oDB, ref bExecuteTask);//Invoke Action Extension 
						if (bExecuteTask == false) return false;
						return true;

					// This case and each following service case up to cdcmainscusage1ui use the
					// same end-service, extension hook and result check as cdcmainscaccounui.
					case "cdcmainscaccoutui": 
						bExecuteTask = EndExecuteService(ar); //To End the service
						if (bActEx) objActEx.EndPerformTask_After_ExecuteService(ar, ref htContextItems, ref oContext, ref oSMgr, ref oMessage, ref oSOEn, ref oDB, ref bExecuteTask);//Invoke Action Extension 
						if (bExecuteTask == false) return false;
						return true;

					case "cdcmainsccdcnactr": 
						bExecuteTask = EndExecuteService(ar); //To End the service
						if (bActEx) objActEx.EndPerformTask_After_ExecuteService(ar, ref htContextItems, ref oContext, ref oSMgr, ref oMessage, ref oSOEn, ref oDB, ref bExecuteTask);//Invoke Action Extension 
						if (bExecuteTask == false) return false;
						return true;

					case "cdcmainsccdcnadtr": 
						bExecuteTask = EndExecuteService(ar); //To End the service
						if (bActEx) objActEx.EndPerformTask_After_ExecuteService(ar, ref htContextItems, ref oContext, ref oSMgr, ref oMessage, ref oSOEn, ref oDB, ref bExecuteTask);//Invoke Action Extension 
						if (bExecuteTask == false) return false;
						return true;

					case "cdcmainsccurrenui": 
						bExecuteTask = EndExecuteService(ar); //To End the service
						if (bActEx) objActEx.EndPerformTask_After_ExecuteService(ar, ref htContextItems, ref oContext, ref oSMgr, ref oMessage, ref oSOEn, ref oDB, ref bExecuteTask);//Invoke Action Extension 
						if (bExecuteTask == false) return false;
						return true;

					case "cdcmainscdocumcui": 
						bExecuteTask = EndExecuteService(ar); //To End the service
						if (bActEx) objActEx.EndPerformTask_After_ExecuteService(ar, ref htContextItems, ref oContext, ref oSMgr, ref oMessage, ref oSOEn, ref oDB, ref bExecuteTask);//Invoke Action Extension 
						if (bExecuteTask == false) return false;
						return true;

					case "cdcmainscdocumtui": 
						bExecuteTask = EndExecuteService(ar); //To End the service
						if (bActEx) objActEx.EndPerformTask_After_ExecuteService(ar, ref htContextItems, ref oContext, ref oSMgr, ref oMessage, ref oSOEn, ref oDB, ref bExecuteTask);//Invoke Action Extension 
						if (bExecuteTask == false) return false;
						return true;

					case "cdcmainscfinancui": 
						bExecuteTask = EndExecuteService(ar); //To End the service
						if (bActEx) objActEx.EndPerformTask_After_ExecuteService(ar, ref htContextItems, ref oContext, ref oSMgr, ref oMessage, ref oSOEn, ref oDB, ref bExecuteTask);//Invoke Action Extension 
						if (bExecuteTask == false) return false;
						return true;

					case "cdcmainscmode1ui": 
						bExecuteTask = EndExecuteService(ar); //To End the service
						if (bActEx) objActEx.EndPerformTask_After_ExecuteService(ar, ref htContextItems, ref oContext, ref oSMgr, ref oMessage, ref oSOEn, ref oDB, ref bExecuteTask);//Invoke Action Extension 
						if (bExecuteTask == false) return false;
						return true;

					case "cdcmainscrefereui": 
						bExecuteTask = EndExecuteService(ar); //To End the service
						if (bActEx) objActEx.EndPerformTask_After_ExecuteService(ar, ref htContextItems, ref oContext, ref oSMgr, ref oMessage, ref oSOEn, ref oDB, ref bExecuteTask);//Invoke Action Extension 
						if (bExecuteTask == false) return false;
						return true;

					case "cdcmainscschemcui": 
						bExecuteTask = EndExecuteService(ar); //To End the service
						if (bActEx) objActEx.EndPerformTask_After_ExecuteService(ar, ref htContextItems, ref oContext, ref oSMgr, ref oMessage, ref oSOEn, ref oDB, ref bExecuteTask);//Invoke Action Extension 
						if (bExecuteTask == false) return false;
						return true;

					case "cdcmainscusage1ui": 
						bExecuteTask = EndExecuteService(ar); //To End the service
						if (bActEx) objActEx.EndPerformTask_After_ExecuteService(ar, ref htContextItems, ref oContext, ref oSMgr, ref oMessage, ref oSOEn, ref oDB, ref bExecuteTask);//Invoke Action Extension 
						if (bExecuteTask == false) return false;
						return true;

					case "cdcmainscaccounhp": 
						// Launch cases like this one set the response's TargetURL to whatever
						// EndLaunchScreenObject returns. No success flag is checked, so they
						// return true unless the launcher throws.
						rsTarget.TargetURL = oSOEn.EndLaunchScreenObject(ar);
						return true;

					case "cdcmainscanalyshp": 
						rsTarget.TargetURL = oSOEn.EndLaunchScreenObject(ar);
						return true;

					case "cdcmainsccdcna8lk": 
						rsTarget.TargetURL = oSOEn.EndLaunchScreenObject(ar);
						return true;

					case "cdcmainsccdcnaslk": 
						rsTarget.TargetURL = oSOEn.EndLaunchScreenObject(ar);
						return true;

					case "cdcmainsccostcehp": 
						rsTarget.TargetURL = oSOEn.EndLaunchScreenObject(ar);
						return true;

					case "cdcmainscdocumthp": 
						rsTarget.TargetURL = oSOEn.EndLaunchScreenObject(ar);
						return true;

					case "cdcmainscrefdonhp": 
						rsTarget.TargetURL = oSOEn.EndLaunchScreenObject(ar);
						return true;

					case "cdcmainscreferehp": 
						rsTarget.TargetURL = oSOEn.EndLaunchScreenObject(ar);
						return true;

					case "cdcmainscschemchp": 
						rsTarget.TargetURL = oSOEn.EndLaunchScreenObject(ar);
						return true;

					case "cdcmainsctaxcallk": 
						// This is the only launch case that calls the action extension.
						// bExecuteTask is still false when the hook runs, and its value afterwards
						// is not used.
						if (bActEx) objActEx.EndPerformTask_After_ExecuteService(ar, ref htContextItems, ref oContext, ref oSMgr, ref oMessage, ref oSOEn, ref oDB, ref bExecuteTask);//Invoke Action Extension 
						rsTarget.TargetURL = oSOEn.EndLaunchScreenObject(ar);
						return true;

					case "cdcmainscusage1hp": 
						rsTarget.TargetURL = oSOEn.EndLaunchScreenObject(ar);
						return true;

					case "cdcmainscprintbtr": 
						// The print task first ends its service like the other service cases. On
						// failure it returns false before anything is stored.
						bExecuteTask = EndExecuteService(ar); //To End the service
						if (bActEx) objActEx.EndPerformTask_After_ExecuteService(ar, ref htContextItems, ref oContext, ref oSMgr, ref oMessage, ref oSOEn, ref oDB, ref bExecuteTask);//Invoke Action Extension 
						if (bExecuteTask == false) return false;
						//Store the Message Out in the Context
						iRMan.SetRPTContextValue("rm_cdcn_ac_report_en", ((VWMsgResponse)rsTarget).OutMTD);
						//Store the Report Name to be Launched in the Context
						rsTarget.TargetURL = "rm_cdcn_ac_report_en.aspx";
						return true;

//2010-07-18-CONTROL_EXTENSION_WEB_BEGIN

					case "tskstdclink":	
						// When hasControlExtensions is false, TargetURL stays unchanged and the
						// task still returns true.
						sInnerText = string.Empty;
						if(hasControlExtensions)
						{
							// ExecuteCETask receives this screen, the component and screen names,
							// and the control and event details. It writes the target into
							// sInnerText by reference.
							controlExtensions.ExecuteCETask(this,"ims_cdcnadddcn","ims_cdcnaddaccmain",rsState.Control,rsState.EventDetails, ref sInnerText); 
							rsTarget.TargetURL=sInnerText;
						}
						return true;
//2010-07-18-CONTROL_EXTENSION_WEB_END

//2010-05-18-DYNAMIC_LINK_JS_WEB_BEGIN

					case "tskstdlink":	
						sInnerText = string.Empty;
						if(bLink)
						{
							// The hidden value itk_select_link_hv of the itk_select_link control
							// is stored as the dynamic event name and also passed to
							// ExecuteDynamicLinkTask. The link task fills sInnerText, which
							// becomes TargetURL.
							SetContextValue("ICT_DYNAMIC_EVENTNAME",m_conitk_select_link.GetControlValue("itk_select_link_hv"));
							oDlink.ExecuteDynamicLinkTask("ims_cdcnadddcn","ims_cdcnaddaccmain",rsState.Control,m_conitk_select_link.GetControlValue("itk_select_link_hv"),String.Empty,ref sInnerText);
							rsTarget.TargetURL=sInnerText;
						}
						return true;
//2010-05-18-DYNAMIC_LINK_JS_WEB_END

						//</Event impl methods>

					default :
						// Unknown task names go to the base class when iEDKEIExists is set.
						// Otherwise only the extension's End hook runs and true is returned, so an
						// unrecognised name is not an error here.
						if(base.iEDKEIExists)
							return base.EndPerformTask(ar);
						else
						{
							if(bActEx)
								objActEx.EndPerformTask_End(ar, ref htContextItems, ref oContext, ref oSMgr, ref oMessage, ref oSOEn, ref oDB, ref bExecuteTask);
						}
						return true;
				}
			}
			catch(Exception Ex)
			{
				// The extension's error handler gets the exception by reference before the message
				// is built. The message records the control, event name and event details. Unlike
				// the other methods here, this one returns false instead of rethrowing.
				if(bActEx)
					objActEx.EndPerformTask_ErrHdlr(ar, ref htContextItems, ref Ex);
				FillMessageObject("ims_cdcnaddaccmain : PerformTask(sControlID = \"" + rsState.Control + "\",  sEventName = \"" + rsState.EventName + "\", sEventDetails = \"" + rsState.EventDetails + "\")","ILBO0009",Ex.Message);
				/*
				** Method-Name                          : Public Function EndPerformTask(ByVal ar As System.IAsyncResult) As Boolean 
				** Error Number(Default = ILBO0009) BEGIN
				*/
				return false;
				/*
				**  Error Number(Default = ILBO0009) END
				*/
			}
			/*
			** Method-Name                          : EndPerformTask 
			*/
		}
		/// <summary>
		/// Copies data from the screen XML into this screen's controls. With an empty tab name, the
		/// root node's fc, ihsp and ivsp attributes are saved as focus and scroll context values.
		/// With any other tab name, the base class handles the tab level. Either way the control
		/// nodes are then processed.
		/// </summary>
		public override void UpdateScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
		{
			try
			{
				if(bActEx)
					objActEx.UpdateScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
				XmlNode nodeTmp;
				//Obtain instance of SessionManager from the Session variable "SessionManager"
				ISessionManager oSMgr = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				IContext oCtxtMgr = oSMgr.GetContextObject();
				string fname = (string)oCtxtMgr.GetContextValue("SCT_CURRENT_TASK");
				fname = sTabName.ToLower();

				if(sTabName==string.Empty)
				{
					if(bActEx)
						objActEx.UpdateScreenData_Inside_SelectCase_TabName(ref sTabName, ref nodeScreenInfo, ref htContextItems);
					// If the fc, ihsp or ivsp attribute is absent, the indexer yields null and
					// reading Value throws. The catch block then rethrows that error.
					SetContextValue("ICT_FOCUSCONTROL",nodeScreenInfo.Attributes["fc"].Value);
					SetContextValue("ICT_ILBOHSP",nodeScreenInfo.Attributes["ihsp"].Value);
					SetContextValue("ICT_ILBOVSP",nodeScreenInfo.Attributes["ivsp"].Value);
				}
				else
				{
					base.UpdateScreenData(sTabName, nodeScreenInfo);
				}

				//UpdateScreenData for Controls
				XmlNode node;
				
				// The first child of nodeScreenInfo holds one node per control. For example, a
				// node with n="txtdocumentno" is handed to m_contxtdocumentno.UpdateControlData.
				nodeTmp = nodeScreenInfo.ChildNodes[0];
				for (int i = 0; i < nodeTmp.ChildNodes.Count; i++)
				{
					node = nodeTmp.ChildNodes[i];
					// A control node without an "n" attribute throws here and stops processing of
					// the remaining nodes.
					switch (node.Attributes["n"].Value)
					{
						case "cmbaccountcode": 
							m_concmbaccountcode.UpdateControlData(node);
							break;
						case "cmbaddressid": 
							m_concmbaddressid.UpdateControlData(node);
							break;
						case "cmbbilltype": 
							m_concmbbilltype.UpdateControlData(node);
							break;
						case "cmbcurrency": 
							m_concmbcurrency.UpdateControlData(node);
							break;
						case "cmbdoctype": 
							m_concmbdoctype.UpdateControlData(node);
							break;
						case "cmbdocumentcategory": 
							m_concmbdocumentcategory.UpdateControlData(node);
							break;
						case "cmbfinancebook": 
							m_concmbfinancebook.UpdateControlData(node);
							break;
						case "cmbgenerationtype": 
							m_concmbgenerationtype.UpdateControlData(node);
							break;
						case "cmbmode": 
							m_concmbmode.UpdateControlData(node);
							break;
						case "cmbnumberingtype": 
							m_concmbnumberingtype.UpdateControlData(node);
							break;
						case "cmbpropertyno": 
							m_concmbpropertyno.UpdateControlData(node);
							break;
						case "cmbreceiptmethod": 
							m_concmbreceiptmethod.UpdateControlData(node);
							break;
						case "dspaccountdescription": 
							m_condspaccountdescription.UpdateControlData(node);
							break;
						case "dspcreateddate": 
							m_condspcreateddate.UpdateControlData(node);
							break;
						case "dspcreationby": 
							m_condspcreationby.UpdateControlData(node);
							break;
						case "dspcustomername": 
							m_condspcustomername.UpdateControlData(node);
							break;
						case "dspexchangerate": 
							m_condspexchangerate.UpdateControlData(node);
							break;
						case "dspfinancebookdesc": 
							m_condspfinancebookdesc.UpdateControlData(node);
							break;
						case "dspmodifiedby": 
							m_condspmodifiedby.UpdateControlData(node);
							break;
						case "dspmodifieddate": 
							m_condspmodifieddate.UpdateControlData(node);
							break;
						case "dspolddocumentno": 
							m_condspolddocumentno.UpdateControlData(node);
							break;
						case "dsppayinfo": 
							m_condsppayinfo.UpdateControlData(node);
							break;
						case "dsppaysch": 
							m_condsppaysch.UpdateControlData(node);
							break;
						case "dsppurpose": 
							m_condsppurpose.UpdateControlData(node);
							break;
						case "dspreferenceinvoiceno": 
							m_condspreferenceinvoiceno.UpdateControlData(node);
							break;
						case "dspschemename": 
							m_condspschemename.UpdateControlData(node);
							break;
						case "dspstatus": 
							m_condspstatus.UpdateControlData(node);
							break;
						case "dsptotalamount": 
							m_condsptotalamount.UpdateControlData(node);
							break;
						case "hdnactivityid": 
							m_conhdnactivityid.UpdateControlData(node);
							break;
						case "hdncdcnadddcnlnk13": 
							m_conhdncdcnadddcnlnk13.UpdateControlData(node);
							break;
						case "hdncdcnadddcnlnk2": 
							m_conhdncdcnadddcnlnk2.UpdateControlData(node);
							break;
						case "hdncdcnadddcnlnk22": 
							m_conhdncdcnadddcnlnk22.UpdateControlData(node);
							break;
						case "hdncdcnadddcnmodlnk2": 
							m_conhdncdcnadddcnmodlnk2.UpdateControlData(node);
							break;
						case "hdncdcnattnotelnk": 
							m_conhdncdcnattnotelnk.UpdateControlData(node);
							break;
						case "hdncsouinstance": 
							m_conhdncsouinstance.UpdateControlData(node);
							break;
						case "hdndocumenttype": 
							m_conhdndocumenttype.UpdateControlData(node);
							break;
						case "hdng2cdcnadddcnlnk13a": 
							m_conhdng2cdcnadddcnlnk13a.UpdateControlData(node);
							break;
						case "hdng3cdcnaulnk1": 
							m_conhdng3cdcnaulnk1.UpdateControlData(node);
							break;
						case "hdng3cdcnvwlnk1": 
							m_conhdng3cdcnvwlnk1.UpdateControlData(node);
							break;
						case "hdnguid": 
							m_conhdnguid.UpdateControlData(node);
							break;
						case "hdnhdnrt_stcontrol": 
							m_conhdnhdnrt_stcontrol.UpdateControlData(node);
							break;
						case "hdnhidden_control1": 
							m_conhdnhidden_control1.UpdateControlData(node);
							break;
						case "hdnhidden_control2": 
							m_conhdnhidden_control2.UpdateControlData(node);
							break;
						case "hdnhidden1": 
							m_conhdnhidden1.UpdateControlData(node);
							break;
						case "hdnouinstid": 
							m_conhdnouinstid.UpdateControlData(node);
							break;
						case "hdntimestamp": 
							m_conhdntimestamp.UpdateControlData(node);
							break;
						case "itk_date_01": 
							m_conitk_date_01.UpdateControlData(node);
							break;
						case "itk_date_02": 
							m_conitk_date_02.UpdateControlData(node);
							break;
						case "itk_datetime_01": 
							m_conitk_datetime_01.UpdateControlData(node);
							break;
						case "itk_datetime_02": 
							m_conitk_datetime_02.UpdateControlData(node);
							break;
						case "itk_longtext_01": 
							m_conitk_longtext_01.UpdateControlData(node);
							break;
						case "itk_numeric_01": 
							m_conitk_numeric_01.UpdateControlData(node);
							break;
						case "itk_numeric_02": 
							m_conitk_numeric_02.UpdateControlData(node);
							break;
						case "itk_numeric_03": 
							m_conitk_numeric_03.UpdateControlData(node);
							break;
						case "itk_numeric_04": 
							m_conitk_numeric_04.UpdateControlData(node);
							break;
						case "itk_select_link": 
							m_conitk_select_link.UpdateControlData(node);
							break;
						case "itk_text_01": 
							m_conitk_text_01.UpdateControlData(node);
							break;
						case "itk_text_02": 
							m_conitk_text_02.UpdateControlData(node);
							break;
						case "itk_text_03": 
							m_conitk_text_03.UpdateControlData(node);
							break;
						case "itk_text_04": 
							m_conitk_text_04.UpdateControlData(node);
							break;
						case "itk_text_05": 
							m_conitk_text_05.UpdateControlData(node);
							break;
						case "mlmlsearchresults": 
							m_conmlmlsearchresults.UpdateControlData(node);
							break;
						case "txtcomments": 
							m_contxtcomments.UpdateControlData(node);
							break;
						case "txtcust_code": 
							m_contxtcust_code.UpdateControlData(node);
							break;
						case "txtcustomernoteamount": 
							m_contxtcustomernoteamount.UpdateControlData(node);
							break;
						case "txtcustomernotedate": 
							m_contxtcustomernotedate.UpdateControlData(node);
							break;
						case "txtcustomernoteno": 
							m_contxtcustomernoteno.UpdateControlData(node);
							break;
						case "txtdocumentdate": 
							m_contxtdocumentdate.UpdateControlData(node);
							break;
						case "txtdocumentno": 
							m_contxtdocumentno.UpdateControlData(node);
							break;
						case "txtduedate": 
							m_contxtduedate.UpdateControlData(node);
							break;
						case "txtreferencecode": 
							m_contxtreferencecode.UpdateControlData(node);
							break;
						case "txtschemecode": 
							m_contxtschemecode.UpdateControlData(node);
							break;
						case "plfrt_glv_ctrlpublish": 
							// This control is held in a field without the m_con prefix, unlike the
							// others.
							plfrt_glv_ctrlpublish.UpdateControlData(node);
							break;
						default: 
							// An unlisted control name is passed to the base class when
							// iEDKEIExists is set. Otherwise it throws "Invalid ControlID", which
							// ends the loop and leaves any later nodes unapplied.
							if(base.iEDKEIExists)
							{
								base.UpdateControlData(node);
							}
							else
								throw new Exception("Invalid ControlID");
							break;
					}				
				}	
				if(bActEx)
					objActEx.UpdateScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
			}
			catch(Exception Ex)
			{
				// The extension's error handler runs first. Then the message is filled with the
				// tab name, the full XML and code ILBO0010, and the error is rethrown with the
				// original exception kept as its inner exception.
				if(bActEx)
					objActEx.UpdateScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htContextItems, ref Ex);
				FillMessageObject("ims_cdcnaddaccmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")","ILBO0010",Ex.Message);
				throw new Exception(Ex.Message,Ex);
				/*
				** Method-Name                          : UpdateScreenData 
				** Error Number(Default = ILBO0010) BEGIN
				*/
				/*
				**  Error Number(Default = ILBO0010) END
				*/
			}
			/*
			** Method-Name                          : UpdateScreenData 
			*/
		}
		/// <summary>
		/// First pre-processing step. It clears any saved control state, runs the extension's Start
		/// hook, and transfers data IN for component ims_cdcnadddcn and screen ims_cdcnaddaccmain.
		/// It then returns the base result when iEDKEIExists is set, or true otherwise.
		/// </summary>
		public override bool PreProcess1()
		{
			try
			{
				if(ctrlState != null)
				{
					ctrlState.Clear();
				}
				if(bActEx)
					objActEx.PreProcess1_Start(ref htContextItems);
				IDataBroker oDB;
				//Obtain instance of SessionManager from the Session variable "SessionManager"
				ISessionManager oSMgr = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				//Obtain Data Broker instance
				oDB = oSMgr.GetDataBroker();
				oDB.Transfer(TransferDirection.IN,"ims_cdcnadddcn","ims_cdcnaddaccmain");
				// Exceptions from this second transfer are swallowed, so only the first transfer
				// can make the method fail.
				try
				{
					oDB.Transfer(TransferDirection.IN, "ims_cdcnadddcn", "ims_cdcnaddaccmain");
				}
				catch(Exception)
				{
				}
				if(bActEx)
					objActEx.PreProcess1_End(ref htContextItems);
				if(base.iEDKEIExists)
				{
					return base.PreProcess1();
				}
				else
					return true;
				    /*
				    ** Method-Name                          : PreProcess1 
				    ** Error Number(Default = ILBO0011) BEGIN
				    */
			}
			catch(Exception Ex)
			{
				if(bActEx)
					objActEx.PreProcess1_ErrHdlr(ref htContextItems, ref Ex);
				// The error is recorded with code ILBO0011 and rethrown wrapped, so callers see an
				// exception rather than a false return.
				FillMessageObject("ims_cdcnaddaccmain : PreProcess1()","ILBO0011",Ex.Message);
				throw new Exception(Ex.Message,Ex);
				/*
				**  Error Number(Default = ILBO0011) END
				*/
			}
			/*
			** Method-Name                          : PreProcess1 
			*/
		}
		/// <summary>
		/// Synchronous second step. It runs the cdccrnotesrinit service, calls the extension's
		/// After_ExecuteService hook, then transfers data IN. The service's result is returned,
		/// unless iEDKEIExists is set, in which case base.PreProcess2 decides.
		/// </summary>
		public override bool PreProcess2()
		{
			bool bExecuteTask = false;
			try
			{
				if(bActEx)
					objActEx.PreProcess2_Start(ref htContextItems);
				IDataBroker oDB;
				//Obtain instance of SessionManager from the Session variable "SessionManager"
				ISessionManager oSMgr = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				//Obtain Data Broker instance
				oDB = oSMgr.GetDataBroker();
				bExecuteTask = ExecuteService("cdccrnotesrinit");
				if(bActEx)
					objActEx.PreProcess2_After_ExecuteService(ref htContextItems);
				// The transfer runs even when the service returned false; that false is still
				// returned at the end.
				oDB.Transfer(TransferDirection.IN,"ims_cdcnadddcn","ims_cdcnaddaccmain");
				if(bActEx)
					objActEx.PreProcess2_End(ref htContextItems);
				if(base.iEDKEIExists)
				{
					bExecuteTask = base.PreProcess2();
				}
				return bExecuteTask;
				    /*
				    ** Method-Name                          : PreProcess2 
				    ** Error Number(Default = ILBO0012) BEGIN
				    */
			}
			catch(Exception Ex)
			{
				if(bActEx)
					objActEx.PreProcess2_ErrHdlr(ref htContextItems, ref Ex);
				FillMessageObject("ims_cdcnaddaccmain : PreProcess2()","ILBO0012",Ex.Message);
				throw new Exception(Ex.Message,Ex);
				/*
				**  Error Number(Default = ILBO0012) END
				*/
			}
			/*
			** Method-Name                          : PreProcess2 
			*/
		}
		/// <summary>
		/// Starts the second step asynchronously. It names the cdccrnotesrinit service with TASK
		/// transaction scope on the request, which must be a VWMsgRequest, and begins it. The
		/// returned IAsyncResult is expected in EndPreProcess2.
		/// </summary>
		public override System.IAsyncResult BeginPreProcess2(AsyncCallback cb, VWRequestState reqState)
		{
			try
			{
				// The extension's Start hook runs here and again in EndPreProcess2, so it fires
				// twice in one asynchronous cycle.
				if(bActEx)
					objActEx.PreProcess2_Start(ref htContextItems);
				((VWMsgRequest)reqState).ServiceName = "cdccrnotesrinit";
				((VWMsgRequest)reqState).TransactionScope = Ramco.VW.RT.State.TransactionScope.TASK; 
				return BeginExecuteService(cb, reqState);
				/*
				**  Method-Name                          : BeginPreProcess2 
				**  Error Number(Default = ILBO0012) BEGIN
				*/
			}
			catch(Exception Ex)
			{
				if(bActEx)
					objActEx.PreProcess2_ErrHdlr(ref htContextItems, ref Ex);
				FillMessageObject("ims_cdcnaddaccmain : BeginPreProcess2()","ILBO0012",Ex.Message);
				throw new Exception(Ex.Message,Ex);
				/*
				**  Error Number(Default = ILBO0012) END
				*/
			}
			/*
			**  Method-Name                          : BeginPreProcess2 
			*/
		}
		/// <summary>
		/// Completes BeginPreProcess2. It ends the service, runs the After_ExecuteService hook,
		/// transfers data IN and runs the End hook. Unlike PreProcess2, it never consults
		/// base.PreProcess2, so its result is always the service's own flag.
		/// </summary>
		public override bool EndPreProcess2(IAsyncResult ar)
		{
			bool bExecuteTask = false;
			try
			{
				if(bActEx)
					objActEx.PreProcess2_Start(ref htContextItems);
				IDataBroker oDB;
				//Obtain instance of SessionManager from the Session variable "SessionManager"
				ISessionManager oSMgr = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				//Obtain Data Broker instance
				oDB = oSMgr.GetDataBroker();
				bExecuteTask = EndExecuteService(ar);
				if(bActEx)
					objActEx.PreProcess2_After_ExecuteService(ref htContextItems);
				oDB.Transfer(TransferDirection.IN,"ims_cdcnadddcn","ims_cdcnaddaccmain");
				if(bActEx)
					objActEx.PreProcess2_End(ref htContextItems);
				return bExecuteTask;
				/*
				**  Method-Name                          : EndPreProcess2 
				**  Error Number(Default = ILBO0012) BEGIN
				*/
			}
			catch(Exception Ex)
			{
				if(bActEx)
					objActEx.PreProcess2_ErrHdlr(ref htContextItems, ref Ex);
				FillMessageObject("ims_cdcnaddaccmain : EndPreProcess2()","ILBO0012",Ex.Message);
				throw new Exception(Ex.Message,Ex);
				/*
				**  Error Number(Default = ILBO0012) END
				*/
			}
			/*
			**  Method-Name                          : EndPreProcess2 
			*/
		}
		/// <summary>
		/// Third step. It runs the cdccrnotesrfet service without a data broker transfer, and lets
		/// base.PreProcess3 replace the result when iEDKEIExists is set. Errors are recorded with
		/// ILBO0013 and rethrown.
		/// </summary>
		public override bool PreProcess3()
		{
			bool bExecuteTask = false;
			try
			{
				if(bActEx)
					objActEx.PreProcess3_Start(ref htContextItems);
				// The service result is kept even when the extension hook runs afterwards, because
				// that hook does not receive bExecuteTask.
				bExecuteTask = ExecuteService("cdccrnotesrfet");
				if(bActEx)
					objActEx.PreProcess3_After_ExecuteService(ref htContextItems);
				if(base.iEDKEIExists)
				{
					bExecuteTask = base.PreProcess3();
				}
				return bExecuteTask;
				    /*
				    ** Method-Name                          : PreProcess3 
				    ** Error Number(Default = ILBO0013) BEGIN
				    */
			}
			catch(Exception Ex)
			{
				if(bActEx)
					objActEx.PreProcess3_ErrHdlr(ref htContextItems, ref Ex);
				FillMessageObject("ims_cdcnaddaccmain : PreProcess3()","ILBO0013",Ex.Message);
				throw new Exception(Ex.Message,Ex);
				/*
				**  Error Number(Default = ILBO0013) END
				*/
			}
			/*
			** Method-Name                          : PreProcess3 
			*/
		}
		/// <summary>
		/// Starts the third step asynchronously. It names the cdccrnotesrfet service with TASK
		/// transaction scope and returns the IAsyncResult that EndPreProcess3 must receive.
		/// </summary>
		public override System.IAsyncResult BeginPreProcess3(AsyncCallback cb, VWRequestState reqState)
		{
			try
			{
				if(bActEx)
					objActEx.PreProcess3_Start(ref htContextItems);
				((VWMsgRequest)reqState).ServiceName = "cdccrnotesrfet";
				((VWMsgRequest)reqState).TransactionScope = Ramco.VW.RT.State.TransactionScope.TASK; 
				return BeginExecuteService(cb, reqState);
				/*
				**  Method-Name                          : BeginPreProcess3 
				**  Error Number(Default = ILBO0013) BEGIN
				*/
			}
			catch(Exception Ex)
			{
				if(bActEx)
					objActEx.PreProcess3_ErrHdlr(ref htContextItems, ref Ex);
				FillMessageObject("ims_cdcnaddaccmain : BeginPreProcess3()","ILBO0013",Ex.Message);
				throw new Exception(Ex.Message,Ex);
				/*
				**  Error Number(Default = ILBO0013) END
				*/
			}
			/*
			**  Method-Name                          : BeginPreProcess3 
			*/
		}
		/// <summary>
		/// Completes BeginPreProcess3 and returns the service's flag after the After_ExecuteService
		/// hook. It does no data transfer and no base call.
		/// </summary>
		public override bool EndPreProcess3(IAsyncResult ar)
		{
			bool bExecuteTask = false;
			try
			{
				if(bActEx)
					objActEx.PreProcess3_Start(ref htContextItems);
				bExecuteTask = EndExecuteService(ar);
				if(bActEx)
					objActEx.PreProcess3_After_ExecuteService(ref htContextItems);
				return bExecuteTask;
				/*
				**  Method-Name                          : EndPreProcess3 
				**  Error Number(Default = ILBO0013) BEGIN
				*/
			}
			catch(Exception Ex)
			{
				if(bActEx)
					objActEx.PreProcess3_ErrHdlr(ref htContextItems, ref Ex);
				FillMessageObject("ims_cdcnaddaccmain : EndPreProcess3()","ILBO0013",Ex.Message);
				throw new Exception(Ex.Message,Ex);
				/*
				**  Error Number(Default = ILBO0013) END
				*/
			}
			/*
			**  Method-Name                          : EndPreProcess3 
			*/
		}
		/// <summary>
		/// Reads a context value. ICT_PARENTCOMPONENT, ICT_PARENTOU and ICT_LAUNCHINGOU are read
		/// from their context controls and never from htContextItems. For example, ICT_PARENTOU
		/// returns the rvwrt_cctxt_ou value. Any other name comes from htContextItems, and a
		/// missing key yields null rather than an error.
		/// </summary>
		public override object GetContextValue(string sContextName)
		{
			try
			{
				if(bActEx)
					objActEx.GetContextValue_Start(ref sContextName, ref htContextItems);
				/*
				** Parent and Launching OUs are transferred from their respective CTXT controls
				*/
				if(sContextName=="ICT_PARENTOU" || sContextName=="ICT_PARENTCOMPONENT" || sContextName=="ICT_LAUNCHINGOU")
				{
					if(sContextName=="ICT_PARENTCOMPONENT")
					{
						return m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component");
					}	
					if(sContextName=="ICT_PARENTOU")
					{
						return m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou");
					}
					if(sContextName=="ICT_LAUNCHINGOU")
					{
						return m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou");
					}	
				}
				else
					if(htContextItems.ContainsKey(sContextName))
					{
						return htContextItems[sContextName];
					}
				return null;
			}
			catch(Exception Ex)
			{
				if(bActEx)
					objActEx.GetContextValue_ErrHdlr(ref sContextName, ref htContextItems, ref Ex);
				FillMessageObject("ims_cdcnaddaccmain : GetContextValue(sContextName = \"" + sContextName + "\")","ILBO0014",Ex.Message);
				throw new Exception(Ex.Message,Ex);
				/*
				** Method-Name                          : public Object GetContextValue(string sContextName) 
				** Error Number(Default = ILBO0014) BEGIN
				*/
				/*
				**  Error Number(Default = ILBO0014) END
				*/
			}
			/*
			** Method-Name                          : public Object GetContextValue(string sContextName) 
			*/
		}
		/// <summary>
		/// Stores a context value. The three parent and launching names are written only to their
		/// context controls. Every other name is added to or replaced in htContextItems, so a
		/// repeated name keeps the last value. The extension's End hook runs only for names stored
		/// in the table.
		/// </summary>
		public override void SetContextValue(string sContextName, object sContextValue)
		{
			try
			{
				if(bActEx)
					objActEx.SetContextValue_Start(ref sContextName, ref sContextValue, ref htContextItems);
				/*
				** Launching / Parent OU are routed to their respective XML tags
				*/
				if(sContextName!="ICT_PARENTOU" && sContextName!="ICT_PARENTCOMPONENT" && sContextName!="ICT_LAUNCHINGOU")
				{
					// The Hashtable-style indexer adds a missing key or overwrites an existing
					// one, so a null value is stored as a null entry rather than removing the
					// name.
					htContextItems[sContextName]= sContextValue;
				}
				if(sContextName=="ICT_PARENTCOMPONENT")
				{
					// The value is cast to string. A value of another type throws
					// InvalidCastException, which goes to the catch block and is rethrown. A null
					// value passes the cast.
					m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component", (string) sContextValue);
				}	
				else
					if(sContextName=="ICT_PARENTOU")
					{
						m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou", (string) sContextValue);
					}
					else
						if(sContextName=="ICT_LAUNCHINGOU")
						{
							m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", (string) sContextValue);
						}
						else
						{
							if(bActEx)
								objActEx.SetContextValue_End(ref sContextName, ref sContextValue, ref htContextItems);	
						}
			}
			catch(Exception Ex)
			{
				if(bActEx)
					objActEx.SetContextValue_ErrHdlr(ref sContextName, ref sContextValue, ref htContextItems, ref Ex);
				// The value is joined into the message text as is, so a null value shows as empty.
				// The message uses code ILBO0015, and the error is then rethrown wrapped.
				FillMessageObject("ims_cdcnaddaccmain : SetContextValue(sContextName = \"" + sContextName  + "\", sContextValue = " + sContextValue + ")","ILBO0015",Ex.Message);
				throw new Exception(Ex.Message,Ex);
				/*
				** Method-Name                          : public void SetContextValue(string sContextName, object sContextValue) 
				** Error Number(Default = ILBO0015) BEGIN
				*/
				/*
				**  Error Number(Default = ILBO0015) END
				*/
			}
			/*
			** Method-Name                          : public void SetContextValue(string sContextName, object sContextValue) 
			*/
		}
	}
}
// __RESTRICTED__END__
