/*
 * Builds the server-side state for one screen of a web UI framework, binding its edit, combo,
 * span, text-area and multiline controls to their identifiers. The constructor reads a
 * two-character flag string from an application callout service and may load an extension object
 * from a separate assembly by reflection. It then sets context values, loads the screen definition
 * and calls AddViewInfo and InitializeControls in that order. When the extension is active it is
 * called at fixed points with the shared htContextItems dictionary, so it can read or change
 * values between steps. Clear releases the control state and dynamic link objects once the screen
 * is no longer needed.
 */
namespace ims_cdcnadddcn
{
    #region Namespace ...

    using System;
    using System.Collections.Generic;
    using System.EnterpriseServices;
    using Ramco.VW.RT.Web;
    using Ramco.VW.RT.Web.Core;
    using Ramco.VW.RT.Web.Controls;
    using Ramco.VW.RT.Web.Data.ILBO;
    using Ramco.VW.RT.Web.Data.ILB;
    using Plf.Ramco.WebCallout.Interface;
    using Plf.Ramco;
    using Plf.Itk.Ramco.Callout;
    using Plf.Ui.Ramco.Utility;
    #endregion

	[Serializable]
    internal sealed partial class ims_cdcnaddaccmain : CILBO
    {
        /// <summary>
        /// Extension object created by reflection in the constructor; it is called only while
        /// bActEx is true, so it is never touched when the assembly could not be loaded.
        /// </summary>
        private IIlboCallOut objActEx;
        private ApplicationCallOut oAppCallOut;
        /// <summary>
        /// bActEx ends up true only when the first flag character is y or Y and the extension
        /// instance was created; bClientEx comes from the second character and is not read in this
        /// part of the class.
        /// </summary>
        private bool bActEx, bClientEx;
        /// <summary>
        /// Report helper created inside the constructor's try block, after the extension flags are
        /// settled.
        /// </summary>
        private EzReport oReportCtrl;
        /// <summary>
        /// Control state holder; Clear empties it and sets it to null.
        /// </summary>
        private ControlState ctrlState;
        /// <summary>
        /// Used once in the constructor to check the session context for this screen.
        /// </summary>
        private CustomURL oCustomURL;
        private ControlExtensions controlExtensions;
        /// <summary>
        /// Result of InitializeCETable, kept so other code can test it without reloading the table.
        /// </summary>
        private bool hasControlExtensions;
        /// <summary>
        /// Dynamic link data for this screen; created before the callout lookup and released by
        /// Clear.
        /// </summary>
        private DynamicLink oDlink;
        /// <summary>
        /// Return value of InitializeLinkData; it is not read in this part of the class.
        /// </summary>
        private bool bLink;

		#region Constructor...
    
