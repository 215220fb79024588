/*
 * Copies values arriving for link "335055" into this page's controls, and hands values for any
 * other link to the base class, the control extensions or the dynamic link handler. Header fields
 * go to single controls at instance 0. Line-level fields go to a column of the multiline
 * m_conmlmlsearchresults at row nInstance. When bActEx is set, objActEx is called before the
 * write, after it and on failure, with the same arguments passed by ref. GetVariable follows the
 * same hook-then-base pattern and returns null when the base is not used.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Xml.XPath;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Controls;
using Plf.Itk.Ramco.Callout;
using Plf.Ui.Ramco.Utility;
namespace ims_cdcnadddcn
{
    #region Class ims_cdcnaddaccmain

    internal sealed partial class ims_cdcnaddaccmain: CILBO
    {
            #region Methods
            
            
     
        /// <summary>
        /// Works in two stages: the link id picks a branch, then the data item name picks the
        /// target control. The name checks are separate ifs rather than else-ifs, but every name is
        /// distinct, so at most one branch runs. A name not listed under link "335055" is ignored
        /// without error, and the value is not passed on to the default handlers.
        /// </summary>
        public override void SetDataItem(String sLinkID, String sDataItemName, Int64 nInstance, String sValue)
        {

            try
            {
                
                // The start hook runs before the switch and takes its arguments by ref, so it can
                // replace sLinkID, sDataItemName, nInstance or sValue before they are dispatched.
                // Any change it makes decides which branch below is taken.
                if(bActEx)
                {
                    objActEx.SetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
                }


                 
                // Only link id "335055" is mapped in this method. Every other id goes to the
                // default branch, which calls the base class and optional handlers.
                switch(sLinkID)
                {
                  
                    case "335055":
                        
                        if (sDataItemName == "accountcode")
                        {
                             // Header controls are always written at instance 0, whatever
                             // nInstance holds, so a value sent with a non-zero instance still
                             // lands on the single control.
                             m_concmbaccountcode.SetControlValue("cmbaccountcode",sValue,0);
                        }
                        if (sDataItemName == "accountcodeml")
                        {
                             // Every grid write first sets the row's "modeflag" column to an empty
                             // string and then writes the value column at the same nInstance. For
                             // example, "accountcodeml" with nInstance 3 clears modeflag on row 3
                             // and then puts sValue into column key "1" of row 3.
                             m_conmlmlsearchresults.SetPagedControlValue("modeflag",String.Empty,nInstance);
                            // Grid columns are addressed by string keys rather than by control
                            // names. The data item "accountcodeml" uses key "1".
                            m_conmlmlsearchresults.SetControlValue("1",sValue,nInstance);
                        }
                        if (sDataItemName == "accountdescription")
                        {
                             m_condspaccountdescription.SetControlValue("dspaccountdescription",sValue,0);
                        }
                        if (sDataItemName == "accountdescription1")
                        {
                             // "accountdescription1" goes to grid column key "14", while
                             // "accountdescription" goes to the header display control. The two
                             // names reach different controls.
                             m_conmlmlsearchresults.SetPagedControlValue("modeflag",String.Empty,nInstance);
                            m_conmlmlsearchresults.SetControlValue("14",sValue,nInstance);
                        }
                        if (sDataItemName == "activityid")
                        {
                             // The hidden fields written in this method (the hdn* controls) use
                             // the same instance 0 rule as the visible header controls.
                             m_conhdnactivityid.SetControlValue("hdnactivityid",sValue,0);
                        }
                        if (sDataItemName == "addressid")
                        {
                             m_concmbaddressid.SetControlValue("cmbaddressid",sValue,0);
                        }
                        if (sDataItemName == "analysiscode")
                        {
                             m_conmlmlsearchresults.SetPagedControlValue("modeflag",String.Empty,nInstance);
                            // "analysiscode" goes to grid column key "11". The modeflag reset
                            // happens again on every grid write, even when several columns of the
                            // same row are filled one after another.
                            m_conmlmlsearchresults.SetControlValue("11",sValue,nInstance);
                        }
                        if (sDataItemName == "billtype")
                        {
                             m_concmbbilltype.SetControlValue("cmbbilltype",sValue,0);
                        }
                        if (sDataItemName == "cdcnadddcnlnk13")
                        {
                             m_conhdncdcnadddcnlnk13.SetControlValue("hdncdcnadddcnlnk13",sValue,0);
                        }
                        if (sDataItemName == "cdcnadddcnlnk2")
                        {
                             m_conhdncdcnadddcnlnk2.SetControlValue("hdncdcnadddcnlnk2",sValue,0);
                        }
                        if (sDataItemName == "cdcnadddcnlnk22")
                        {
                             m_conhdncdcnadddcnlnk22.SetControlValue("hdncdcnadddcnlnk22",sValue,0);
                        }
                        if (sDataItemName == "cdcnadddcnmodlnk2")
                        {
                             m_conhdncdcnadddcnmodlnk2.SetControlValue("hdncdcnadddcnmodlnk2",sValue,0);
                        }
                        if (sDataItemName == "cdcnattnotelnk")
                        {
                             m_conhdncdcnattnotelnk.SetControlValue("hdncdcnattnotelnk",sValue,0);
                        }
                        if (sDataItemName == "comments")
                        {
                             m_contxtcomments.SetControlValue("txtcomments",sValue,0);
                        }
                        if (sDataItemName == "costcenter")
                        {
                             // "costcenter" goes to grid column key "10" on row nInstance.
                             m_conmlmlsearchresults.SetPagedControlValue("modeflag",String.Empty,nInstance);
                            m_conmlmlsearchresults.SetControlValue("10",sValue,nInstance);
                        }
                        if (sDataItemName == "createddate")
                        {
                             m_condspcreateddate.SetControlValue("dspcreateddate",sValue,0);
                        }
                        if (sDataItemName == "creationby")
                        {
                             m_condspcreationby.SetControlValue("dspcreationby",sValue,0);
                        }
                        if (sDataItemName == "csou")
                        {
                             // This is the one mapping where the control name does not follow the
                             // item name: "csou" is written to rvwrt_lctxt_ou rather than to a
                             // control derived from "csou".
                             m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou",sValue,0);
                        }
                        if (sDataItemName == "csouinstance")
                        {
                             m_conhdncsouinstance.SetControlValue("hdncsouinstance",sValue,0);
                        }
                        if (sDataItemName == "currency")
                        {
                             m_concmbcurrency.SetControlValue("cmbcurrency",sValue,0);
                        }
                        if (sDataItemName == "cust_code")
                        {
                             m_contxtcust_code.SetControlValue("txtcust_code",sValue,0);
                        }
                        if (sDataItemName == "customername")
                        {
                             m_condspcustomername.SetControlValue("dspcustomername",sValue,0);
                        }
                        if (sDataItemName == "customernoteamount")
                        {
                             m_contxtcustomernoteamount.SetControlValue("txtcustomernoteamount",sValue,0);
                        }
                        if (sDataItemName == "customernotedate")
                        {
                             m_contxtcustomernotedate.SetControlValue("txtcustomernotedate",sValue,0);
                        }
                        if (sDataItemName == "customernoteno")
                        {
                             m_contxtcustomernoteno.SetControlValue("txtcustomernoteno",sValue,0);
                        }
                        if (sDataItemName == "debitcredit")
                        {
                             m_conmlmlsearchresults.SetPagedControlValue("modeflag",String.Empty,nInstance);
                            // "debitcredit" goes to grid column key "2".
                            m_conmlmlsearchresults.SetControlValue("2",sValue,nInstance);
                        }
                        if (sDataItemName == "doctype")
                        {
                             m_concmbdoctype.SetControlValue("cmbdoctype",sValue,0);
                        }
                        if (sDataItemName == "documentcategory")
                        {
                             m_concmbdocumentcategory.SetControlValue("cmbdocumentcategory",sValue,0);
                        }
                        if (sDataItemName == "documentdate")
                        {
                             m_contxtdocumentdate.SetControlValue("txtdocumentdate",sValue,0);
                        }
                        if (sDataItemName == "documentno")
                        {
                             m_contxtdocumentno.SetControlValue("txtdocumentno",sValue,0);
                        }
                        if (sDataItemName == "documenttype")
                        {
                             m_conhdndocumenttype.SetControlValue("hdndocumenttype",sValue,0);
                        }
                        if (sDataItemName == "duedate")
                        {
                             m_contxtduedate.SetControlValue("txtduedate",sValue,0);
                        }
                        if (sDataItemName == "exchangerate")
                        {
                             m_condspexchangerate.SetControlValue("dspexchangerate",sValue,0);
                        }
                        if (sDataItemName == "financebook")
                        {
                             m_concmbfinancebook.SetControlValue("cmbfinancebook",sValue,0);
                        }
                        if (sDataItemName == "financebookdesc")
                        {
                             m_condspfinancebookdesc.SetControlValue("dspfinancebookdesc",sValue,0);
                        }
                        if (sDataItemName == "g2cdcnadddcnlnk13a")
                        {
                             m_conhdng2cdcnadddcnlnk13a.SetControlValue("hdng2cdcnadddcnlnk13a",sValue,0);
                        }
                        if (sDataItemName == "g3cdcnaulnk1")
                        {
                             m_conhdng3cdcnaulnk1.SetControlValue("hdng3cdcnaulnk1",sValue,0);
                        }
                        if (sDataItemName == "g3cdcnvwlnk1")
                        {
                             m_conhdng3cdcnvwlnk1.SetControlValue("hdng3cdcnvwlnk1",sValue,0);
                        }
                        if (sDataItemName == "generationtype")
                        {
                             m_concmbgenerationtype.SetControlValue("cmbgenerationtype",sValue,0);
                        }
                        if (sDataItemName == "guid")
                        {
                             m_conhdnguid.SetControlValue("hdnguid",sValue,0);
                        }
                        if (sDataItemName == "hidden_control1")
                        {
                             m_conhdnhidden_control1.SetControlValue("hdnhidden_control1",sValue,0);
                        }
                        if (sDataItemName == "hidden_control2")
                        {
                             m_conhdnhidden_control2.SetControlValue("hdnhidden_control2",sValue,0);
                        }
                        if (sDataItemName == "hidden1")
                        {
                             m_conhdnhidden1.SetControlValue("hdnhidden1",sValue,0);
                        }
                        if (sDataItemName == "mode")
                        {
                             m_concmbmode.SetControlValue("cmbmode",sValue,0);
                        }
                        if (sDataItemName == "modifiedby")
                        {
                             m_condspmodifiedby.SetControlValue("dspmodifiedby",sValue,0);
                        }
                        if (sDataItemName == "modifieddate")
                        {
                             m_condspmodifieddate.SetControlValue("dspmodifieddate",sValue,0);
                        }
                        if (sDataItemName == "numberingtype")
                        {
                             m_concmbnumberingtype.SetControlValue("cmbnumberingtype",sValue,0);
                        }
                        if (sDataItemName == "olddocumentno")
                        {
                             m_condspolddocumentno.SetControlValue("dspolddocumentno",sValue,0);
                        }
                        if (sDataItemName == "ouinstid")
                        {
                             m_conhdnouinstid.SetControlValue("hdnouinstid",sValue,0);
                        }
                        if (sDataItemName == "payinfo")
                        {
                             m_condsppayinfo.SetControlValue("dsppayinfo",sValue,0);
                        }
                        if (sDataItemName == "paysch")
                        {
                             m_condsppaysch.SetControlValue("dsppaysch",sValue,0);
                        }
                        if (sDataItemName == "propertyno")
                        {
                             m_concmbpropertyno.SetControlValue("cmbpropertyno",sValue,0);
                        }
                        if (sDataItemName == "purpose")
                        {
                             m_condsppurpose.SetControlValue("dsppurpose",sValue,0);
                        }
                        if (sDataItemName == "receiptmethod")
                        {
                             m_concmbreceiptmethod.SetControlValue("cmbreceiptmethod",sValue,0);
                        }
                        if (sDataItemName == "refdocamount")
                        {
                             m_conmlmlsearchresults.SetPagedControlValue("modeflag",String.Empty,nInstance);
                            // "refdocamount", "refdocdate" and "refdocno" go to grid column keys
                            // "9", "8" and "7", in that order.
                            m_conmlmlsearchresults.SetControlValue("9",sValue,nInstance);
                        }
                        if (sDataItemName == "refdocdate")
                        {
                             m_conmlmlsearchresults.SetPagedControlValue("modeflag",String.Empty,nInstance);
                            m_conmlmlsearchresults.SetControlValue("8",sValue,nInstance);
                        }
                        if (sDataItemName == "refdocno")
                        {
                             m_conmlmlsearchresults.SetPagedControlValue("modeflag",String.Empty,nInstance);
                            m_conmlmlsearchresults.SetControlValue("7",sValue,nInstance);
                        }
                        if (sDataItemName == "referencecode")
                        {
                             m_contxtreferencecode.SetControlValue("txtreferencecode",sValue,0);
                        }
                        if (sDataItemName == "referenceinvoiceno")
                        {
                             m_condspreferenceinvoiceno.SetControlValue("dspreferenceinvoiceno",sValue,0);
                        }
                        if (sDataItemName == "remarks")
                        {
                             m_conmlmlsearchresults.SetPagedControlValue("modeflag",String.Empty,nInstance);
                            // "remarks" goes to grid column key "4".
                            m_conmlmlsearchresults.SetControlValue("4",sValue,nInstance);
                        }
                        if (sDataItemName == "schemecode")
                        {
                             m_contxtschemecode.SetControlValue("txtschemecode",sValue,0);
                        }
                        if (sDataItemName == "schemename")
                        {
                             m_condspschemename.SetControlValue("dspschemename",sValue,0);
                        }
                        if (sDataItemName == "status")
                        {
                             m_condspstatus.SetControlValue("dspstatus",sValue,0);
                        }
                        if (sDataItemName == "subanalysiscode")
                        {
                             m_conmlmlsearchresults.SetPagedControlValue("modeflag",String.Empty,nInstance);
                            // "subanalysiscode" goes to grid column key "12".
                            m_conmlmlsearchresults.SetControlValue("12",sValue,nInstance);
                        }
                        if (sDataItemName == "timestamp")
                        {
                             m_conhdntimestamp.SetControlValue("hdntimestamp",sValue,0);
                        }
                        if (sDataItemName == "totalamount")
                        {
                             m_condsptotalamount.SetControlValue("dsptotalamount",sValue,0);
                        }
                        if (sDataItemName == "transactionamountml")
                        {
                             m_conmlmlsearchresults.SetPagedControlValue("modeflag",String.Empty,nInstance);
                            // "transactionamountml" goes to grid column key "3". "usage", just
                            // below, uses key "13".
                            m_conmlmlsearchresults.SetControlValue("3",sValue,nInstance);
                        }
                        if (sDataItemName == "usage")
                        {
                             m_conmlmlsearchresults.SetPagedControlValue("modeflag",String.Empty,nInstance);
                            m_conmlmlsearchresults.SetControlValue("13",sValue,nInstance);
                        }
                    // The break keeps link "335055" out of the default branch. Its values never
                    // reach base.SetDataItem, the control extensions or the dynamic link handler.
                    break;
                    
                    default:

                    // Unmapped links go to the base implementation only when iEDKEIExists is set.
                    // If none of the three flags below is set, the value is dropped without error.
                    if(iEDKEIExists)
                    {
                        base.SetDataItem(sLinkID, sDataItemName, nInstance, sValue);
                    }

                     
                    // The control extension call gets this instance plus the literal component
                    // name and page name, so it can tell which page's item it is receiving. It
                    // runs after the base call and independently of it.
                    if(hasControlExtensions)
                    {
                        controlExtensions.SetCEDataItem(this, "ims_cdcnadddcn", "ims_cdcnaddaccmain", sLinkID, sDataItemName, nInstance, sValue);
                    }
                     
                    if(bLink)
                    {
                        // Dynamic links are handled last. The three checks are separate ifs, so
                        // one unmapped value can be handled by the base class, the extensions and
                        // the dynamic link handler all at once.
                        oDlink.SetDynamicLinkDataItem(this, "ims_cdcnadddcn", "ims_cdcnaddaccmain", sLinkID, sDataItemName, nInstance, sValue);
                    }

                    break;
                }

                // The end hook runs only when everything above finished without an exception. An
                // exception skips it and goes to the error hook instead.
                if(bActEx)
                {
                    objActEx.SetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
                }


            }
            catch(Exception exc)
            {
                if(bActEx)
                {
                    // The error hook gets the exception by ref along with the other arguments, so
                    // it can replace exc before its message is logged and rethrown below.
                    objActEx.SetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems, ref exc);
                }

                // The message records every argument, including the raw sValue, under code
                // "ILBO0007". It is filled before the rethrow, so the message object holds the
                // entry even if the caller catches the exception.
                FillMessageObject("ims_cdcnaddaccmain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")","ILBO0007",exc.Message);
                // The rethrow wraps the caught exception in a plain Exception. The original is
                // kept as InnerException, so callers that catch a more specific exception type
                // will not match it here.
                throw new Exception(exc.Message,exc);
            }
       }
        /// <summary>
        /// Returns the named variable from the base implementation when iEDKEIExists is set, and
        /// otherwise returns null without calling anything else.
        /// </summary>
        public override IGlobalVariable GetVariable(string sVariable)
        {
            try
            {
                if(bActEx)
                {
                    // The hook can rewrite sVariable through ref before the base lookup, so the
                    // name that is actually looked up may differ from the one passed in.
                    objActEx.GetVariable(ref sVariable, ref htContextItems);
                }

                if (iEDKEIExists)
                {
                    return base.GetVariable(sVariable);
                }

                // Callers must handle a null result, because this is what they get whenever
                // iEDKEIExists is false.
                return null;
            }
            catch(Exception exc)
            {
                // Unlike SetDataItem, this path has no error hook. It logs under code "ILBO0008"
                // and then wraps and rethrows the exception the same way.
                FillMessageObject("ims_cdcnaddaccmain : GetVariable(sVariable = \"" + sVariable + "\")","ILBO0008",exc.Message);
                throw new Exception(exc.Message,exc);
            }
        }
        #endregion

    }
    #endregion

}
