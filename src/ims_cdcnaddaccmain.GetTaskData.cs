/*
 * Adds control data for one tab and task pair to the XML node the caller passes in as
 * nodeScreenInfo. GetTaskData first appends an empty "ci" element to that node and passes the call
 * to ctrlState, then switches on the lowercased tab and task names. Each task calls RenderAsXML in
 * HiddenControlModel mode on a fixed list of control fields, with "ci" as the target. Only the
 * empty tab name is handled here; other tabs, and tasks not listed, go to the base class when
 * base.iEDKEIExists is set. Optional hooks, control extensions and link handlers run around this,
 * and every failure is logged and rethrown wrapped.
 */
using System;
using System.Xml;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.AsyncResult;
using Ramco.Ddt.Services.Web.Proxy.Internal;
using Ramco.VW.RT.Infra;
using Plf.Core.Infra.Error;
using Plf.Ui.Ramco.Utility;
using Ramco.VW.RT.Util;
namespace ims_cdcnadddcn
{
    internal sealed partial class ims_cdcnaddaccmain : CILBO
    {
        /// <summary>
        /// Returns nothing; all output goes into nodeScreenInfo, which must already belong to an
        /// XmlDocument because its OwnerDocument is used to create the "ci" child. The steps run in
        /// a fixed order: the start hook, session context, the "ci" element, the state update, the
        /// tab and task switch, the end hook, control extensions, then the link handler. Any
        /// exception from these steps reaches the single catch block. That block logs it with code
        /// ILBO0017 and throws a new Exception with the same message, so callers always get a
        /// wrapping Exception whose InnerException holds the cause.
        /// </summary>
        public override void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
        {
            string sILBOName = string.Empty;
            XmlDocument xmlDoc = new System.Xml.XmlDocument();
            // Everything, including the hook calls and the base-class fallbacks, runs inside this
            // try. An "Invalid TabName" thrown further down is caught by this method's own catch
            // block and rethrown with the same message. It does not leave the method unwrapped.
            try
            {
                // When bActEx is true, objActEx gets the first look at the request. All three
                // arguments go by reference, so the hook can change the tab name, the task name or
                // even the node to fill. The switch below then works on those values, not on what
                // the caller passed in. If bActEx is false, objActEx is never touched, either
                // here, at the end or in the catch block.
                if (this.bActEx == true)
                {
                    objActEx.GetTaskData_Start(ref sTabName, ref sTaskName, ref nodeScreenInfo);
                }
                // The session manager is read from the ASP.NET session under the key
                // "SessionManager" with a direct cast. If that entry is missing, the cast gives
                // null, GetContextObject throws a NullReferenceException, and the catch block
                // wraps it before any rendering happens. The cast also fails, with
                // InvalidCastException, if the stored object does not implement ISessionManager.
                ISessionManager objSessMgr = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                // GetContextObject is called before any control renders, so whatever it sets up on
                // the session side is in place by the time the RenderAsXML calls below run. Its
                // return value is not stored in this method.
                objSessMgr.GetContextObject();
                // The new element must be made by the document that owns nodeScreenInfo.
                // XmlNode.AppendChild throws an ArgumentException for a node created by a
                // different XmlDocument, so building "ci" from a fresh document would fail at the
                // next step.
                XmlDocument xOwnerDoc = nodeScreenInfo.OwnerDocument;
                // nodeLBO is the "ci" element and is the one target for everything this method
                // renders. Every RenderAsXML call in the switch, the control extensions and the
                // link handler all receive nodeLBO, not nodeScreenInfo. Each call therefore adds a
                // new "ci" element under nodeScreenInfo; nothing here looks for or reuses an
                // existing one.
                XmlElement nodeLBO = xOwnerDoc.CreateElement("ci");
                // The element is attached before ctrlState is called. That way the state update
                // already sees the "ci" child inside nodeScreenInfo, and nodeLBO stays part of the
                // caller's tree whatever happens later.
                nodeScreenInfo.AppendChild(nodeLBO);
                // The class name "ims_cdcnaddaccmain", the current tab and task, and the literal
                // "USER" go to ctrlState along with nodeScreenInfo by reference. Because it is
                // passed by ref, this call may rebind nodeScreenInfo. nodeLBO still points at the
                // element created above, and that element is what the later control extension and
                // link calls receive.
                ctrlState.UpdateTaskDataState("ims_cdcnaddaccmain", sTabName, sTaskName, "USER", ref nodeScreenInfo);

                // The tab name is lowercased before matching, so the case labels must be written
                // in lower case. For example, "" stays "" and reaches the task switch, while
                // "Main" becomes "main" and falls to the default branch. A null sTabName throws a
                // NullReferenceException at ToLower, which the catch block wraps like any other
                // failure.
                switch (sTabName.ToLower())
                {
                    // The empty string is the only tab this class handles itself. Every task below
                    // belongs to it, and any other tab name is left to the base class or rejected
                    // in the outer default branch.
                    case "":
                        {
                            // Task names are lowercased the same way. For example,
                            // "CDCMainSCFinancUI" becomes "cdcmainscfinancui" and runs the body it
                            // shares with "cdcmainscaccoutui". Each label selects a fixed list of
                            // control fields, and each field's RenderAsXML is called with
                            // HiddenControlModel and nodeLBO. The calls run in alphabetical order
                            // of field name within each list. A null sTaskName throws at ToLower
                            // and goes to the catch block.
                            switch (sTaskName.ToLower())
                            {
                                //CDCN Account UI
                                case "cdcmainscaccounui":
                                    {
                                        // This task renders sixteen controls:
                                        // m_conhdnhdnrt_stcontrol, the fourteen m_conitk_ fields
                                        // (two date, two datetime, one longtext, four numeric,
                                        // five text) and m_conmlmlsearchresults.
                                        // "cdcmainscusage1ui" further down renders exactly the
                                        // same sixteen. A change to one of the two lists does not
                                        // carry over to the other.
                                        this.m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_date_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_date_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_datetime_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_datetime_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_longtext_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_03.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_04.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_03.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_04.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_05.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        // m_conmlmlsearchresults is rendered by this task and by
                                        // some of the other UI tasks, but not by
                                        // "cdcmainscaccoutui", "cdcmainscfinancui",
                                        // "cdcmainsccurrenui", "cdcmainscdocumcui",
                                        // "cdcmainscrefereui" or "cdcmainscschemcui".
                                        this.m_conmlmlsearchresults.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                    }
                                    break;
                                // The label "cdcmainscaccoutui" has no body of its own. C# lets
                                // stacked labels share one section, so both "cdcmainscaccoutui"
                                // and "cdcmainscfinancui" run the same 64 calls. Putting any
                                // statement between the two labels would split them, and the first
                                // label would then need its own break.
                                case "cdcmainscaccoutui":
                                case "cdcmainscfinancui":
                                    {
                                        // The combo fields here are nine: account code, currency,
                                        // doc type, document category, finance book, generation
                                        // type, mode, numbering type and receipt method.
                                        // m_concmbaddressid, m_concmbbilltype and
                                        // m_concmbpropertyno are not rendered for these two tasks.
                                        // That differs from the wider sets in "cdcmainsccdcnactr"
                                        // and "cdcmainscdocumtui".
                                        this.m_concmbaccountcode.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbcurrency.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbdoctype.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbdocumentcategory.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbfinancebook.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbgenerationtype.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbmode.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbnumberingtype.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbreceiptmethod.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        // Fourteen m_condsp fields follow, including
                                        // m_condspschemename and m_condspcreationby. The same
                                        // fourteen appear in several other UI tasks.
                                        // "cdcmainscdocumcui" drops m_condspcreationby, and
                                        // "cdcmainsccdcnadtr" drops m_condspschemename.
                                        this.m_condspaccountdescription.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspcreateddate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspcreationby.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspcustomername.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspexchangerate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspfinancebookdesc.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspmodifiedby.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspmodifieddate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condsppayinfo.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condsppaysch.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condsppurpose.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspschemename.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspstatus.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condsptotalamount.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        // This hidden block has seventeen fields. It includes
                                        // m_conhdng2cdcnadddcnlnk13a but not m_conhdng3cdcnvwlnk1.
                                        // Losing the g2 field is the only thing that separates
                                        // this list from "cdcmainsccurrenui".
                                        this.m_conhdnactivityid.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncdcnadddcnlnk13.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncdcnadddcnlnk2.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncdcnadddcnlnk22.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncdcnadddcnmodlnk2.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncdcnattnotelnk.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncsouinstance.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdndocumenttype.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdng2cdcnadddcnlnk13a.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdng3cdcnaulnk1.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnguid.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnhidden_control1.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnhidden_control2.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnhidden1.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnouinstid.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdntimestamp.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        // Every task case except the header placeholders renders
                                        // all fourteen m_conitk_ fields together with
                                        // m_conhdnhdnrt_stcontrol. A new UI-style task copied from
                                        // any of these lists will carry them automatically.
                                        this.m_conitk_date_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_date_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_datetime_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_datetime_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_longtext_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_03.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_04.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_03.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_04.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_05.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        // The ten m_contxt fields close the list. Comments,
                                        // customer code, the three customer note fields, document
                                        // date, document number, due date, reference code and
                                        // scheme code are all present for this pair of tasks.
                                        this.m_contxtcomments.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtcust_code.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtcustomernoteamount.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtcustomernotedate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtcustomernoteno.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtdocumentdate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtdocumentno.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtduedate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtreferencecode.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtschemecode.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                    }
                                    break;
                                case "cdcmainsccdcnactr":
                                    {
                                        // This task renders the full set of 69 controls. It has
                                        // twelve combos, adding address id, bill type and property
                                        // number to the nine above. It also adds
                                        // m_conhdng3cdcnvwlnk1 next to the g2 link field, and it
                                        // adds m_conmlmlsearchresults. "cdcmainscmode1ui" is this
                                        // same list without the two g2/g3 link fields named above.
                                        this.m_concmbaccountcode.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbaddressid.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbbilltype.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbcurrency.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbdoctype.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbdocumentcategory.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbfinancebook.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbgenerationtype.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbmode.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbnumberingtype.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbpropertyno.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbreceiptmethod.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspaccountdescription.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspcreateddate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspcreationby.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspcustomername.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspexchangerate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspfinancebookdesc.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspmodifiedby.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspmodifieddate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condsppayinfo.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condsppaysch.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condsppurpose.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspschemename.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspstatus.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condsptotalamount.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnactivityid.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncdcnadddcnlnk13.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncdcnadddcnlnk2.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncdcnadddcnlnk22.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncdcnadddcnmodlnk2.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncdcnattnotelnk.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncsouinstance.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdndocumenttype.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdng2cdcnadddcnlnk13a.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdng3cdcnaulnk1.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        // m_conhdng3cdcnvwlnk1 is rendered by three tasks only:
                                        // this one, "cdcmainsccdcnadtr" and "cdcmainscschemcui".
                                        this.m_conhdng3cdcnvwlnk1.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnguid.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnhidden_control1.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnhidden_control2.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnhidden1.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnouinstid.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdntimestamp.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_date_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_date_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_datetime_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_datetime_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_longtext_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_03.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_04.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_03.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_04.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_05.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        // This task does render the search results field, between
                                        // the m_conitk_ block and the m_contxt block, following
                                        // the alphabetical order.
                                        this.m_conmlmlsearchresults.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtcomments.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtcust_code.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtcustomernoteamount.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtcustomernotedate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtcustomernoteno.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtdocumentdate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtdocumentno.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtduedate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtreferencecode.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtschemecode.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                    }
                                    break;
                                case "cdcmainsccdcnadtr":
                                    {
                                        // This task has 66 calls: the "cdcmainsccdcnactr" list
                                        // minus three fields. m_concmbpropertyno,
                                        // m_condspschemename and m_conhdng2cdcnadddcnlnk13a are
                                        // not rendered here. It is the only UI task that leaves
                                        // out m_condspschemename, while it still renders
                                        // m_contxtschemecode further down.
                                        this.m_concmbaccountcode.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbaddressid.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbbilltype.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbcurrency.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbdoctype.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbdocumentcategory.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbfinancebook.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbgenerationtype.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbmode.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbnumberingtype.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbreceiptmethod.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspaccountdescription.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspcreateddate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspcreationby.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspcustomername.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspexchangerate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspfinancebookdesc.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspmodifiedby.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspmodifieddate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condsppayinfo.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condsppaysch.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condsppurpose.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspstatus.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        // Unlike every other UI task, no m_condspschemename call
                                        // sits between purpose and status here. Status follows
                                        // purpose directly.
                                        this.m_condsptotalamount.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        // Ten of the eleven hidden link fields used by
                                        // "cdcmainsccdcnactr" appear here. Only the g2 field is
                                        // missing, while both g3 fields are kept.
                                        this.m_conhdnactivityid.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncdcnadddcnlnk13.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncdcnadddcnlnk2.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncdcnadddcnlnk22.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncdcnadddcnmodlnk2.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncdcnattnotelnk.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncsouinstance.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdndocumenttype.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdng3cdcnaulnk1.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdng3cdcnvwlnk1.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnguid.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnhidden_control1.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnhidden_control2.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnhidden1.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnouinstid.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdntimestamp.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_date_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_date_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_datetime_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_datetime_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_longtext_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_03.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_04.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_03.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_04.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_05.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conmlmlsearchresults.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtcomments.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtcust_code.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtcustomernoteamount.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtcustomernotedate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtcustomernoteno.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtdocumentdate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtdocumentno.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtduedate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtreferencecode.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtschemecode.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                    }
                                    break;
                                case "cdcmainsccurrenui":
                                    {
                                        // This list has 63 calls. It matches the
                                        // "cdcmainscaccoutui" and "cdcmainscfinancui" list exactly
                                        // except that m_conhdng2cdcnadddcnlnk13a is not rendered.
                                        // Like that list, it has no address id, bill type,
                                        // property number or search results fields.
                                        this.m_concmbaccountcode.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbcurrency.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbdoctype.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbdocumentcategory.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbfinancebook.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbgenerationtype.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbmode.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbnumberingtype.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbreceiptmethod.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspaccountdescription.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspcreateddate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspcreationby.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspcustomername.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspexchangerate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspfinancebookdesc.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspmodifiedby.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspmodifieddate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condsppayinfo.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condsppaysch.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condsppurpose.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspschemename.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspstatus.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condsptotalamount.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnactivityid.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncdcnadddcnlnk13.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncdcnadddcnlnk2.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncdcnadddcnlnk22.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncdcnadddcnmodlnk2.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncdcnattnotelnk.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncsouinstance.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdndocumenttype.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdng3cdcnaulnk1.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnguid.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnhidden_control1.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnhidden_control2.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnhidden1.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnouinstid.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdntimestamp.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_date_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_date_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_datetime_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_datetime_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_longtext_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_03.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_04.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_03.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_04.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_05.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtcomments.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtcust_code.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtcustomernoteamount.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtcustomernotedate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtcustomernoteno.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtdocumentdate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtdocumentno.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtduedate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtreferencecode.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtschemecode.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                    }
                                    break;
                                case "cdcmainscdocumcui":
                                    {
                                        // This task has 60 calls and is the narrowest of the full
                                        // UI lists apart from "cdcmainscrefereui". Its eight
                                        // combos drop generation type, numbering type, receipt
                                        // method and address id but keep bill type and property
                                        // number. m_condspcreationby is skipped. Among the hidden
                                        // fields, m_conhdncdcnadddcnlnk2 and the g2 field are not
                                        // rendered.
                                        this.m_concmbaccountcode.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbbilltype.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbcurrency.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbdoctype.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbdocumentcategory.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbfinancebook.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbmode.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbpropertyno.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspaccountdescription.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspcreateddate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspcustomername.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspexchangerate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspfinancebookdesc.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspmodifiedby.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspmodifieddate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condsppayinfo.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condsppaysch.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condsppurpose.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspschemename.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspstatus.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condsptotalamount.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        // The hidden block here has fifteen fields.
                                        // m_conhdncdcnadddcnlnk13 goes straight to
                                        // m_conhdncdcnadddcnlnk22, with no m_conhdncdcnadddcnlnk2
                                        // call in between as in most other UI tasks.
                                        this.m_conhdnactivityid.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncdcnadddcnlnk13.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncdcnadddcnlnk22.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncdcnadddcnmodlnk2.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncdcnattnotelnk.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncsouinstance.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdndocumenttype.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdng3cdcnaulnk1.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnguid.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnhidden_control1.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnhidden_control2.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnhidden1.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnouinstid.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdntimestamp.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_date_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_date_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_datetime_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_datetime_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_longtext_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_03.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_04.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_03.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_04.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_05.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtcomments.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtcust_code.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtcustomernoteamount.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtcustomernotedate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtcustomernoteno.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtdocumentdate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtdocumentno.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtduedate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtreferencecode.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtschemecode.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                    }
                                    break;
                                case "cdcmainscdocumtui":
                                    {
                                        // This task renders 70 controls, the largest list in the
                                        // method. It is the "cdcmainscmode1ui" list plus
                                        // m_condspolddocumentno, m_condspreferenceinvoiceno and
                                        // m_conhdng2cdcnadddcnlnk13a. It does not render
                                        // m_conhdng3cdcnvwlnk1.
                                        this.m_concmbaccountcode.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbaddressid.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbbilltype.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbcurrency.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbdoctype.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbdocumentcategory.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbfinancebook.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbgenerationtype.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbmode.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbnumberingtype.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbpropertyno.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbreceiptmethod.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspaccountdescription.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspcreateddate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspcreationby.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspcustomername.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspexchangerate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspfinancebookdesc.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspmodifiedby.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspmodifieddate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        // m_condspolddocumentno is rendered in only two places:
                                        // here and in the "cdcmainscdocumthp" placeholder. Any
                                        // other task reaches the client without it.
                                        this.m_condspolddocumentno.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condsppayinfo.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condsppaysch.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condsppurpose.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        // This is the only call to m_condspreferenceinvoiceno
                                        // anywhere in the method.
                                        this.m_condspreferenceinvoiceno.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspschemename.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspstatus.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condsptotalamount.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnactivityid.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncdcnadddcnlnk13.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncdcnadddcnlnk2.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncdcnadddcnlnk22.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncdcnadddcnmodlnk2.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncdcnattnotelnk.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncsouinstance.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdndocumenttype.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdng2cdcnadddcnlnk13a.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdng3cdcnaulnk1.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnguid.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnhidden_control1.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnhidden_control2.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnhidden1.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnouinstid.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdntimestamp.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_date_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_date_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_datetime_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_datetime_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_longtext_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_03.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_04.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_03.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_04.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_05.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conmlmlsearchresults.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtcomments.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtcust_code.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtcustomernoteamount.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtcustomernotedate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtcustomernoteno.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtdocumentdate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtdocumentno.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtduedate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtreferencecode.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtschemecode.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                    }
                                    break;
                                case "cdcmainscmode1ui":
                                    {
                                        // This task has 67 calls. It is the "cdcmainsccdcnactr"
                                        // list without m_conhdng2cdcnadddcnlnk13a and
                                        // m_conhdng3cdcnvwlnk1. It keeps all twelve combos, all
                                        // fourteen display fields, the search results field and
                                        // all ten text fields.
                                        this.m_concmbaccountcode.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbaddressid.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbbilltype.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbcurrency.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbdoctype.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbdocumentcategory.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbfinancebook.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbgenerationtype.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbmode.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbnumberingtype.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbpropertyno.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbreceiptmethod.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspaccountdescription.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspcreateddate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspcreationby.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspcustomername.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspexchangerate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspfinancebookdesc.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspmodifiedby.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspmodifieddate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condsppayinfo.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condsppaysch.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condsppurpose.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspschemename.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspstatus.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condsptotalamount.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnactivityid.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncdcnadddcnlnk13.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncdcnadddcnlnk2.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncdcnadddcnlnk22.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncdcnadddcnmodlnk2.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncdcnattnotelnk.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncsouinstance.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdndocumenttype.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdng3cdcnaulnk1.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnguid.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnhidden_control1.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnhidden_control2.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnhidden1.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnouinstid.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdntimestamp.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_date_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_date_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_datetime_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_datetime_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_longtext_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_03.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_04.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_03.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_04.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_05.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conmlmlsearchresults.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtcomments.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtcust_code.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtcustomernoteamount.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtcustomernotedate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtcustomernoteno.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtdocumentdate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtdocumentno.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtduedate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtreferencecode.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtschemecode.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                    }
                                    break;
                                case "cdcmainscrefereui":
                                    {
                                        // This task has 55 calls. Its ten combos drop generation
                                        // type and numbering type but keep address id, bill type,
                                        // property number and receipt method. The fourteen display
                                        // fields are the usual set.
                                        this.m_concmbaccountcode.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbaddressid.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbbilltype.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbcurrency.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbdoctype.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbdocumentcategory.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbfinancebook.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbmode.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbpropertyno.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbreceiptmethod.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspaccountdescription.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspcreateddate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspcreationby.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspcustomername.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspexchangerate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspfinancebookdesc.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspmodifiedby.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspmodifieddate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condsppayinfo.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condsppaysch.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condsppurpose.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspschemename.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspstatus.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condsptotalamount.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        // Only nine hidden fields are rendered here. None of the
                                        // m_conhdncdcn link fields, neither g2/g3 field, and no
                                        // m_conhdnhidden1 appear, so this task sends none of the
                                        // hidden link values that the other full lists carry.
                                        this.m_conhdnactivityid.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncsouinstance.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdndocumenttype.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnguid.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnhidden_control1.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnhidden_control2.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnouinstid.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdntimestamp.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_date_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_date_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_datetime_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_datetime_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_longtext_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_03.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_04.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_03.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_04.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_05.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        // The text block has eight fields. m_contxtdocumentdate
                                        // and m_contxtduedate are left out, but the customer code,
                                        // document number, reference code and scheme code are
                                        // kept.
                                        this.m_contxtcomments.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtcust_code.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtcustomernoteamount.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtcustomernotedate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtcustomernoteno.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtdocumentno.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtreferencecode.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtschemecode.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                    }
                                    break;
                                case "cdcmainscschemcui":
                                    {
                                        // This task has 65 calls. It has ten combos, without
                                        // address id and property number but with bill type and
                                        // generation type. It has the full fourteen display fields
                                        // and eighteen hidden fields, including both
                                        // m_conhdng2cdcnadddcnlnk13a and m_conhdng3cdcnvwlnk1. It
                                        // does not render m_conmlmlsearchresults.
                                        this.m_concmbaccountcode.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbbilltype.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbcurrency.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbdoctype.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbdocumentcategory.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbfinancebook.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbgenerationtype.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbmode.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbnumberingtype.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_concmbreceiptmethod.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspaccountdescription.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspcreateddate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspcreationby.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspcustomername.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspexchangerate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspfinancebookdesc.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspmodifiedby.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspmodifieddate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condsppayinfo.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condsppaysch.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condsppurpose.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspschemename.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condspstatus.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_condsptotalamount.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnactivityid.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncdcnadddcnlnk13.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncdcnadddcnlnk2.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncdcnadddcnlnk22.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncdcnadddcnmodlnk2.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncdcnattnotelnk.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdncsouinstance.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdndocumenttype.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdng2cdcnadddcnlnk13a.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdng3cdcnaulnk1.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdng3cdcnvwlnk1.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnguid.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnhidden_control1.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnhidden_control2.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnhidden1.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdnouinstid.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conhdntimestamp.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_date_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_date_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_datetime_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_datetime_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_longtext_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_03.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_04.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_03.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_04.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_05.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        // Here, and only here among the UI tasks,
                                        // m_contxtcust_code is not rendered. The text block runs
                                        // from comments straight to the customer note amount.
                                        this.m_contxtcomments.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtcustomernoteamount.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtcustomernotedate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtcustomernoteno.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtdocumentdate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtdocumentno.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtduedate.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtreferencecode.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtschemecode.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                    }
                                    break;
                                case "cdcmainscusage1ui":
                                    {
                                        // These sixteen calls match "cdcmainscaccounui" one for
                                        // one: the rt_stcontrol hidden field, the fourteen
                                        // m_conitk_ fields and the search results field. None of
                                        // the combo, display or text fields are included.
                                        this.m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_date_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_date_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_datetime_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_datetime_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_longtext_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_03.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_numeric_04.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_01.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_02.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_03.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_04.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conitk_text_05.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_conmlmlsearchresults.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                    }
                                    break;
                                //CDCN Account Header Placeholder
                                case "cdcmainscaccounhp":
                                    {
                                        // The header placeholder tasks render only a few fields
                                        // each and never the m_conitk_ set or
                                        // m_conhdnhdnrt_stcontrol. This one sends only
                                        // m_conmlmlsearchresults, the same single call made for
                                        // "cdcmainscanalyshp", "cdcmainsccostcehp",
                                        // "cdcmainscrefdonhp" and "cdcmainscusage1hp".
                                        this.m_conmlmlsearchresults.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                    }
                                    break;
                                //GLC-CDC Account Analysisn List Placeholder
                                case "cdcmainscanalyshp":
                                    {
                                        // A single call: only the search results field is rendered
                                        // for this placeholder task.
                                        this.m_conmlmlsearchresults.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                    }
                                    break;
                                //GLC-CDC Cost Center List Placeholder
                                case "cdcmainsccostcehp":
                                    {
                                        // Same single call as the other search-results
                                        // placeholders; nothing else reaches nodeLBO for this
                                        // task.
                                        this.m_conmlmlsearchresults.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                    }
                                    break;
                                //CDCN Voucher Header Placeholder
                                case "cdcmainscdocumthp":
                                    {
                                        // This placeholder sends the old document number and the
                                        // current document number together. It is one of only two
                                        // tasks that render m_condspolddocumentno; the other is
                                        // "cdcmainscdocumtui".
                                        this.m_condspolddocumentno.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtdocumentno.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                    }
                                    break;
                                //Reference donor Header Placeholder
                                case "cdcmainscrefdonhp":
                                    {
                                        // Again only the search results field is rendered for this
                                        // placeholder.
                                        this.m_conmlmlsearchresults.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                    }
                                    break;
                                //Referer Header Placeholder
                                case "cdcmainscreferehp":
                                    {
                                        // Three fields for this placeholder: the customer name
                                        // display, the customer code text and the reference code
                                        // text. The full list behind it, "cdcmainscrefereui",
                                        // renders all three as well.
                                        this.m_condspcustomername.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtcust_code.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtreferencecode.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                    }
                                    break;
                                //Scheme Header Placeholder
                                case "cdcmainscschemchp":
                                    {
                                        // The scheme name display and the scheme code text are the
                                        // only fields sent for this placeholder. Both are also
                                        // part of the "cdcmainscschemcui" list.
                                        this.m_condspschemename.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                        this.m_contxtschemecode.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                    }
                                    break;
                                //GLC-CDC Main Usage Header Placeholder
                                case "cdcmainscusage1hp":
                                    {
                                        // Only the search results field, matching the other list
                                        // placeholders.
                                        this.m_conmlmlsearchresults.RenderAsXML(RenderType.HiddenControlModel, nodeLBO);
                                    }
                                    break;
                                default:
                                    // Any task name in the empty tab that has no label above goes
                                    // to the base class, but only when base.iEDKEIExists is true.
                                    // When it is false, nothing is rendered and no exception is
                                    // thrown. The method continues to the end hook and extensions
                                    // with an empty "ci" element, unlike the outer default, which
                                    // throws.
                                    if (base.iEDKEIExists)
                                    {
                                        base.GetTaskData(sTabName, sTaskName, nodeScreenInfo);
                                    }
                                    break;
                            }//end of task switch statement
                        }
                        // Ends the empty-tab section. Control then skips the outer default and
                        // goes on to the end hook, whichever task case ran.
                        break;
                    default:
                        // Every tab name other than "" is passed to the base class unchanged when
                        // base.iEDKEIExists is true. The arguments passed are the possibly
                        // hook-modified sTabName and sTaskName and the current nodeScreenInfo. The
                        // "ci" element added above stays in place, and the later extension and
                        // link calls still target it.
                        if (base.iEDKEIExists)
                        {
                            base.GetTaskData(sTabName, sTaskName, nodeScreenInfo);
                        }
                        else
                        {
                            // With no base handler available, an unknown tab is an error. This
                            // exception is caught by the catch block below, logged with the tab
                            // and task names, and rethrown as a new Exception whose message is
                            // still "Invalid TabName". The end hook, extensions and link handler
                            // do not run on this path.
                            throw new Exception("Invalid TabName");
                        }
                        break;
                }//end of switch statement
                // The end hook runs after rendering, whether the task was handled here or by the
                // base class. Like the start hook, it receives the three arguments by reference.
                // Nothing in this method reads them again afterwards except the catch block's log
                // line if a later step throws.
                if (bActEx == true)
                {
                    objActEx.GetTaskData_End(ref sTabName, ref sTaskName, ref nodeScreenInfo);
                }
                // Control extensions run after the end hook and receive this object cast to IILBO
                // plus nodeLBO as the target. Anything they add lands in the same "ci" element,
                // after the controls rendered by the switch.
                if (hasControlExtensions == true)
                {
                    controlExtensions.GetTaskData((IILBO)this, sTabName, sTaskName, nodeLBO);
                }
                // The link handler oDlink runs last, with the same IILBO cast and the same "ci"
                // target. If the extensions throw, it is skipped and the error goes to the catch
                // block.
                if (bLink == true)
                {
                    oDlink.GetTaskData((IILBO)this, sTabName, sTaskName, nodeLBO);
                }
            }//end of try block
            catch (Exception e)
            {
                // The error hook sees the exception by reference, so objActEx can swap it for
                // another one. Whatever e holds after this call is the one logged and wrapped
                // below.
                if (bActEx == true)
                {
                    objActEx.GetTaskData_ErrHdlr(ref sTabName, ref sTaskName, ref nodeScreenInfo, ref e);
                }
                // The log entry records the method name, the tab and task values as they stand at
                // this point, and the full OuterXml of nodeScreenInfo, under code ILBO0017 with
                // the exception message. Since nodeScreenInfo already holds the "ci" element, the
                // logged XML includes whatever had been rendered before the failure.
                FillMessageObject("ims_cdcnaddaccmain : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
                // The original exception becomes InnerException of a new Exception with the same
                // message. Callers can match on the message text, for example "Invalid TabName",
                // but the type is always Exception.
                throw new Exception(e.Message, e);
            }
        }//end of GetTaskData
    }//end of Interface Class
}//end of Namespace