		/// <summary>
		/// The order of steps matters: every control object and htContextItems must exist before
		/// InitializeControls and the extension hooks run, and the context values must be set
		/// before the screen definition is loaded.
		/// </summary>
		public ims_cdcnaddaccmain()
        {						
			// Every control field is created here because InitializeControls calls SetIdentity on
			// each one, and a field left null would throw a NullReferenceException there.
			m_conrvwrt_cctxt_component = new Ramco.VW.RT.Web.Controls.Edit();
            m_conrvwrt_cctxt_ou = new Ramco.VW.RT.Web.Controls.Edit();
            m_conrvwrt_lctxt_ou = new Ramco.VW.RT.Web.Controls.Edit();
            m_contxtreportid = new Ramco.VW.RT.Web.Controls.Edit();
            m_contxtreportparamvalue = new Ramco.VW.RT.Web.Controls.Edit();
            m_contxtreportpath = new Ramco.VW.RT.Web.Controls.Edit();
            m_concmbaccountcode = new Ramco.VW.RT.Web.Controls.Combo();
            m_concmbaddressid = new Ramco.VW.RT.Web.Controls.Combo();
            m_concmbbilltype = new Ramco.VW.RT.Web.Controls.Combo();
            m_concmbcurrency = new Ramco.VW.RT.Web.Controls.Combo();
            m_concmbdoctype = new Ramco.VW.RT.Web.Controls.Combo();
            m_concmbdocumentcategory = new Ramco.VW.RT.Web.Controls.Combo();
            m_concmbfinancebook = new Ramco.VW.RT.Web.Controls.Combo();
            m_concmbgenerationtype = new Ramco.VW.RT.Web.Controls.Combo();
            m_concmbmode = new Ramco.VW.RT.Web.Controls.Combo();
            m_concmbnumberingtype = new Ramco.VW.RT.Web.Controls.Combo();
            m_concmbpropertyno = new Ramco.VW.RT.Web.Controls.Combo();
            m_concmbreceiptmethod = new Ramco.VW.RT.Web.Controls.Combo();
            m_condspaccountdescription = new Ramco.VW.RT.Web.Controls.Edit();
            m_condspcreateddate = new Ramco.VW.RT.Web.Controls.Edit();
            m_condspcreationby = new Ramco.VW.RT.Web.Controls.Edit();
            m_condspcustomername = new Ramco.VW.RT.Web.Controls.Edit();
            m_condspexchangerate = new Ramco.VW.RT.Web.Controls.Edit();
            m_condspfinancebookdesc = new Ramco.VW.RT.Web.Controls.Edit();
            m_condspmodifiedby = new Ramco.VW.RT.Web.Controls.Edit();
            m_condspmodifieddate = new Ramco.VW.RT.Web.Controls.Edit();
            m_condspolddocumentno = new Ramco.VW.RT.Web.Controls.Edit();
            m_condsppayinfo = new Ramco.VW.RT.Web.Controls.Edit();
            m_condsppaysch = new Ramco.VW.RT.Web.Controls.Edit();
            m_condsppurpose = new Ramco.VW.RT.Web.Controls.Edit();
            m_condspreferenceinvoiceno = new Ramco.VW.RT.Web.Controls.Edit();
            m_condspschemename = new Ramco.VW.RT.Web.Controls.Edit();
            m_condspstatus = new Ramco.VW.RT.Web.Controls.Edit();
            m_condsptotalamount = new Ramco.VW.RT.Web.Controls.Edit();
            m_conhdnactivityid = new Ramco.VW.RT.Web.Controls.Edit();
            m_conhdncdcnadddcnlnk13 = new Ramco.VW.RT.Web.Controls.Edit();
            m_conhdncdcnadddcnlnk2 = new Ramco.VW.RT.Web.Controls.Edit();
            m_conhdncdcnadddcnlnk22 = new Ramco.VW.RT.Web.Controls.Edit();
            m_conhdncdcnadddcnmodlnk2 = new Ramco.VW.RT.Web.Controls.Edit();
            m_conhdncdcnattnotelnk = new Ramco.VW.RT.Web.Controls.Edit();
            m_conhdncsouinstance = new Ramco.VW.RT.Web.Controls.Edit();
            m_conhdndocumenttype = new Ramco.VW.RT.Web.Controls.Edit();
            m_conhdng2cdcnadddcnlnk13a = new Ramco.VW.RT.Web.Controls.Edit();
            m_conhdng3cdcnaulnk1 = new Ramco.VW.RT.Web.Controls.Edit();
            m_conhdng3cdcnvwlnk1 = new Ramco.VW.RT.Web.Controls.Edit();
            m_conhdnguid = new Ramco.VW.RT.Web.Controls.Edit();
            m_conhdnhdnrt_stcontrol = new Ramco.VW.RT.Web.Controls.Edit();
            m_conhdnhidden_control1 = new Ramco.VW.RT.Web.Controls.Edit();
            m_conhdnhidden_control2 = new Ramco.VW.RT.Web.Controls.Edit();
            m_conhdnhidden1 = new Ramco.VW.RT.Web.Controls.Edit();
            m_conhdnouinstid = new Ramco.VW.RT.Web.Controls.Edit();
            m_conhdntimestamp = new Ramco.VW.RT.Web.Controls.Edit();
            m_conitk_date_01 = new Ramco.VW.RT.Web.Controls.Edit();
            m_conitk_date_02 = new Ramco.VW.RT.Web.Controls.Edit();
            m_conitk_datetime_01 = new Ramco.VW.RT.Web.Controls.Edit();
            m_conitk_datetime_02 = new Ramco.VW.RT.Web.Controls.Edit();
            m_conitk_longtext_01 = new Ramco.VW.RT.Web.Controls.Edit();
            m_conitk_numeric_01 = new Ramco.VW.RT.Web.Controls.Edit();
            m_conitk_numeric_02 = new Ramco.VW.RT.Web.Controls.Edit();
            m_conitk_numeric_03 = new Ramco.VW.RT.Web.Controls.Edit();
            m_conitk_numeric_04 = new Ramco.VW.RT.Web.Controls.Edit();
            m_conitk_select_link = new Ramco.VW.RT.Web.Controls.Combo();
            m_conitk_text_01 = new Ramco.VW.RT.Web.Controls.Edit();
            m_conitk_text_02 = new Ramco.VW.RT.Web.Controls.Edit();
            m_conitk_text_03 = new Ramco.VW.RT.Web.Controls.Edit();
            m_conitk_text_04 = new Ramco.VW.RT.Web.Controls.Edit();
            m_conitk_text_05 = new Ramco.VW.RT.Web.Controls.Edit();
            m_conmlmlsearchresults = new Ramco.VW.RT.Web.Controls.Multiline();
            m_contxtcomments = new Ramco.VW.RT.Web.Controls.Edit();
            m_contxtcust_code = new Ramco.VW.RT.Web.Controls.Edit();
            m_contxtcustomernoteamount = new Ramco.VW.RT.Web.Controls.Edit();
            m_contxtcustomernotedate = new Ramco.VW.RT.Web.Controls.Edit();
            m_contxtcustomernoteno = new Ramco.VW.RT.Web.Controls.Edit();
            m_contxtdocumentdate = new Ramco.VW.RT.Web.Controls.Edit();
            m_contxtdocumentno = new Ramco.VW.RT.Web.Controls.Edit();
            m_contxtduedate = new Ramco.VW.RT.Web.Controls.Edit();
            m_contxtreferencecode = new Ramco.VW.RT.Web.Controls.Edit();
            m_contxtschemecode = new Ramco.VW.RT.Web.Controls.Edit();
            // Created before any extension hook runs, because every hook receives this dictionary
            // by reference.
            this.htContextItems = new Dictionary<string, object>();
            this.plfrt_glv_ctrlpublish = new Ramco.VW.RT.Web.Controls.Edit();
            this.oDDTask = new Plf.Ui.Ramco.Utility.DataDrivenTask();
            base.IsPreProcess1 = true;
            base.IsPreProcess2 = true;
            base.IsPreProcess3 = true;
            oDlink = new DynamicLink();
            // Component, activity and screen codes identify which link data to load; the same
            // three codes are passed to the control extension table, the callout lookup and
            // LoadILBODefinition.
            bLink = oDlink.InitializeLinkData(@"NCDCN", @"ims_cdcnadddcn", @"ims_cdcnaddaccmain");

            controlExtensions = new ControlExtensions();
            hasControlExtensions = controlExtensions.InitializeCETable(@"NCDCN", @"ims_cdcnadddcn", @"ims_cdcnaddaccmain", String.Empty);

            string strActEx = string.Empty;
            oAppCallOut = new ApplicationCallOut();
            // Returns a flag string read by character: position 0 turns on the server extension
            // and position 1 turns on bClientEx. Traced: "yn" sets bActEx (if the instance loads)
            // and leaves bClientEx false; "NY" sets only bClientEx.
            strActEx = oAppCallOut.GetApplicationCallOut(@"NCDCN", @"ims_cdcnadddcn", String.Empty, @"ims_cdcnaddaccmain", 0, null);
            if (!string.IsNullOrEmpty(strActEx))
            {
                // string.Compare with ignoreCase true returns 0 for both "y" and "Y".
                if (string.Compare(strActEx.Substring(0, 1), @"y", true) == 0)
                {
                    bActEx = true;
                    try
                    {
                        // Activator.CreateInstance with an assembly name and a type name returns
                        // an ObjectHandle, and Unwrap yields the object. A missing assembly, a
                        // missing type or an InvalidCastException if the object does not implement
                        // IIlboCallOut all land in the catch, which turns bActEx off so the screen
                        // runs without hooks.
                        objActEx = (IIlboCallOut)Activator.CreateInstance(@"ims_cdcnadddcn_", @"ims_cdcnadddcn_.ims_cdcnaddaccmain").Unwrap();
                    }
                    catch (Exception)
                    { bActEx = false; }
                }

                if (string.Compare(strActEx.Substring(1, 1), "y", true) == 0)
                { bClientEx = true; }
            }

            // The callout object is disposed as soon as the flags have been read and is not used
            // again.
            oAppCallOut.Dispose();
            // This first hook runs before the try block below, so an exception from it reaches the
            // caller unwrapped.
            if (bActEx)
            { objActEx.Constructor_Start(ref htContextItems); }



            try
            {
                ctrlState = new ControlState();
                oReportCtrl = new EzReport();

                // These context entries are set before LoadILBODefinition and before any extension
                // hook that runs inside the try block.
                SetContextValue("ICT_COMPONENTNAME", @"NCDCN");
                SetContextValue("ICT_COMPONENTDESCRIPTION", @"IMS Customer Credit Debit Note");
                SetContextValue("ICT_ACTIVITYNAME", @"ims_cdcnadddcn");
                SetContextValue("ICT_ACTIVITYDESCRIPTION", @"Create Account Based  Note");
                SetContextValue("ICT_ILBOCODE", @"ims_cdcnaddaccmain");
                SetContextValue("ICT_ILBODESCRIPTION", @"Create Account Based  Note");


                // Expects an ISessionManager stored in the current HTTP session under the key
                // "SessionManager". If the entry is absent the cast yields null, the next line
                // throws, and the catch below rethrows the error.
                ISessionManager p_objSessMgr = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                IContext p_objContext = p_objSessMgr.GetContextObject();
                oCustomURL = new CustomURL();
                // The context object is passed by reference, so IsCustomised may replace it.
                oCustomURL.IsCustomised(ref p_objContext, @"NCDCN", @"ims_cdcnadddcn", @"ims_cdcnaddaccmain");


                // The definition is loaded before AddViewInfo and InitializeControls so both run
                // against this screen's loaded definition.
                base.LoadILBODefinition(@"NCDCN", @"ims_cdcnadddcn", @"ims_cdcnaddaccmain");

                AddViewInfo();
                // Each hook runs right after the step it is named for, so the extension sees the
                // state that step left behind.
                if (bActEx)
                { objActEx.Constructor_After_AddViewInfo(ref htContextItems); }
                InitializeControls();				
                if (bActEx)
                { objActEx.Constructor_After_InitializeControls(ref htContextItems); }
                // Constructor_End runs only if every earlier step succeeded; any failure jumps to
                // the catch and skips it.
                if (bActEx)
                { objActEx.Constructor_End(ref htContextItems); }
				 
			}
			catch(Exception er)
			{
				// Rethrows as a plain Exception with the same message and the original as
				// InnerException, so callers that catch specific exception types see only the base
				// type.
				throw new Exception(er.Message, er);
			}
		}
		#endregion

