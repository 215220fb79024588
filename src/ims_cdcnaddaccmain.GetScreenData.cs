/*
 * Builds the XML that describes this screen's state for the client by appending child nodes under
 * the node passed in. Every call writes an "ii" root with page flags, a "dti" node listing denied
 * transactions and a "ci" node that the controls fill with their context info. For the empty tab
 * name it also adds help-type data, support links, multilingual, glossary, control-extension,
 * data-driven and client-event blocks. Other tab names go to the base class only when iEDKEIExists
 * is set, and otherwise fail. When bActEx is set, extension hooks run at start, at end and on
 * error, and any failure is logged through FillMessageObject and rethrown.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using System.EnterpriseServices;
using System.Collections;
	using System.Web;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.State;
using Ramco.VW.RT.AsyncResult;
using System.Data.Common;
using Plf.Ramco.WebCallout.Interface;
using Plf.Itk.Ramco.Callout;
using Plf.Ui.Ramco.Utility;

namespace ims_cdcnadddcn
{
	internal sealed partial class ims_cdcnaddaccmain : CILBO
	{
		/// <summary>
		/// An empty sTabName means the main screen. Every element is created from the owner
		/// document of nodeScreenInfo and appended to it, so the caller gets its result through
		/// this node and not through a return value.
		/// </summary>
		public override void GetScreenData(System.String sTabName, System.Xml.XmlNode nodeScreenInfo)
		{
			//----Function body starts(GetScreenData)----
			try
			{
				if(bActEx)
				{
					// Arguments go by ref, so the extension can change the tab name, the target
					// node or the context items before anything below reads them.
					objActEx.GetScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
				}
				// Elements must come from this owner document, because XmlNode.AppendChild rejects
				// a node created by a different document.
				XmlDocument XMLOutDoc1 = nodeScreenInfo.OwnerDocument;
				new XmlDocument();
				XmlElement An_RootElement;
				XmlElement An_TransactionElement;
				XmlElement An_ContextElement;
      Ramco.VW.RT.Web.Core.IContext iContext;
      Ramco.VW.RT.Web.Core.IAuthorizedActivitiesAndOULists authObj;
				// The session must hold a "SessionManager" entry. If it does not, the next call
				// fails and the outer catch logs and rethrows the error.
				Ramco.VW.RT.Web.Core.ISessionManager sessMgr = (Ramco.VW.RT.Web.Core.ISessionManager)HttpContext.Current.Session["SessionManager"];
				//Get iContext and iAuthorizedActivitiesAndOULists objects from session object
      iContext = sessMgr.GetContextObject();
      authObj = sessMgr.GetAuthorizedInfoObject();
				//Appending ii Nodefor each Imp xml
				An_RootElement = XMLOutDoc1.CreateElement("ii");
				nodeScreenInfo.AppendChild(An_RootElement);
				// The "dst" flag and SCT_SETPAGE_STATUS are both reset to "0" on every call,
				// whatever the tab.
				An_RootElement.SetAttribute("dst","0");
				iContext.SetContextValue("SCT_SETPAGE_STATUS","0");
				// Help-type handling and support links are produced only for the main screen
				// request.
				if( sTabName == String.Empty )
				{
					An_RootElement.SetAttribute("at", (string)GetContextValue("ICT_ACTIVE_TAB")); //Setting Ilbo Active Tab to Schema
					//Multiple Error Fix Back button
					if((string)iContext.GetContextValue("SCT_LASTTASK_TYPE") == "HELP" && GetContextValue("ICT_PARENTILBO") != null && GetContextValue("ICT_HELPTASK_TYPE") == null)
					{
						SetContextValue("ICT_HELPTASK_TYPE", iContext.GetContextValue("SCT_LASTTASK_TYPE"));
					}
					if((string)GetContextValue("ICT_HELPTASK_TYPE") == "HELP")
					{
						// The session's last task type is cleared so the next screen opened does
						// not also see HELP, while this screen keeps its stored value.
						An_RootElement.SetAttribute("ttype" , "HELP");
						iContext.SetContextValue("SCT_LASTTASK_TYPE","");
					}
					else
					{
						// Storing NOTHELP means ICT_HELPTASK_TYPE is no longer null, so the copy
						// above will not run again for this screen.
						SetContextValue("ICT_HELPTASK_TYPE","NOTHELP");
						An_RootElement.SetAttribute("ttype" , "NOTHELP");
					}
					//Support Links
					if( oDlink != null )
					{
						// Hashtable keys become the hidden values and Hashtable values become the
						// displayed text of the link list.
						System.Collections.Hashtable htlist = oDlink.GetIlboTasks( "NCDCN","ims_cdcnadddcn","ims_cdcnaddaccmain",iContext.GetContextValue("SCT_LOGINLANGID").ToString(),String.Empty	);
						if( htlist != null && htlist.Count > 0 )
						{
							// The array is one slot longer and keys are copied from index 1, so
							// list items are numbered from 1. For example, 3 links give an array
							// of length 4 and items 1, 2 and 3. Their order follows Hashtable key
							// enumeration.
							string[] values = new string[htlist.Count+1];
							htlist.Keys.CopyTo(values,1);
							for(int indx = values.Length,i=1;i<indx;i++ )
							{
								m_conitk_select_link.AddListItem( "itk_select_link_hv", (long)i,values[i].ToString()  );
								m_conitk_select_link.AddListItem( "itk_select_link", (long)i,htlist[values[i]].ToString()  );
							}
						}
						System.Xml.XmlNode xmlnode = oDlink.GetIlboTaskData("NCDCN","ims_cdcnadddcn","ims_cdcnaddaccmain",iContext.GetContextValue("SCT_LOGINLANGID").ToString(),String.Empty	);
						if( xmlnode!= null)
						{
							XmlElement an_DiElelement = nodeScreenInfo.OwnerDocument.CreateElement("dlink");
							// Setting InnerXml from OuterXml parses a copy of the returned node
							// into this document, wrapped inside "dlink".
							an_DiElelement.InnerXml = xmlnode.OuterXml;
							nodeScreenInfo.AppendChild(an_DiElelement);
						}
					}
				}
				// "dti" gets one "t" child for each transaction the user may not navigate to, and
				// stays empty when navigation is allowed.
				An_TransactionElement = XMLOutDoc1.CreateElement("dti");
				nodeScreenInfo.AppendChild(An_TransactionElement);

				XmlElement tagElem1;
				// Both checks test the same activity and task, so either both link names are
				// written or neither is.
				if (!authObj.IsNavigationAuthorized("ims_cdcnadddcn", "CdcnAddDcn"))

				{
					tagElem1 = XMLOutDoc1.CreateElement("t");
					tagElem1.SetAttribute("n", "CDCmainscCdcnA8Lk");
					An_TransactionElement.AppendChild(tagElem1);
				}



				XmlElement tagElem2;
				if (!authObj.IsNavigationAuthorized("ims_cdcnadddcn", "CdcnAddDcn"))

				{
					tagElem2 = XMLOutDoc1.CreateElement("t");
					tagElem2.SetAttribute("n", "CDCmainscCdcnASLk");
					An_TransactionElement.AppendChild(tagElem2);
				}



 
				// "ci" must be appended before the controls render into it below.
				An_ContextElement = XMLOutDoc1.CreateElement("ci");
				nodeScreenInfo.AppendChild(An_ContextElement);
				ctrlState.UpdateTaskDataState("ims_cdcnaddaccmain",sTabName,string.Empty,"USER",ref nodeScreenInfo);
				//case of schema : set properties for all controls in schema
				switch( sTabName.ToLower() )
				{
					case "":
 
   						//Schema And Variables
						An_RootElement.SetAttribute( "fc",(string)GetContextValue("ICT_FOCUSCONTROL"));
						An_RootElement.SetAttribute( "ihsp",(string)GetContextValue("ICT_ILBOHSP") );
						SetContextValue("ICT_ILBOHSP","0");
						An_RootElement.SetAttribute( "ivsp",(string)GetContextValue("ICT_ILBOVSP") );
						SetContextValue("ICT_ILBOVSP","0");

		// Each control appends its context info to "ci" in this order. The select-link list was
		// filled above, so its items are rendered too.
		m_concmbaccountcode.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_concmbaddressid.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_concmbbilltype.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_concmbcurrency.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_concmbdoctype.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_concmbdocumentcategory.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_concmbfinancebook.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_concmbgenerationtype.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_concmbmode.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_concmbnumberingtype.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_concmbpropertyno.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_concmbreceiptmethod.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_condspaccountdescription.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_condspcreateddate.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_condspcreationby.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_condspcustomername.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_condspexchangerate.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_condspfinancebookdesc.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_condspmodifiedby.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_condspmodifieddate.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_condspolddocumentno.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_condsppayinfo.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_condsppaysch.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_condsppurpose.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_condspreferenceinvoiceno.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_condspschemename.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_condspstatus.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_condsptotalamount.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_conhdnactivityid.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_conhdncdcnadddcnlnk13.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_conhdncdcnadddcnlnk2.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_conhdncdcnadddcnlnk22.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_conhdncdcnadddcnmodlnk2.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_conhdncdcnattnotelnk.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_conhdncsouinstance.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_conhdndocumenttype.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_conhdng2cdcnadddcnlnk13a.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_conhdng3cdcnaulnk1.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_conhdng3cdcnvwlnk1.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_conhdnguid.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_conhdnhidden_control1.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_conhdnhidden_control2.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_conhdnhidden1.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_conhdnouinstid.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_conhdntimestamp.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_conitk_date_01.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_conitk_date_02.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_conitk_datetime_01.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_conitk_datetime_02.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_conitk_longtext_01.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_conitk_numeric_01.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_conitk_numeric_02.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_conitk_numeric_03.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_conitk_numeric_04.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_conitk_text_01.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_conitk_text_02.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_conitk_text_03.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_conitk_text_04.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_conitk_text_05.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_conmlmlsearchresults.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_contxtcomments.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_contxtcust_code.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_contxtcustomernoteamount.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_contxtcustomernotedate.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_contxtcustomernoteno.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_contxtdocumentdate.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_contxtdocumentno.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_contxtduedate.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_contxtreferencecode.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_contxtschemecode.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
		m_conitk_select_link.RenderAsXML(RenderType.ContextInfo,An_ContextElement);
        if(iEDKEIExists)
        {
						// Base-class data is appended after this screen's controls.
						base.GetScreenData(sTabName,nodeScreenInfo);
        }

						//To show Callout in UI
						try
						{
							// A failure anywhere in these optional blocks is swallowed by the
							// inner catch. Blocks already appended stay in the node, and the
							// remaining blocks are skipped.
							if (bClientEx)
							{
								XmlElement an_CallOutElement;
								an_CallOutElement = nodeScreenInfo.OwnerDocument.CreateElement("callout");
								an_CallOutElement.SetAttribute("enabled", bClientEx.ToString());
								nodeScreenInfo.AppendChild(an_CallOutElement);
							}

							//For Multi Languages
						  string xmlMLLaunchData=string.Empty;
							Plf.Ui.Ramco.Utility.MLLaunchState oMLState = new Plf.Ui.Ramco.Utility.MLLaunchState();
							// Launch content is looked up by component, activity, screen and tab,
							// and the helper is cleared after use.
							xmlMLLaunchData = oMLState.GetLaunchContent("NCDCN","ims_cdcnadddcn","ims_cdcnaddaccmain",sTabName,null);
							oMLState.Clear();
							if(string.IsNullOrEmpty(xmlMLLaunchData))
							{
								// With no launch content, a default hides views 15 to 20 of
								// mlmlsearchresults. Unlike the blocks below, "st" is therefore
								// always appended.
								xmlMLLaunchData = "<mlmlsearchresults><views><vw n='15' visible='n'/><vw n='16' visible='n'/><vw n='17' visible='n'/><vw n='18' visible='n'/><vw n='19' visible='n'/><vw n='20' visible='n'/></views></mlmlsearchresults>";
							}
							XmlElement an_MLElement = nodeScreenInfo.OwnerDocument.CreateElement("st");
							an_MLElement.InnerXml = xmlMLLaunchData;
							nodeScreenInfo.AppendChild(an_MLElement);

							//For Glossary
							string xmlGlossaryData=string.Empty;
							Plf.Ui.Ramco.Utility.Glossary oGlossary = new Plf.Ui.Ramco.Utility.Glossary();
							// Glossary text depends on the login language, and the "glossary"
							// element is added only when the text is non-empty.
							xmlGlossaryData = oGlossary.GetGlossaryContent("NCDCN","ims_cdcnadddcn","ims_cdcnaddaccmain",sTabName,(string)iContext.GetContextValue("SCT_LOGINLANGID"),null);
							oGlossary.Clear();
							if(!string.IsNullOrEmpty(xmlGlossaryData))
							{
								XmlElement an_GlossaryElement = nodeScreenInfo.OwnerDocument.CreateElement("glossary");
								an_GlossaryElement.InnerXml = xmlGlossaryData;
								nodeScreenInfo.AppendChild(an_GlossaryElement);
							}

							//To display the Control Extensions
							string xmlCE=string.Empty;
							// "controlextensions", "ddt" and "dce" follow the same rule: each is
							// appended only when its helper returns a non-empty string.
							xmlCE = controlExtensions.GetCEIconDetails("1","NCDCN","ims_cdcnadddcn","ims_cdcnaddaccmain",String.Empty);
							if(!string.IsNullOrEmpty(xmlCE))
							{
								XmlElement an_XmlCEElement = nodeScreenInfo.OwnerDocument.CreateElement("controlextensions");
								an_XmlCEElement.InnerXml = xmlCE;
								nodeScreenInfo.AppendChild(an_XmlCEElement);
							}
 
							//To display the DataDrivenControls
							string xmlDDT=string.Empty;
							xmlDDT = oDDTask.GetDDTDetails("1", "NCDCN", "ims_cdcnadddcn","ims_cdcnaddaccmain");
							if(!string.IsNullOrEmpty(xmlDDT))
							{
								XmlElement an_XmlDDTElement = nodeScreenInfo.OwnerDocument.CreateElement("ddt");
								an_XmlDDTElement.InnerXml = xmlDDT;
								nodeScreenInfo.AppendChild(an_XmlDDTElement);
							}

							string xmlSearchData=string.Empty;
							Plf.Ui.Ramco.Utility.DynamicClientEvent oDCE = new Plf.Ui.Ramco.Utility.DynamicClientEvent();
							xmlSearchData = oDCE.GetEventDetails("NCDCN","ims_cdcnadddcn","ims_cdcnaddaccmain");
							oDCE.Clear();
							if(!string.IsNullOrEmpty(xmlSearchData))
							{
								XmlElement an_XmlSearchElement = nodeScreenInfo.OwnerDocument.CreateElement("dce");
								an_XmlSearchElement.InnerXml = xmlSearchData;
								nodeScreenInfo.AppendChild(an_XmlSearchElement);
							}
						}
						catch( Exception )
						{
							// this exception is thrown to support the mandatory validations during click of NEXT and FINISH button
						}

					break;
 
					default :
						// Tab names other than empty are valid only when iEDKEIExists is set, and
						// the base class then produces the whole tab.
						if( !iEDKEIExists )
						{
							throw new Exception("Invalid TabName");
						}
						base.GetScreenData(sTabName,nodeScreenInfo);
						break;
				}
				if(bActEx)
				{
					// The end hook runs only when every step above succeeded.
					objActEx.GetScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
				}
			}
			catch(Exception ex)
			{
				if(bActEx)
				{
					// The error hook gets the exception by ref before logging, so it can act on
					// the error before the message is built.
					objActEx.GetScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htContextItems, ref ex);
				}
				// The logged text includes the node's OuterXml, which holds everything appended
				// before the failure, under message code ILBO0016.
				FillMessageObject("ims_cdcnaddaccmain : "+"GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")","ILBO0016",ex.Message);
				// The error is rethrown with the original exception as its inner exception, so the
				// caller still sees the underlying failure.
				throw new Exception(ex.Message,ex);
			}
			//----Function body ends(GetScreenData)----
		}
	}
}
