/*
 * Completes the asynchronous service calls made by this screen's code-behind and reports their
 * failures. EndExecuteService picks a branch by the request's service name. Each known branch
 * finishes the call through the session's service executor and then hands the returned output
 * metadata to ctrlState.ProcessState. An optional extension object, present when bActEx is true,
 * gets a hook after each branch and on errors. FillMessageObject records an error on the session's
 * message object before EndExecuteService rethrows, so errors reach both the extension and the
 * message list.
 */
namespace ims_cdcnadddcn
{
	using System;
	using Ramco.VW.RT.State;
	using Ramco.VW.RT.Web.Core;
	using System.Web;
	using Plf.Ui.Ramco.Utility;
	using Plf.Ramco.WebCallout.Interface;
	using Plf.Itk.Ramco.Callout;

	internal sealed partial class ims_cdcnaddaccmain : CILBO
	{
		/// <summary>
		/// Returns the executor's result for the sixteen service names handled here. For an unknown
		/// name it defers to the base class when iEDKEIExists is true, and otherwise returns true
		/// without ending the call. Any exception is reported through FillMessageObject and
		/// rethrown wrapped, with the original kept as the inner exception.
		/// </summary>
		protected override bool EndExecuteService(IAsyncResult ar)
		{
			// Holds the output metadata read back from the executor after the call ends; this is
			// what ProcessState turns into screen state.
			string lastOutMTD = null;
			// Starts as true, so the executor's EndExecuteService is always called in whichever
			// branch matches.
			bool toRet = true;
			// The async state must be the VWRequestState given when the call began; its
			// ServiceName picks the branch and its TaskName goes to ProcessState.
			VWRequestState vwReqState = ar.AsyncState as VWRequestState;
			try
			{
				// The session must hold an ISessionManager under "SessionManager"; every branch
				// depends on the executor it supplies.
				ISessionManager objSesMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IServiceExecutor objSrvcExec = objSesMgr.GetServiceExecutor();
				// Every branch follows the same order: end the call, read the last output
				// metadata, apply state only on success, run the extension hook, then return.
				if(vwReqState.ServiceName == "cdccrnotesraccoun")
				{
					if(toRet == true)
					{
						// A false result here leaves toRet false, which skips ProcessState below
						// and becomes the method's return value.
						toRet = objSrvcExec.EndExecuteService(ar);
					}
					// Read even when the call failed, but only used when toRet is still true.
					lastOutMTD = objSrvcExec.GetLastOutMTD();
					if(toRet == true)
					{
						// Applies the output to this screen's controls under the fixed "NCDCN",
						// "ims_cdcnadddcn" and "ims_cdcnaddaccmain" identifiers, together with the
						// current value of the hidden control hdnhdnrt_stcontrol.
						ctrlState.ProcessState("NCDCN","ims_cdcnadddcn","ims_cdcnaddaccmain",lastOutMTD,vwReqState.ServiceName,vwReqState.TaskName,this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					// The extension hook runs after state processing whether or not the call
					// succeeded; it receives ar by reference.
					if(bActEx == true)
					{
					  objActEx.EndExecuteService_End(ref ar);
					}
					// Returning here means only the first matching name is handled, and the
					// fallback below is never reached for a known service.
					return toRet;
				}
				if(vwReqState.ServiceName == "cdccrnotesraccout")
				{
					if(toRet == true)
					{
						toRet = objSrvcExec.EndExecuteService(ar);
					}
					lastOutMTD = objSrvcExec.GetLastOutMTD();
					if(toRet == true)
					{
						ctrlState.ProcessState("NCDCN","ims_cdcnadddcn","ims_cdcnaddaccmain",lastOutMTD,vwReqState.ServiceName,vwReqState.TaskName,this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					if(bActEx == true)
					{
					  objActEx.EndExecuteService_End(ref ar);
					}
					return toRet;
				}
				if(vwReqState.ServiceName == "cdccrnotesrcdcnac")
				{
					if(toRet == true)
					{
						toRet = objSrvcExec.EndExecuteService(ar);
					}
					lastOutMTD = objSrvcExec.GetLastOutMTD();
					if(toRet == true)
					{
						ctrlState.ProcessState("NCDCN","ims_cdcnadddcn","ims_cdcnaddaccmain",lastOutMTD,vwReqState.ServiceName,vwReqState.TaskName,this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					if(bActEx == true)
					{
					  objActEx.EndExecuteService_End(ref ar);
					}
					return toRet;
				}
				if(vwReqState.ServiceName == "cdccrnotesrcdcnad")
				{
					if(toRet == true)
					{
						toRet = objSrvcExec.EndExecuteService(ar);
					}
					lastOutMTD = objSrvcExec.GetLastOutMTD();
					if(toRet == true)
					{
						ctrlState.ProcessState("NCDCN","ims_cdcnadddcn","ims_cdcnaddaccmain",lastOutMTD,vwReqState.ServiceName,vwReqState.TaskName,this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					if(bActEx == true)
					{
					  objActEx.EndExecuteService_End(ref ar);
					}
					return toRet;
				}
				if(vwReqState.ServiceName == "cdccrnotesrcdcnpr")
				{
					if(toRet == true)
					{
						toRet = objSrvcExec.EndExecuteService(ar);
					}
					lastOutMTD = objSrvcExec.GetLastOutMTD();
					if(toRet == true)
					{
						ctrlState.ProcessState("NCDCN","ims_cdcnadddcn","ims_cdcnaddaccmain",lastOutMTD,vwReqState.ServiceName,vwReqState.TaskName,this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					if(bActEx == true)
					{
					  objActEx.EndExecuteService_End(ref ar);
					}
					return toRet;
				}
				if(vwReqState.ServiceName == "cdccrnotesrcurren")
				{
					if(toRet == true)
					{
						toRet = objSrvcExec.EndExecuteService(ar);
					}
					lastOutMTD = objSrvcExec.GetLastOutMTD();
					if(toRet == true)
					{
						ctrlState.ProcessState("NCDCN","ims_cdcnadddcn","ims_cdcnaddaccmain",lastOutMTD,vwReqState.ServiceName,vwReqState.TaskName,this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					if(bActEx == true)
					{
					  objActEx.EndExecuteService_End(ref ar);
					}
					return toRet;
				}
				if(vwReqState.ServiceName == "cdccrnotesrdocumc")
				{
					if(toRet == true)
					{
						toRet = objSrvcExec.EndExecuteService(ar);
					}
					lastOutMTD = objSrvcExec.GetLastOutMTD();
					if(toRet == true)
					{
						ctrlState.ProcessState("NCDCN","ims_cdcnadddcn","ims_cdcnaddaccmain",lastOutMTD,vwReqState.ServiceName,vwReqState.TaskName,this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					if(bActEx == true)
					{
					  objActEx.EndExecuteService_End(ref ar);
					}
					return toRet;
				}
				if(vwReqState.ServiceName == "cdccrnotesrdocumt")
				{
					if(toRet == true)
					{
						toRet = objSrvcExec.EndExecuteService(ar);
					}
					lastOutMTD = objSrvcExec.GetLastOutMTD();
					if(toRet == true)
					{
						ctrlState.ProcessState("NCDCN","ims_cdcnadddcn","ims_cdcnaddaccmain",lastOutMTD,vwReqState.ServiceName,vwReqState.TaskName,this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					if(bActEx == true)
					{
					  objActEx.EndExecuteService_End(ref ar);
					}
					return toRet;
				}
				if(vwReqState.ServiceName == "cdccrnotesrfet")
				{
					if(toRet == true)
					{
						toRet = objSrvcExec.EndExecuteService(ar);
					}
					lastOutMTD = objSrvcExec.GetLastOutMTD();
					if(toRet == true)
					{
						// Unlike most branches, this one passes the fixed task name
						// "tskstdscreeninit" instead of vwReqState.TaskName. For example, if the
						// call began under some other task, state is still processed as the
						// screen-init task.
						ctrlState.ProcessState("NCDCN","ims_cdcnadddcn","ims_cdcnaddaccmain",lastOutMTD,vwReqState.ServiceName,"tskstdscreeninit",this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					if(bActEx == true)
					{
					  objActEx.EndExecuteService_End(ref ar);
					}
					return toRet;
				}
				if(vwReqState.ServiceName == "cdccrnotesrfinanc")
				{
					if(toRet == true)
					{
						toRet = objSrvcExec.EndExecuteService(ar);
					}
					lastOutMTD = objSrvcExec.GetLastOutMTD();
					if(toRet == true)
					{
						ctrlState.ProcessState("NCDCN","ims_cdcnadddcn","ims_cdcnaddaccmain",lastOutMTD,vwReqState.ServiceName,vwReqState.TaskName,this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					if(bActEx == true)
					{
					  objActEx.EndExecuteService_End(ref ar);
					}
					return toRet;
				}
				if(vwReqState.ServiceName == "cdccrnotesrinit")
				{
					if(toRet == true)
					{
						toRet = objSrvcExec.EndExecuteService(ar);
					}
					lastOutMTD = objSrvcExec.GetLastOutMTD();
					if(toRet == true)
					{
						// Like the fetch branch above, this one processes state under
						// "tskstdscreeninit" and not the request's own task name.
						ctrlState.ProcessState("NCDCN","ims_cdcnadddcn","ims_cdcnaddaccmain",lastOutMTD,vwReqState.ServiceName,"tskstdscreeninit",this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					if(bActEx == true)
					{
					  objActEx.EndExecuteService_End(ref ar);
					}
					return toRet;
				}
				if(vwReqState.ServiceName == "cdccrnotesrmode1")
				{
					if(toRet == true)
					{
						toRet = objSrvcExec.EndExecuteService(ar);
					}
					lastOutMTD = objSrvcExec.GetLastOutMTD();
					if(toRet == true)
					{
						ctrlState.ProcessState("NCDCN","ims_cdcnadddcn","ims_cdcnaddaccmain",lastOutMTD,vwReqState.ServiceName,vwReqState.TaskName,this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					if(bActEx == true)
					{
					  objActEx.EndExecuteService_End(ref ar);
					}
					return toRet;
				}
				if(vwReqState.ServiceName == "cdccrnotesrprintb")
				{
					if(toRet == true)
					{
						toRet = objSrvcExec.EndExecuteService(ar);
					}
					lastOutMTD = objSrvcExec.GetLastOutMTD();
					if(toRet == true)
					{
						ctrlState.ProcessState("NCDCN","ims_cdcnadddcn","ims_cdcnaddaccmain",lastOutMTD,vwReqState.ServiceName,vwReqState.TaskName,this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					if(bActEx == true)
					{
					  objActEx.EndExecuteService_End(ref ar);
					}
					return toRet;
				}
				if(vwReqState.ServiceName == "cdccrnotesrrefere")
				{
					if(toRet == true)
					{
						toRet = objSrvcExec.EndExecuteService(ar);
					}
					lastOutMTD = objSrvcExec.GetLastOutMTD();
					if(toRet == true)
					{
						ctrlState.ProcessState("NCDCN","ims_cdcnadddcn","ims_cdcnaddaccmain",lastOutMTD,vwReqState.ServiceName,vwReqState.TaskName,this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					if(bActEx == true)
					{
					  objActEx.EndExecuteService_End(ref ar);
					}
					return toRet;
				}
				if(vwReqState.ServiceName == "cdccrnotesrschemc")
				{
					if(toRet == true)
					{
						toRet = objSrvcExec.EndExecuteService(ar);
					}
					lastOutMTD = objSrvcExec.GetLastOutMTD();
					if(toRet == true)
					{
						ctrlState.ProcessState("NCDCN","ims_cdcnadddcn","ims_cdcnaddaccmain",lastOutMTD,vwReqState.ServiceName,vwReqState.TaskName,this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					if(bActEx == true)
					{
					  objActEx.EndExecuteService_End(ref ar);
					}
					return toRet;
				}
				if(vwReqState.ServiceName == "cdccrnotesrusage1")
				{
					if(toRet == true)
					{
						toRet = objSrvcExec.EndExecuteService(ar);
					}
					lastOutMTD = objSrvcExec.GetLastOutMTD();
					if(toRet == true)
					{
						ctrlState.ProcessState("NCDCN","ims_cdcnadddcn","ims_cdcnaddaccmain",lastOutMTD,vwReqState.ServiceName,vwReqState.TaskName,this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					if(bActEx == true)
					{
					  objActEx.EndExecuteService_End(ref ar);
					}
					return toRet;
				}
				// This is the only handled name without the "cdccrnotesr" prefix, but its handling
				// is the same as the others.
				if(vwReqState.ServiceName == "cdcmainscsrtaxcal")
				{
					if(toRet == true)
					{
						toRet = objSrvcExec.EndExecuteService(ar);
					}
					lastOutMTD = objSrvcExec.GetLastOutMTD();
					if(toRet == true)
					{
						ctrlState.ProcessState("NCDCN","ims_cdcnadddcn","ims_cdcnaddaccmain",lastOutMTD,vwReqState.ServiceName,vwReqState.TaskName,this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					if(bActEx == true)
					{
					  objActEx.EndExecuteService_End(ref ar);
					}
					return toRet;
				}
				// Used only for service names not matched above. With iEDKEIExists false, such a
				// call is never ended here, and true is returned.
				if(iEDKEIExists == true)
					return base.EndExecuteService(ar);
				else
					return toRet;
			}
			catch(Exception e)
			{
			    // The extension's error handler gets both ar and the exception by reference before
			    // the error is recorded and rethrown.
			    if(bActEx == true)
			    {
					objActEx.EndExecuteService_ErrHdlr(ref ar,ref e);
                }
			    // The method label includes the service name so the recorded message shows which
			    // call failed; "ILBO0019" is passed as the error number.
			    FillMessageObject("ims_cdcnaddaccmain : EndExecuteService(sServiceName = \""+ vwReqState.ServiceName +"\")","ILBO0019", e.Message);
			    // Only e.Message is copied into the new exception; the full original stays
			    // available as its inner exception.
			    throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// Records an error under the given number, text and method label. The extension object,
		/// when active, is notified first, and the message is then added to the session's message
		/// object.
		/// </summary>
		private void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
		{
		    // Any exception raised while recording is discarded, so a failure here never replaces
		    // the exception the caller is about to throw.
		    try
		    {
		        // The extension is called before the session lookup, so it still receives the
		        // error even if the session step then fails.
		        if(bActEx == true)
				{
					objActEx.FillMessageObject(sMethod , sErrNumber ,sErrMessage );
                }
		        ISessionManager objSesMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
		        IMessage objMsg = objSesMgr.GetMessageObject();
		        // The message is added with an empty string and the fixed value "5" as its last
		        // two arguments; sMethod becomes the message's method field.
		        objMsg.AddMessage(sErrNumber ,sErrMessage ,sMethod, string.Empty, "5");
	        }
		    catch(Exception)
		    {
		    }
		}
	}
}