        #region Dispose...
		/// <summary>
		/// Both checks test for null and then set the field to null, so calling Clear more than
		/// once is harmless. The report helper, the extension object and the control fields are
		/// left as they are.
		/// </summary>
		public void Clear()
        {							
			if (ctrlState != null)
            {
                ctrlState.Clear();
                ctrlState = null;
            }

            if (oDlink != null)
            {
                oDlink.Clear();
                oDlink = null;
            }		
		}
		#endregion

        #region Data members

		/// <summary>
		/// Each m_con field holds one control wrapper. The class chosen here (Edit, Combo or
		/// Multiline) is fixed in the constructor, while the control type the framework sees is set
		/// separately by SetIdentity in InitializeControls.
		/// </summary>
		private Ramco.VW.RT.Web.Controls.Edit m_conrvwrt_cctxt_component;

		private Ramco.VW.RT.Web.Controls.Edit m_conrvwrt_cctxt_ou;

		private Ramco.VW.RT.Web.Controls.Edit m_conrvwrt_lctxt_ou;

		private Ramco.VW.RT.Web.Controls.Edit m_contxtreportid;

		private Ramco.VW.RT.Web.Controls.Edit m_contxtreportparamvalue;

		private Ramco.VW.RT.Web.Controls.Edit m_contxtreportpath;

		private Ramco.VW.RT.Web.Controls.Combo m_concmbaccountcode;

		private Ramco.VW.RT.Web.Controls.Combo m_concmbaddressid;

		private Ramco.VW.RT.Web.Controls.Combo m_concmbbilltype;

		private Ramco.VW.RT.Web.Controls.Combo m_concmbcurrency;

		private Ramco.VW.RT.Web.Controls.Combo m_concmbdoctype;

		private Ramco.VW.RT.Web.Controls.Combo m_concmbdocumentcategory;

		private Ramco.VW.RT.Web.Controls.Combo m_concmbfinancebook;

		private Ramco.VW.RT.Web.Controls.Combo m_concmbgenerationtype;

		private Ramco.VW.RT.Web.Controls.Combo m_concmbmode;

		private Ramco.VW.RT.Web.Controls.Combo m_concmbnumberingtype;

		private Ramco.VW.RT.Web.Controls.Combo m_concmbpropertyno;

		private Ramco.VW.RT.Web.Controls.Combo m_concmbreceiptmethod;

		/// <summary>
		/// These dsp fields are Edit objects but InitializeControls registers each one with
		/// ControlType.Span.
		/// </summary>
		private Ramco.VW.RT.Web.Controls.Edit m_condspaccountdescription;

		private Ramco.VW.RT.Web.Controls.Edit m_condspcreateddate;

		private Ramco.VW.RT.Web.Controls.Edit m_condspcreationby;

		private Ramco.VW.RT.Web.Controls.Edit m_condspcustomername;

		private Ramco.VW.RT.Web.Controls.Edit m_condspexchangerate;

		private Ramco.VW.RT.Web.Controls.Edit m_condspfinancebookdesc;

		private Ramco.VW.RT.Web.Controls.Edit m_condspmodifiedby;

		private Ramco.VW.RT.Web.Controls.Edit m_condspmodifieddate;

		private Ramco.VW.RT.Web.Controls.Edit m_condspolddocumentno;

		private Ramco.VW.RT.Web.Controls.Edit m_condsppayinfo;

		private Ramco.VW.RT.Web.Controls.Edit m_condsppaysch;

		private Ramco.VW.RT.Web.Controls.Edit m_condsppurpose;

		private Ramco.VW.RT.Web.Controls.Edit m_condspreferenceinvoiceno;

		private Ramco.VW.RT.Web.Controls.Edit m_condspschemename;

		private Ramco.VW.RT.Web.Controls.Edit m_condspstatus;

		private Ramco.VW.RT.Web.Controls.Edit m_condsptotalamount;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnactivityid;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdncdcnadddcnlnk13;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdncdcnadddcnlnk2;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdncdcnadddcnlnk22;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdncdcnadddcnmodlnk2;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdncdcnattnotelnk;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdncsouinstance;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdndocumenttype;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdng2cdcnadddcnlnk13a;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdng3cdcnaulnk1;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdng3cdcnvwlnk1;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnguid;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnrt_stcontrol;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhidden_control1;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhidden_control2;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhidden1;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdnouinstid;

		private Ramco.VW.RT.Web.Controls.Edit m_conhdntimestamp;

		/// <summary>
		/// Of this itk group, itk_longtext_01 and itk_text_01 are registered as TextArea,
		/// itk_select_link as Combo, and the rest as Edit.
		/// </summary>
		private Ramco.VW.RT.Web.Controls.Edit m_conitk_date_01;

		private Ramco.VW.RT.Web.Controls.Edit m_conitk_date_02;

		private Ramco.VW.RT.Web.Controls.Edit m_conitk_datetime_01;

		private Ramco.VW.RT.Web.Controls.Edit m_conitk_datetime_02;

		private Ramco.VW.RT.Web.Controls.Edit m_conitk_longtext_01;

		private Ramco.VW.RT.Web.Controls.Edit m_conitk_numeric_01;

		private Ramco.VW.RT.Web.Controls.Edit m_conitk_numeric_02;

		private Ramco.VW.RT.Web.Controls.Edit m_conitk_numeric_03;

		private Ramco.VW.RT.Web.Controls.Edit m_conitk_numeric_04;

		private Ramco.VW.RT.Web.Controls.Combo m_conitk_select_link;

		private Ramco.VW.RT.Web.Controls.Edit m_conitk_text_01;

		private Ramco.VW.RT.Web.Controls.Edit m_conitk_text_02;

		private Ramco.VW.RT.Web.Controls.Edit m_conitk_text_03;

		private Ramco.VW.RT.Web.Controls.Edit m_conitk_text_04;

		private Ramco.VW.RT.Web.Controls.Edit m_conitk_text_05;

		/// <summary>
		/// The only Multiline control; it is registered with ControlType.MultiLine under the
		/// identifier mlmlsearchresults.
		/// </summary>
		private Ramco.VW.RT.Web.Controls.Multiline m_conmlmlsearchresults;

		private Ramco.VW.RT.Web.Controls.Edit m_contxtcomments;

		private Ramco.VW.RT.Web.Controls.Edit m_contxtcust_code;

		private Ramco.VW.RT.Web.Controls.Edit m_contxtcustomernoteamount;

		private Ramco.VW.RT.Web.Controls.Edit m_contxtcustomernotedate;

		private Ramco.VW.RT.Web.Controls.Edit m_contxtcustomernoteno;

		private Ramco.VW.RT.Web.Controls.Edit m_contxtdocumentdate;

		private Ramco.VW.RT.Web.Controls.Edit m_contxtdocumentno;

		private Ramco.VW.RT.Web.Controls.Edit m_contxtduedate;

		private Ramco.VW.RT.Web.Controls.Edit m_contxtreferencecode;

		private Ramco.VW.RT.Web.Controls.Edit m_contxtschemecode;

        /// <summary>
        /// Shared with every extension hook by reference, so an extension can add entries or
        /// replace the dictionary itself between calls.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, object> htContextItems;

		/// <summary>
		/// Created in the constructor with the other controls and registered first in
		/// InitializeControls, under its own field name.
		/// </summary>
		private Ramco.VW.RT.Web.Controls.Edit plfrt_glv_ctrlpublish;
		
		private Plf.Ui.Ramco.Utility.DataDrivenTask oDDTask;
        #endregion

		#region InitializeControls...
        /// <summary>
        /// Called from the constructor after AddViewInfo, so every control field already holds an
        /// object. Each identifier is the field name without its m_con prefix, and the second
        /// argument gives the control type the framework uses, which can differ from the wrapper
        /// class.
        /// </summary>
        private void InitializeControls()
        {					
            if (bActEx)
            { objActEx.InitializeControls_Start(ref htContextItems); }


            try
            {
				// A duplicate or mistyped identifier here would bind the control to the wrong item
				// of the loaded definition, so new controls should follow the same naming as the
				// existing ones.
				plfrt_glv_ctrlpublish.SetIdentity("plfrt_glv_ctrlpublish", ControlType.Edit);	
				m_contxtreportid.SetIdentity("reportid", ControlType.Edit);	
				m_contxtreportparamvalue.SetIdentity("reportparamvalue", ControlType.Edit);	
				m_contxtreportpath.SetIdentity("reportpath", ControlType.Edit);	
				m_concmbaccountcode.SetIdentity("cmbaccountcode", ControlType.Combo);	
				m_concmbaddressid.SetIdentity("cmbaddressid", ControlType.Combo);	
				m_concmbbilltype.SetIdentity("cmbbilltype", ControlType.Combo);	
				m_concmbcurrency.SetIdentity("cmbcurrency", ControlType.Combo);	
				m_concmbdoctype.SetIdentity("cmbdoctype", ControlType.Combo);	
				m_concmbdocumentcategory.SetIdentity("cmbdocumentcategory", ControlType.Combo);	
				m_concmbfinancebook.SetIdentity("cmbfinancebook", ControlType.Combo);	
				m_concmbgenerationtype.SetIdentity("cmbgenerationtype", ControlType.Combo);	
				m_concmbmode.SetIdentity("cmbmode", ControlType.Combo);	
				m_concmbnumberingtype.SetIdentity("cmbnumberingtype", ControlType.Combo);	
				m_concmbpropertyno.SetIdentity("cmbpropertyno", ControlType.Combo);	
				m_concmbreceiptmethod.SetIdentity("cmbreceiptmethod", ControlType.Combo);	
				// Edit wrappers registered as Span; the dsp controls from here through
				// dsptotalamount all follow this pattern.
				m_condspaccountdescription.SetIdentity("dspaccountdescription", ControlType.Span);	
				m_condspcreateddate.SetIdentity("dspcreateddate", ControlType.Span);	
				m_condspcreationby.SetIdentity("dspcreationby", ControlType.Span);	
				m_condspcustomername.SetIdentity("dspcustomername", ControlType.Span);	
				m_condspexchangerate.SetIdentity("dspexchangerate", ControlType.Span);	
				m_condspfinancebookdesc.SetIdentity("dspfinancebookdesc", ControlType.Span);	
				m_condspmodifiedby.SetIdentity("dspmodifiedby", ControlType.Span);	
				m_condspmodifieddate.SetIdentity("dspmodifieddate", ControlType.Span);	
				m_condspolddocumentno.SetIdentity("dspolddocumentno", ControlType.Span);	
				m_condsppayinfo.SetIdentity("dsppayinfo", ControlType.Span);	
				m_condsppaysch.SetIdentity("dsppaysch", ControlType.Span);	
				m_condsppurpose.SetIdentity("dsppurpose", ControlType.Span);	
				m_condspreferenceinvoiceno.SetIdentity("dspreferenceinvoiceno", ControlType.Span);	
				m_condspschemename.SetIdentity("dspschemename", ControlType.Span);	
				m_condspstatus.SetIdentity("dspstatus", ControlType.Span);	
				m_condsptotalamount.SetIdentity("dsptotalamount", ControlType.Span);	
				m_conhdnactivityid.SetIdentity("hdnactivityid", ControlType.Edit);	
				m_conhdncdcnadddcnlnk13.SetIdentity("hdncdcnadddcnlnk13", ControlType.Edit);	
				m_conhdncdcnadddcnlnk2.SetIdentity("hdncdcnadddcnlnk2", ControlType.Edit);	
				m_conhdncdcnadddcnlnk22.SetIdentity("hdncdcnadddcnlnk22", ControlType.Edit);	
				m_conhdncdcnadddcnmodlnk2.SetIdentity("hdncdcnadddcnmodlnk2", ControlType.Edit);	
				m_conhdncdcnattnotelnk.SetIdentity("hdncdcnattnotelnk", ControlType.Edit);	
				m_conhdncsouinstance.SetIdentity("hdncsouinstance", ControlType.Edit);	
				m_conhdndocumenttype.SetIdentity("hdndocumenttype", ControlType.Edit);	
				m_conhdng2cdcnadddcnlnk13a.SetIdentity("hdng2cdcnadddcnlnk13a", ControlType.Edit);	
				m_conhdng3cdcnaulnk1.SetIdentity("hdng3cdcnaulnk1", ControlType.Edit);	
				m_conhdng3cdcnvwlnk1.SetIdentity("hdng3cdcnvwlnk1", ControlType.Edit);	
				m_conhdnguid.SetIdentity("hdnguid", ControlType.Edit);	
				m_conhdnhdnrt_stcontrol.SetIdentity("hdnhdnrt_stcontrol", ControlType.Edit);	
				m_conhdnhidden_control1.SetIdentity("hdnhidden_control1", ControlType.Edit);	
				m_conhdnhidden_control2.SetIdentity("hdnhidden_control2", ControlType.Edit);	
				m_conhdnhidden1.SetIdentity("hdnhidden1", ControlType.Edit);	
				m_conhdnouinstid.SetIdentity("hdnouinstid", ControlType.Edit);	
				m_conhdntimestamp.SetIdentity("hdntimestamp", ControlType.Edit);	
				m_conitk_date_01.SetIdentity("itk_date_01", ControlType.Edit);	
				m_conitk_date_02.SetIdentity("itk_date_02", ControlType.Edit);	
				m_conitk_datetime_01.SetIdentity("itk_datetime_01", ControlType.Edit);	
				m_conitk_datetime_02.SetIdentity("itk_datetime_02", ControlType.Edit);	
				// Registered as TextArea although the field is an Edit object; itk_text_01 below
				// is handled the same way.
				m_conitk_longtext_01.SetIdentity("itk_longtext_01", ControlType.TextArea);	
				m_conitk_numeric_01.SetIdentity("itk_numeric_01", ControlType.Edit);	
				m_conitk_numeric_02.SetIdentity("itk_numeric_02", ControlType.Edit);	
				m_conitk_numeric_03.SetIdentity("itk_numeric_03", ControlType.Edit);	
				m_conitk_numeric_04.SetIdentity("itk_numeric_04", ControlType.Edit);	
				m_conitk_select_link.SetIdentity("itk_select_link", ControlType.Combo);	
				m_conitk_text_01.SetIdentity("itk_text_01", ControlType.TextArea);	
				m_conitk_text_02.SetIdentity("itk_text_02", ControlType.Edit);	
				m_conitk_text_03.SetIdentity("itk_text_03", ControlType.Edit);	
				m_conitk_text_04.SetIdentity("itk_text_04", ControlType.Edit);	
				m_conitk_text_05.SetIdentity("itk_text_05", ControlType.Edit);	
				m_conmlmlsearchresults.SetIdentity("mlmlsearchresults", ControlType.MultiLine);	
				m_contxtcomments.SetIdentity("txtcomments", ControlType.Edit);	
				// txtcust_code is registered as Span even though the other txt controls are
				// registered as Edit.
				m_contxtcust_code.SetIdentity("txtcust_code", ControlType.Span);	
				m_contxtcustomernoteamount.SetIdentity("txtcustomernoteamount", ControlType.Edit);	
				m_contxtcustomernotedate.SetIdentity("txtcustomernotedate", ControlType.Edit);	
				m_contxtcustomernoteno.SetIdentity("txtcustomernoteno", ControlType.Edit);	
				m_contxtdocumentdate.SetIdentity("txtdocumentdate", ControlType.Edit);	
				m_contxtdocumentno.SetIdentity("txtdocumentno", ControlType.Edit);	
				m_contxtduedate.SetIdentity("txtduedate", ControlType.Edit);	
				m_contxtreferencecode.SetIdentity("txtreferencecode", ControlType.Edit);	
				m_contxtschemecode.SetIdentity("txtschemecode", ControlType.Edit);	


                
                // The base initialization runs only when iEDKEIExists is set, and only after every
                // identity above is assigned, so it sees the complete control set.
                if (base.iEDKEIExists)
                { base.InitializeControls(); }


                // Runs only if every SetIdentity call and the base initialization succeeded.
                if (bActEx)
                { objActEx.InitializeControls_End(ref htContextItems); }
            }
            catch (Exception er)
            {

                // The error handler receives the exception by reference, so it may replace er; the
                // message recorded and rethrown below is taken from whatever er holds after this
                // call.
                if (bActEx)
                { objActEx.InitializeControls_ErrHdlr(ref htContextItems, ref er); }

                // Records the failure with code ILBO0001 and a location string naming this screen
                // and method before the exception leaves the method.
                FillMessageObject("ims_cdcnaddaccmain : InitializeControls()", "ILBO0001", er.Message);

                // The constructor's own catch wraps this exception once more, so a failure here
                // reaches the caller nested two InnerException levels deep.
                throw new Exception(er.Message, er);
            }
        }
		#endregion
    }
}
