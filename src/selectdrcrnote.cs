/*
 * Serves a screen for searching debit and credit notes: it owns the edit, combo and grid controls,
 * loads them from screen XML, renders them back as XML, and binds them to init, fetch and search
 * services. The constructor reads a callout flag string, may load a callout object, then stores
 * context values, loads the definition, adds views and sets identities. Most overrides wrap their
 * work in optional callout hooks that share htContextItems, and the Begin/End methods repeat the
 * task and service paths asynchronously. Most failures are logged through FillMessageObject and
 * rethrown wrapped, while PerformTask and EndPerformTask return false instead.
 */
#pragma warning disable 1591

namespace ims_cdcnadddcn
{
	using System;
	using System.Xml;
	using System.Collections;
	using System.Collections.Generic;
	using System.Web;

	using Ramco.VW.RT.Web.Core;
	using Ramco.VW.RT.Web.Controls;
	using Ramco.VW.RT.State;
	using Ramco.VW.RT.AsyncResult;
	using Plf.Ui.Ramco.Utility;
	using Plf.Itk.Ramco.Callout;
	using Plf.Ramco.WebCallout.Interface;

	/// <summary>
	/// Screen class whose controls are all fields created in the constructor. The id-to-field
	/// mapping is written out by hand in InitializeControls, AddViewInfo, GetControl,
	/// UpdateScreenData, GetScreenData and GetTaskData. A new control therefore has to be added to
	/// each of those lists, and to every service binding that should carry it.
	/// </summary>
	[Serializable()]

	internal sealed class SelectDrCrNote : CILBO
	{
	    //Global Declarations
        private IIlboCallOut objActEx = null;
        /// <summary>
        /// Used only in the constructor to read this screen's callout flag string; it is disposed
        /// there and not touched again.
        /// </summary>
        private ApplicationCallOut oAppCallOut;
		/// <summary>
		/// True only when the first flag character is y and the callout instance was created. Every
		/// objActEx call is guarded by it, because objActEx stays null otherwise.
		/// </summary>
		private bool bActEx = false;
        /// <summary>
        /// Set from the second flag character. Its only use is in GetScreenData, where it adds a
        /// callout element whose enabled attribute is True to the main tab's output.
        /// </summary>
        private bool bClientEx = false;
		/// <summary>
		/// Created in the constructor's try block and used only by the tskstdezreport task paths,
		/// where it computes the report id, parameter value and path.
		/// </summary>
		private EzReport oReportCtrl;
		/// <summary>
		/// Per-instance state tracker. PreProcess1 clears it, the services call ProcessState on it
		/// after success, and GetScreenData and GetTaskData call UpdateTaskDataState. Clear nulls
		/// it, but only PreProcess1 and Clear test for null, so the other users expect to run
		/// before Clear.
		/// </summary>
		private ControlState ctrlState = null;
		/// <summary>
		/// Only used in the constructor, where IsCustomised receives the session context by
		/// reference.
		/// </summary>
		private CustomURL oCustomURL;
		/// <summary>
		/// bCE holds the result of InitializeCETable. When it is false, the extension routes in
		/// SetDataItem, PerformTask, EndPerformTask and GetTaskData are skipped. GetScreenData
		/// still asks oCE for icon details inside its catch-all block.
		/// </summary>
		private ControlExtensions oCE = null;
		private bool bCE = false;
		/// <summary>
		/// bLink holds the result of InitializeLinkData and gates the dynamic-link routes.
		/// GetScreenData instead tests oDlink for null, and Clear is what sets it to null.
		/// </summary>
		private DynamicLink oDlink = null;
		private bool bLink = false;

		/// <summary>
		/// These three edits back the context keys ICT_PARENTCOMPONENT, ICT_PARENTOU and
		/// ICT_LAUNCHINGOU. GetContextValue and SetContextValue route those keys here instead of to
		/// the dictionary, and ResetControls does not clear them.
		/// </summary>
		private Edit m_conrvwrt_cctxt_component;
		private Edit m_conrvwrt_cctxt_ou;
		private Edit m_conrvwrt_lctxt_ou;
		/// <summary>
		/// Report edits written only by the tskstdezreport task, which subscribes them as request
		/// data on the report link; GetScreenData and GetTaskData do not render them.
		/// </summary>
		private Edit m_contxtreportid;
		private Edit m_contxtreportparamvalue;
		private Edit m_contxtreportpath;
		/// <summary>
		/// The five combos are filled by the init service's response segments. The fetch and search
		/// services send them back as request data, with cmbbilltype sent only by search and under
		/// the name billtype1.
		/// </summary>
		private Combo m_concmbbilltype;
		private Combo m_concmbcurrency1;
		private Combo m_concmbdoctype;
		private Combo m_concmbfinancebook1;
		private Combo m_concmbgenerationtype;
		/// <summary>
		/// Display field bound as schemecode in the search service; it is also set through the
		/// schemecode item of SetDataItem.
		/// </summary>
		private Edit m_condspschemecode;
		/// <summary>
		/// Hidden fields carried to and from the services. hdnhdnrt_stcontrol also supplies the
		/// last argument of every ctrlState.ProcessState call. hdnhidden4 is sent only by the init
		/// service.
		/// </summary>
		private Edit m_conhdnguid;
		private Edit m_conhdnhdnrt_stcontrol;
		private Edit m_conhdnhidden1;
		private Edit m_conhdnhidden2;
		private Edit m_conhdnhidden3;
		private Edit m_conhdnhidden4;
		private Edit m_conhdntimestamp;
		/// <summary>
		/// Extension fields bound request-and-response in the le__hdrseg segment of all three
		/// services. The four numerics take their precision from context keys in AddViewInfo, and
		/// the service bindings name the precisions ITKPR_1 to ITKPR_4.
		/// </summary>
		private Edit m_conitk_date_01;
		private Edit m_conitk_date_02;
		private Edit m_conitk_datetime_01;
		private Edit m_conitk_datetime_02;
		private Edit m_conitk_longtext_01;
		private Edit m_conitk_numeric_01;
		private Edit m_conitk_numeric_02;
		private Edit m_conitk_numeric_03;
		private Edit m_conitk_numeric_04;
		private Combo m_conitk_select_link;
		private Edit m_conitk_text_01;
		private Edit m_conitk_text_02;
		private Edit m_conitk_text_03;
		private Edit m_conitk_text_04;
		private Edit m_conitk_text_05;
		/// <summary>
		/// Result grid whose columns are addressed by string ids; AddViewInfo lays out which column
		/// holds which data item.
		/// </summary>
		private Multiline m_conmlsearchresults1;
		/// <summary>
		/// Filter edits. txtto1 to txtto3 go to all three services, while txtto4 is bound only by
		/// the search service, under the name olddocumentno.
		/// </summary>
		private Edit m_contxtbatchnofrom;
		private Edit m_contxtdocumentdatefrom;
		private Edit m_contxtdocumentnofrom;
		private Edit m_contxtolddocumentnofrom;
		private Edit m_contxtreferencecode;
		private Edit m_contxtto1;
		private Edit m_contxtto2;
		private Edit m_contxtto3;
		private Edit m_contxtto4;
		/// <summary>
		/// Shared context dictionary: SetContextValue writes it and GetContextValue reads it. Most
		/// callout hooks receive it by reference, so hooks can add or change entries that later
		/// reads will see.
		/// </summary>
		private Dictionary<string, object> htContextItems;
		/// <summary>
		/// Edit with id plfrt_glv_ctrlpublish. Its view is added after any base views in
		/// AddViewInfo, and GetScreenData does not render it.
		/// </summary>
		private Edit plfrt_glv_ctrlpublish;
		/// <summary>
		/// Source of the ddt block, which GetScreenData appends only when GetDDTDetails returns
		/// text.
		/// </summary>
		private DataDrivenTask oDDTask;

		/// <summary>
		/// Builds the screen in stages. It creates every control and helper and reads the callout
		/// flag. Then, inside a try, it stores six ICT_ context values, checks URL customisation,
		/// loads the definition, adds views and sets identities. Callout hooks fire at the start,
		/// after views, after identities and at the end. A failure inside the try is rethrown
		/// wrapped, with no message entry from the constructor itself; a failure before the try,
		/// such as in flag handling, propagates as it is.
		/// </summary>
		public SelectDrCrNote()
		{
			// Controls are created before anything else because SetContextValue, the callout hooks
			// and AddViewInfo all reach them.
			m_conrvwrt_cctxt_component = new Edit();
			m_conrvwrt_cctxt_ou = new Edit();
			m_conrvwrt_lctxt_ou = new Edit();
			m_contxtreportid  = new Edit();
			m_contxtreportparamvalue  = new Edit();
			m_contxtreportpath  = new Edit();
			m_concmbbilltype  = new Combo();
			m_concmbcurrency1  = new Combo();
			m_concmbdoctype  = new Combo();
			m_concmbfinancebook1  = new Combo();
			m_concmbgenerationtype  = new Combo();
			m_condspschemecode  = new Edit();
			m_conhdnguid  = new Edit();
			m_conhdnhdnrt_stcontrol  = new Edit();
			m_conhdnhidden1  = new Edit();
			m_conhdnhidden2  = new Edit();
			m_conhdnhidden3  = new Edit();
			m_conhdnhidden4  = new Edit();
			m_conhdntimestamp  = new Edit();
			m_conitk_date_01  = new Edit();
			m_conitk_date_02  = new Edit();
			m_conitk_datetime_01  = new Edit();
			m_conitk_datetime_02  = new Edit();
			m_conitk_longtext_01  = new Edit();
			m_conitk_numeric_01  = new Edit();
			m_conitk_numeric_02  = new Edit();
			m_conitk_numeric_03  = new Edit();
			m_conitk_numeric_04  = new Edit();
			m_conitk_select_link  = new Combo();
			m_conitk_text_01  = new Edit();
			m_conitk_text_02  = new Edit();
			m_conitk_text_03  = new Edit();
			m_conitk_text_04  = new Edit();
			m_conitk_text_05  = new Edit();
			m_conmlsearchresults1  = new Multiline();
			m_contxtbatchnofrom  = new Edit();
			m_contxtdocumentdatefrom  = new Edit();
			m_contxtdocumentnofrom  = new Edit();
			m_contxtolddocumentnofrom  = new Edit();
			m_contxtreferencecode  = new Edit();
			m_contxtto1  = new Edit();
			m_contxtto2  = new Edit();
			m_contxtto3  = new Edit();
			m_contxtto4  = new Edit();
			// The dictionary must exist before the first SetContextValue call below, which writes
			// into it.
			htContextItems = new Dictionary<string, object>();
			plfrt_glv_ctrlpublish = new Edit();
			oDDTask = new DataDrivenTask();
			// Sets the three flags that share their names with the PreProcess1 to PreProcess3
			// overrides further down.
			IsPreProcess1 = true;
			IsPreProcess2 = true;
			IsPreProcess3 = true;
			// Both helpers are initialised with the component, activity and screen names used
			// throughout this class. The booleans they return decide whether their routes are used
			// later.
			oDlink = new DynamicLink();
			bLink = oDlink.InitializeLinkData("NCDCN", "ims_cdcnadddcn", "selectdrcrnote");
			oCE = new ControlExtensions();
			bCE = oCE.InitializeCETable("NCDCN", "ims_cdcnadddcn", "selectdrcrnote", string.Empty);

			// sOut is read as positional flag characters. A null or empty result leaves both
			// callout flags false and skips the rest of this block.
			string sOut = string.Empty;
            oAppCallOut = new ApplicationCallOut();
            // The lookup passes the component, activity and screen names, with an empty string, 0
            // and null for the other arguments; only the returned string is used.
            sOut = oAppCallOut.GetApplicationCallOut("NCDCN", "ims_cdcnadddcn", string.Empty, "selectdrcrnote", 0, null);
            if (!string.IsNullOrEmpty(sOut))
            {
                // Character 0, compared case-insensitively with y, decides the server-side
                // callout. For example, Yn loads the callout object, while nY leaves it unloaded
                // but sets bClientEx.
                if (string.Compare(sOut.Substring(0, 1), "y", true) == 0)
                {
                    bActEx = true;
                    try
                    {
                        // Creates the type ims_cdcnadddcn_.selectdrcrnote from the assembly named
                        // ims_cdcnadddcn_ and casts it to the callout interface. Any failure,
                        // including a failed cast, leaves objActEx null and turns bActEx back off,
                        // so the screen then runs with no hooks.
                        objActEx = (IIlboCallOut)(Activator.CreateInstance("ims_cdcnadddcn_", "ims_cdcnadddcn_.selectdrcrnote").Unwrap());
                    }
                    catch (Exception)
                    {
                        bActEx = false;
                    }
                }

                // Character 1 decides bClientEx. A non-empty flag string needs at least two
                // characters, because Substring(1, 1) on a one-character string throws
                // ArgumentOutOfRangeException, and this code is outside the constructor's try.
                if (string.Compare(sOut.Substring(1, 1), "y", true) == 0)
                {
                    bClientEx = true;
                }
            }
            // The callout reader is released as soon as the flag string is read; the field is not
            // used afterwards.
            oAppCallOut.Dispose();

         //  Before-Constructor
	
			if (bActEx)
                objActEx.Constructor_Start(ref htContextItems);
            
 		  
           try
			{
				// Created inside the try, so a failure in either constructor is rethrown wrapped
				// like the later steps.
				ctrlState = new ControlState();
				oReportCtrl = new EzReport();


				// These calls go through the overridden SetContextValue, so they land in
				// htContextItems. When bActEx is set, each one fires SetContextValue_Start and
				// SetContextValue_End.
				SetContextValue("ICT_COMPONENTNAME", "NCDCN");
				SetContextValue("ICT_COMPONENTDESCRIPTION", "IMS Customer Credit Debit Note");
				SetContextValue("ICT_ACTIVITYNAME", "ims_cdcnadddcn");
				SetContextValue("ICT_ACTIVITYDESCRIPTION", "Create Account Based  Note");
				SetContextValue("ICT_ILBOCODE", "selectdrcrnote");
				SetContextValue("ICT_ILBODESCRIPTION", "Select Debit Credit Note");


				// Requires an ASP.NET request with a session entry named SessionManager. Without
				// one, the cast or the following call throws and the constructor fails.
				ISessionManager sessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                IContext appContext = sessionManager.GetContextObject();
				oCustomURL = new CustomURL();
				oCustomURL.IsCustomised(ref appContext, "NCDCN", "ims_cdcnadddcn", "selectdrcrnote");
				
                // AddViewInfo runs before InitializeControls and reads precision values from the
                // session context. ResetControls later repeats only InitializeControls, not the
                // views.
                LoadILBODefinition("NCDCN", "ims_cdcnadddcn", "selectdrcrnote");
				//Adding ViewInfo into Context Object
				AddViewInfo();
		// After-AddViewInfo
				if (bActEx)
                   objActEx.Constructor_After_AddViewInfo(ref htContextItems);
		
				//Initializing the Control after Adding ViewInfo into Context Object
				InitializeControls();
		// After-InitializeUI
				if (bActEx)
                    objActEx.Constructor_After_InitializeControls(ref htContextItems);
		
		// After-Constructor	 	 
				if (bActEx)
                    objActEx.Constructor_End(ref htContextItems);
                
			}
			catch(Exception ccexp)
			{
				// Wraps with the same message and keeps the original as the inner exception, so
				// the original stack trace is reached through InnerException.
				throw new Exception(ccexp.Message, ccexp);
			}
		}
		// To clear all global variables
		public void Clear()
		{
			// Releases the two per-screen helpers and nulls them; the null checks make repeated
			// calls harmless. Controls, the dictionary and oCE are left as they are. After this,
			// GetScreenData skips dynamic links because oDlink is null.
			if(ctrlState != null)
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

		//Initialize all the UI
		private void InitializeControls()
		{
            // Gives each control its client id and rendering type. It is called by the constructor
            // after AddViewInfo, and again by ResetControls after every value is cleared.
            if (bActEx)
                objActEx.InitializeControls_Start(ref htContextItems);
            try
			{
				// Most ids match the view names. The three report edits get ids without the txt
				// prefix, while their views and GetControl keys keep it. The three rvwrt edits
				// receive no identity here.
				plfrt_glv_ctrlpublish.SetIdentity("plfrt_glv_ctrlpublish", ControlType.HTML);
				m_contxtreportid.SetIdentity("reportid", ControlType.HTML);
				m_contxtreportparamvalue.SetIdentity("reportparamvalue", ControlType.HTML);
				m_contxtreportpath.SetIdentity("reportpath", ControlType.HTML);
				m_concmbbilltype.SetIdentity("cmbbilltype", ControlType.COMBOBOX);
				m_concmbcurrency1.SetIdentity("cmbcurrency1", ControlType.COMBOBOX);
				m_concmbdoctype.SetIdentity("cmbdoctype", ControlType.COMBOBOX);
				m_concmbfinancebook1.SetIdentity("cmbfinancebook1", ControlType.COMBOBOX);
				m_concmbgenerationtype.SetIdentity("cmbgenerationtype", ControlType.COMBOBOX);
				m_condspschemecode.SetIdentity("dspschemecode", ControlType.DISPLAY);
				m_conhdnguid.SetIdentity("hdnguid", ControlType.HTML);
				m_conhdnhdnrt_stcontrol.SetIdentity("hdnhdnrt_stcontrol", ControlType.HTML);
				m_conhdnhidden1.SetIdentity("hdnhidden1", ControlType.HTML);
				m_conhdnhidden2.SetIdentity("hdnhidden2", ControlType.HTML);
				m_conhdnhidden3.SetIdentity("hdnhidden3", ControlType.HTML);
				m_conhdnhidden4.SetIdentity("hdnhidden4", ControlType.HTML);
				m_conhdntimestamp.SetIdentity("hdntimestamp", ControlType.HTML);
				m_conitk_date_01.SetIdentity("itk_date_01", ControlType.HTML);
				m_conitk_date_02.SetIdentity("itk_date_02", ControlType.HTML);
				m_conitk_datetime_01.SetIdentity("itk_datetime_01", ControlType.HTML);
				m_conitk_datetime_02.SetIdentity("itk_datetime_02", ControlType.HTML);
				// itk_longtext_01 and itk_text_01 use the CKEDITOR type. dspschemecode is DISPLAY,
				// combos are COMBOBOX, the grid is MULTILINE, and the remaining edits use HTML.
				m_conitk_longtext_01.SetIdentity("itk_longtext_01", ControlType.CKEDITOR);
				m_conitk_numeric_01.SetIdentity("itk_numeric_01", ControlType.HTML);
				m_conitk_numeric_02.SetIdentity("itk_numeric_02", ControlType.HTML);
				m_conitk_numeric_03.SetIdentity("itk_numeric_03", ControlType.HTML);
				m_conitk_numeric_04.SetIdentity("itk_numeric_04", ControlType.HTML);
				m_conitk_select_link.SetIdentity("itk_select_link", ControlType.COMBOBOX);
				m_conitk_text_01.SetIdentity("itk_text_01", ControlType.CKEDITOR);
				m_conitk_text_02.SetIdentity("itk_text_02", ControlType.HTML);
				m_conitk_text_03.SetIdentity("itk_text_03", ControlType.HTML);
				m_conitk_text_04.SetIdentity("itk_text_04", ControlType.HTML);
				m_conitk_text_05.SetIdentity("itk_text_05", ControlType.HTML);
				m_conmlsearchresults1.SetIdentity("mlsearchresults1", ControlType.MULTILINE);
				m_contxtbatchnofrom.SetIdentity("txtbatchnofrom", ControlType.HTML);
				m_contxtdocumentdatefrom.SetIdentity("txtdocumentdatefrom", ControlType.HTML);
				m_contxtdocumentnofrom.SetIdentity("txtdocumentnofrom", ControlType.HTML);
				m_contxtolddocumentnofrom.SetIdentity("txtolddocumentnofrom", ControlType.HTML);
				m_contxtreferencecode.SetIdentity("txtreferencecode", ControlType.HTML);
				m_contxtto1.SetIdentity("txtto1", ControlType.HTML);
				m_contxtto2.SetIdentity("txtto2", ControlType.HTML);
				m_contxtto3.SetIdentity("txtto3", ControlType.HTML);
				m_contxtto4.SetIdentity("txtto4", ControlType.HTML);

				// Base controls are initialised only when iEDKEIExists is set; the same flag gates
				// most base calls in this class.
				if (iEDKEIExists)
				{ 
					base.InitializeControls();
				}

			  // After-InitializeUI
				if (bActEx)
                   objActEx.InitializeControls_End(ref htContextItems);
		


			}
			catch(Exception initcntrlexp)
			{
                // The error hook sees the exception by reference before it is logged with code
                // ILBO0001 and rethrown wrapped. The End hook does not run on this path.
                if (bActEx)
                  objActEx.InitializeControls_ErrHdlr(ref htContextItems, ref initcntrlexp);
                  FillMessageObject ("selectdrcrnote : " + "InitializeControls()" ,"ILBO0001" , initcntrlexp.Message);
				
				throw new Exception(initcntrlexp.Message, initcntrlexp);
			}
		}
		/// <summary>
		/// Empties every listed control, including the grid, then reruns InitializeControls, whose
		/// own Start and End hooks fire between ResetControls_Start and ResetControls_End. The
		/// rvwrt edits are not in the list, so parent and launching context survive a reset.
		/// </summary>
		public override void ResetControls()
		{
            if (bActEx)
                objActEx.ResetControls_Start(ref htContextItems);
            try
			{
				m_contxtreportid.Clear();
				m_contxtreportparamvalue.Clear();
				m_contxtreportpath.Clear();
				m_concmbbilltype.Clear();
				m_concmbcurrency1.Clear();
				m_concmbdoctype.Clear();
				m_concmbfinancebook1.Clear();
				m_concmbgenerationtype.Clear();
				m_condspschemecode.Clear();
				m_conhdnguid.Clear();
				m_conhdnhdnrt_stcontrol.Clear();
				m_conhdnhidden1.Clear();
				m_conhdnhidden2.Clear();
				m_conhdnhidden3.Clear();
				m_conhdnhidden4.Clear();
				m_conhdntimestamp.Clear();
				m_conitk_date_01.Clear();
				m_conitk_date_02.Clear();
				m_conitk_datetime_01.Clear();
				m_conitk_datetime_02.Clear();
				m_conitk_longtext_01.Clear();
				m_conitk_numeric_01.Clear();
				m_conitk_numeric_02.Clear();
				m_conitk_numeric_03.Clear();
				m_conitk_numeric_04.Clear();
				m_conitk_select_link.Clear();
				m_conitk_text_01.Clear();
				m_conitk_text_02.Clear();
				m_conitk_text_03.Clear();
				m_conitk_text_04.Clear();
				m_conitk_text_05.Clear();
				m_conmlsearchresults1.Clear();
				m_contxtbatchnofrom.Clear();
				m_contxtdocumentdatefrom.Clear();
				m_contxtdocumentnofrom.Clear();
				m_contxtolddocumentnofrom.Clear();
				m_contxtreferencecode.Clear();
				m_contxtto1.Clear();
				m_contxtto2.Clear();
				m_contxtto3.Clear();
				m_contxtto4.Clear();
				plfrt_glv_ctrlpublish.Clear();

				// Identities are reapplied after clearing. A failure here is logged twice: first
				// as ILBO0001 by InitializeControls, then as ILBO0002 by this catch.
				InitializeControls();

			  // After-ResetControls
				if (bActEx)
                   objActEx.ResetControls_End(ref htContextItems);
		
				
			}
			catch(Exception ccexp)
			{
                if (bActEx)
					objActEx.ResetControls_ErrHdlr(ref htContextItems, ref ccexp);
                FillMessageObject ("selectdrcrnote : " + "ResetControls()" ,"ILBO0002" , ccexp.Message);
				

				throw new Exception(ccexp.Message, ccexp);
			}
		}
		/// <summary>
		/// Registers each control's views with a name, a boolean flag, a data type and, for
		/// numerics, a precision string. The grid gets one view per column plus paging and column
		/// properties. The callout then gets two hooks in a row, each with the session manager and
		/// context.
		/// </summary>
		private void AddViewInfo()
		{

			if (bActEx)
                objActEx.AddViewInfo_Start(ref htContextItems);


			try
			{
				// The session context supplies the precision strings for numeric views. Each value
				// is cast to string, so a non-string entry throws InvalidCastException, while an
				// absent one passes null.
				ISessionManager sessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                IContext appContext = sessionManager.GetContextObject();

                // The report views, the rvwrt views, itk_select_link_hv and plfrt_glv_ctrlpublish
                // pass false as the second argument; every other view passes true.
                m_contxtreportid.AddView("txtreportid",false,"char",string.Empty,string.Empty);
				m_contxtreportparamvalue.AddView("txtreportparamvalue",false,"char",string.Empty,string.Empty);
				m_contxtreportpath.AddView("txtreportpath",false,"char",string.Empty,string.Empty);
				m_concmbbilltype.AddView("cmbbilltype",true,"char",string.Empty,string.Empty);
				m_concmbcurrency1.AddView("cmbcurrency1",true,"char",string.Empty,string.Empty);
				m_concmbdoctype.AddView("cmbdoctype",true,"char",string.Empty,string.Empty);
				m_concmbfinancebook1.AddView("cmbfinancebook1",true,"char",string.Empty,string.Empty);
				m_concmbgenerationtype.AddView("cmbgenerationtype",true,"char",string.Empty,string.Empty);
				m_condspschemecode.AddView("dspschemecode",true,"char",string.Empty,string.Empty);
				m_conhdnguid.AddView("hdnguid",true,"char",string.Empty,string.Empty);
				m_conhdnhdnrt_stcontrol.AddView("hdnhdnrt_stcontrol",true,"char",string.Empty,string.Empty);
				m_conhdnhidden1.AddView("hdnhidden1",true,"char",string.Empty,string.Empty);
				m_conhdnhidden2.AddView("hdnhidden2",true,"char",string.Empty,string.Empty);
				m_conhdnhidden3.AddView("hdnhidden3",true,"char",string.Empty,string.Empty);
				m_conhdnhidden4.AddView("hdnhidden4",true,"char",string.Empty,string.Empty);
				m_conhdntimestamp.AddView("hdntimestamp",true,"integer",string.Empty,string.Empty);
				m_conitk_date_01.AddView("itk_date_01",true,"date",string.Empty,string.Empty);
				m_conitk_date_02.AddView("itk_date_02",true,"date",string.Empty,string.Empty);
				m_conitk_datetime_01.AddView("itk_datetime_01",true,"date-time",string.Empty,string.Empty);
				m_conitk_datetime_02.AddView("itk_datetime_02",true,"date-time",string.Empty,string.Empty);
				m_conitk_longtext_01.AddView("itk_longtext_01",true,"char",string.Empty,string.Empty);
				// Precision for itk_numeric_01 to _04 comes from SCT_ITKPR_1_PRECISION to
				// SCT_ITKPR_4_PRECISION; the matching service bindings name ITKPR_1 to ITKPR_4.
				m_conitk_numeric_01.AddView("itk_numeric_01",true,"numeric",string.Empty,(string)appContext.GetContextValue("SCT_ITKPR_1_PRECISION"));
				m_conitk_numeric_02.AddView("itk_numeric_02",true,"numeric",string.Empty,(string)appContext.GetContextValue("SCT_ITKPR_2_PRECISION"));
				m_conitk_numeric_03.AddView("itk_numeric_03",true,"numeric",string.Empty,(string)appContext.GetContextValue("SCT_ITKPR_3_PRECISION"));
				m_conitk_numeric_04.AddView("itk_numeric_04",true,"numeric",string.Empty,(string)appContext.GetContextValue("SCT_ITKPR_4_PRECISION"));
				m_conitk_select_link.AddView("itk_select_link",true,"char",string.Empty,string.Empty);
				// The combo gets a second view, itk_select_link_hv. GetScreenData fills that view
				// with link keys and the first view with the matching values, and the tskstdlink
				// task reads the chosen key from it.
				m_conitk_select_link.AddView("itk_select_link_hv",false,"char",string.Empty,string.Empty);
				m_conitk_text_01.AddView("itk_text_01",true,"char",string.Empty,string.Empty);
				m_conitk_text_02.AddView("itk_text_02",true,"char",string.Empty,string.Empty);
				m_conitk_text_03.AddView("itk_text_03",true,"char",string.Empty,string.Empty);
				m_conitk_text_04.AddView("itk_text_04",true,"char",string.Empty,string.Empty);
				m_conitk_text_05.AddView("itk_text_05",true,"char",string.Empty,string.Empty);
				// The grid pages 24 rows and shows 8 at once. Columns by id: 1 gentype, 2
				// doctype1, 3 batchno, 4 documentno, 5 documentdate, 6 currency, 8
				// documentinformation (read back as olddocno), 9 schemecode, 10 referencecode1, 11
				// financebook, 12 to 14 grid texts, 15 grid date, 16 and 17 grid numerics. There
				// is no column 7. Columns 1 to 11 are displayonly and 12 to 17 are editbox.
				m_conmlsearchresults1.AddView("1",true,"char",string.Empty,string.Empty);m_conmlsearchresults1.SetPageRowCount(24L);
				m_conmlsearchresults1.SetVisibleRowCount(8L);
				m_conmlsearchresults1.SetColumnProperties("1", "displayonly",string.Empty);
				m_conmlsearchresults1.AddView("10",true,"char",string.Empty,string.Empty);
				m_conmlsearchresults1.SetColumnProperties("10", "displayonly",string.Empty);
				m_conmlsearchresults1.AddView("11",true,"char",string.Empty,string.Empty);
				m_conmlsearchresults1.SetColumnProperties("11", "displayonly",string.Empty);
				m_conmlsearchresults1.AddView("12",true,"char",string.Empty,string.Empty);
				m_conmlsearchresults1.SetColumnProperties("12", "editbox",string.Empty);
				m_conmlsearchresults1.AddView("13",true,"char",string.Empty,string.Empty);
				m_conmlsearchresults1.SetColumnProperties("13", "editbox",string.Empty);
				m_conmlsearchresults1.AddView("14",true,"char",string.Empty,string.Empty);
				m_conmlsearchresults1.SetColumnProperties("14", "editbox",string.Empty);
				m_conmlsearchresults1.AddView("15",true,"date",string.Empty,string.Empty);
				m_conmlsearchresults1.SetColumnProperties("15", "editbox",string.Empty);
				// Grid numerics 16 and 17 take precision from SCT_ITKPR_G1_PRECISION and
				// SCT_ITKPR_G2_PRECISION, matching ITKPR_G1 and ITKPR_G2 in the service bindings.
				m_conmlsearchresults1.AddView("16",true,"numeric",string.Empty,(string)appContext.GetContextValue("SCT_ITKPR_G1_PRECISION"));
				m_conmlsearchresults1.SetColumnProperties("16", "editbox",string.Empty);
				m_conmlsearchresults1.AddView("17",true,"numeric",string.Empty,(string)appContext.GetContextValue("SCT_ITKPR_G2_PRECISION"));
				m_conmlsearchresults1.SetColumnProperties("17", "editbox",string.Empty);
				m_conmlsearchresults1.AddView("2",true,"char",string.Empty,string.Empty);
				m_conmlsearchresults1.SetColumnProperties("2", "displayonly",string.Empty);
				m_conmlsearchresults1.AddView("3",true,"char",string.Empty,string.Empty);
				m_conmlsearchresults1.SetColumnProperties("3", "displayonly",string.Empty);
				m_conmlsearchresults1.AddView("4",true,"char",string.Empty,string.Empty);
				m_conmlsearchresults1.SetColumnProperties("4", "displayonly",string.Empty);
				m_conmlsearchresults1.AddView("5",true,"date",string.Empty,string.Empty);
				m_conmlsearchresults1.SetColumnProperties("5", "displayonly",string.Empty);
				m_conmlsearchresults1.AddView("6",true,"char",string.Empty,string.Empty);
				m_conmlsearchresults1.SetColumnProperties("6", "displayonly",string.Empty);
				m_conmlsearchresults1.AddView("8",true,"char",string.Empty,string.Empty);
				m_conmlsearchresults1.SetColumnProperties("8", "displayonly",string.Empty);
				m_conmlsearchresults1.AddView("9",true,"char",string.Empty,string.Empty);
				m_conmlsearchresults1.SetColumnProperties("9", "displayonly",string.Empty);
				m_contxtbatchnofrom.AddView("txtbatchnofrom",true,"char",string.Empty,string.Empty);
				m_contxtdocumentdatefrom.AddView("txtdocumentdatefrom",true,"date",string.Empty,string.Empty);
				m_contxtdocumentnofrom.AddView("txtdocumentnofrom",true,"char",string.Empty,string.Empty);
				m_contxtolddocumentnofrom.AddView("txtolddocumentnofrom",true,"char",string.Empty,string.Empty);
				m_contxtreferencecode.AddView("txtreferencecode",true,"char",string.Empty,string.Empty);
				m_contxtto1.AddView("txtto1",true,"char",string.Empty,string.Empty);
				m_contxtto2.AddView("txtto2",true,"char",string.Empty,string.Empty);
				m_contxtto3.AddView("txtto3",true,"date",string.Empty,string.Empty);
				m_contxtto4.AddView("txtto4",true,"char",string.Empty,string.Empty);
				// These views carry the names rvwrt_lctxt_ou, rvwrt_cctxt_ou and
				// rvwrt_cctxt_component. GetContextValue and SetContextValue pass those names when
				// routing the parent and launching keys.
				m_conrvwrt_lctxt_ou.AddView("rvwrt_lctxt_ou",false,"char",string.Empty,string.Empty);
				m_conrvwrt_cctxt_ou.AddView("rvwrt_cctxt_ou",false,"char",string.Empty,string.Empty);
				m_conrvwrt_cctxt_component.AddView("rvwrt_cctxt_component",false,"char",string.Empty,string.Empty);

				// Base views are added only when iEDKEIExists is set, and always before the
				// plfrt_glv_ctrlpublish view.
				if (iEDKEIExists)
				{ 
					base.AddViewInfo();
				}

				plfrt_glv_ctrlpublish.AddView("plfrt_glv_ctrlpublish",false,"char",string.Empty,string.Empty);


			   // After-Addviewinfo
				if (bActEx)
                   objActEx.AddViewInfo_After_Context(ref htContextItems, ref sessionManager, ref appContext);
				// AddViewInfo_After_Context and AddViewInfo_End run back to back with no work
				// between them; both get the session manager and context by reference.
				if (bActEx)
                   objActEx.AddViewInfo_End(ref htContextItems, ref sessionManager, ref appContext);
		
			}
			catch(Exception addviewexp)
			{
				// Unlike most methods here, no callout error hook runs before this method logs
				// ILBO0003 and rethrows.
				FillMessageObject ("selectdrcrnote : " + "AddViewInfo()" ,"ILBO0003" , addviewexp.Message);
				throw new Exception(addviewexp.Message, addviewexp);
			}
		}
		/// <summary>
		/// Maps a control id, lower-cased first, to its field; the keys follow view names, so the
		/// report edits answer to txtreportid rather than their identity reportid. Unknown ids go
		/// to the base when iEDKEIExists is set. Otherwise the thrown Invalid ControlID is caught,
		/// logged as ILBO0004 with the id, and rethrown wrapped. A null id fails in ToLower and
		/// takes the same logging path.
		/// </summary>
		public override IControl GetControl(string sControlID)
		{
            if (bActEx)
                objActEx.GetControl_Start(ref htContextItems, ref sControlID);
            try{ 
				switch (sControlID.ToLower()) 
				{
					case "txtreportid":
						   return m_contxtreportid;
					case "txtreportparamvalue":
						   return m_contxtreportparamvalue;
					case "txtreportpath":
						   return m_contxtreportpath;
					case "cmbbilltype":
						   return m_concmbbilltype;
					case "cmbcurrency1":
						   return m_concmbcurrency1;
					case "cmbdoctype":
						   return m_concmbdoctype;
					case "cmbfinancebook1":
						   return m_concmbfinancebook1;
					case "cmbgenerationtype":
						   return m_concmbgenerationtype;
					case "dspschemecode":
						   return m_condspschemecode;
					case "hdnguid":
						   return m_conhdnguid;
					case "hdnhdnrt_stcontrol":
						   return m_conhdnhdnrt_stcontrol;
					case "hdnhidden1":
						   return m_conhdnhidden1;
					case "hdnhidden2":
						   return m_conhdnhidden2;
					case "hdnhidden3":
						   return m_conhdnhidden3;
					case "hdnhidden4":
						   return m_conhdnhidden4;
					case "hdntimestamp":
						   return m_conhdntimestamp;
					case "itk_date_01":
						   return m_conitk_date_01;
					case "itk_date_02":
						   return m_conitk_date_02;
					case "itk_datetime_01":
						   return m_conitk_datetime_01;
					case "itk_datetime_02":
						   return m_conitk_datetime_02;
					case "itk_longtext_01":
						   return m_conitk_longtext_01;
					case "itk_numeric_01":
						   return m_conitk_numeric_01;
					case "itk_numeric_02":
						   return m_conitk_numeric_02;
					case "itk_numeric_03":
						   return m_conitk_numeric_03;
					case "itk_numeric_04":
						   return m_conitk_numeric_04;
					case "itk_select_link":
						   return m_conitk_select_link;
					case "itk_text_01":
						   return m_conitk_text_01;
					case "itk_text_02":
						   return m_conitk_text_02;
					case "itk_text_03":
						   return m_conitk_text_03;
					case "itk_text_04":
						   return m_conitk_text_04;
					case "itk_text_05":
						   return m_conitk_text_05;
					case "mlsearchresults1":
						   return m_conmlsearchresults1;
					case "txtbatchnofrom":
						   return m_contxtbatchnofrom;
					case "txtdocumentdatefrom":
						   return m_contxtdocumentdatefrom;
					case "txtdocumentnofrom":
						   return m_contxtdocumentnofrom;
					case "txtolddocumentnofrom":
						   return m_contxtolddocumentnofrom;
					case "txtreferencecode":
						   return m_contxtreferencecode;
					case "txtto1":
						   return m_contxtto1;
					case "txtto2":
						   return m_contxtto2;
					case "txtto3":
						   return m_contxtto3;
					case "txtto4":
						   return m_contxtto4;
					case "plfrt_glv_ctrlpublish":
						   return plfrt_glv_ctrlpublish;

					case "rvwrt_cctxt_component":
						   return m_conrvwrt_cctxt_component;
					case "rvwrt_cctxt_ou":
						   return m_conrvwrt_cctxt_ou;
					case "rvwrt_lctxt_ou":
						   return m_conrvwrt_lctxt_ou;
				}
				
				if (iEDKEIExists)
				{ 
						return base.GetControl(sControlID);
				}
				throw new Exception("Invalid ControlID");
			}
			catch(Exception gccntl)
			{
                if (bActEx)
                    objActEx.GetControl_ErrHdlr(ref htContextItems, ref sControlID, ref gccntl);
                FillMessageObject ("selectdrcrnote : " + "GetControl(sControlID = \"" + sControlID + "\")" ,"ILBO0004" , gccntl.Message);
				throw new Exception(gccntl.Message, gccntl);
			}
		}
		/// <summary>
		/// Returns link data items. For link 335058, nInstance is turned into a grid row by
		/// GetNthSelectedRow, and the item name picks the column: batchno from 3, documentno from
		/// 4, olddocno from 8. Other item names on that link give an empty string. Other links go
		/// to the base, or fail with Invalid LinkID, logged as ILBO0005. Names are matched
		/// case-sensitively here, unlike in GetControl.
		/// </summary>
		public override string GetDataItem (string sLinkID, string sDataItemName, long nInstance)
		{
			string sValue;
			try
			{
                if (bActEx)
                    objActEx.GetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems);
                switch (sLinkID)
				{
					case "335058" :
						if (sDataItemName == "batchno")
						{
							// Example: if the user selected grid rows 3 and 7,
							// GetDataItemInstances reports 2 for documentno. Each instance number
							// passed here is then mapped by GetNthSelectedRow to one of those rows
							// before the column is read.
							long lRow = m_conmlsearchresults1.GetNthSelectedRow(nInstance);
							sValue = m_conmlsearchresults1.GetControlValue("3", lRow);
						}
						else if (sDataItemName == "documentno")
						{
							long lRow = m_conmlsearchresults1.GetNthSelectedRow(nInstance);
							sValue = m_conmlsearchresults1.GetControlValue("4", lRow);
						}
						else if (sDataItemName == "olddocno")
						{
							long lRow = m_conmlsearchresults1.GetNthSelectedRow(nInstance);
							sValue = m_conmlsearchresults1.GetControlValue("8", lRow);
						}
						else 
						{
							sValue = string.Empty;
						}
						break;
					default:
			
						if (iEDKEIExists)
						{ 
							sValue = base.GetDataItem(sLinkID ,sDataItemName, nInstance);
						}
						else
						{ 
							throw new Exception("Invalid LinkID");
						}
						break;
				}
			}
			catch(Exception gcvle)
			{
				 if (bActEx)
                    objActEx.GetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems, ref gcvle);
                 FillMessageObject ("selectdrcrnote : " + "GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")" ,"ILBO0005" , gcvle.Message);
				
                throw new Exception(gcvle.Message, gcvle);
			}
			return sValue;
		}

		/// <summary>
		/// Counts instances for the same three items as GetDataItem. Each count is the number of
		/// selected grid rows, so batchno, documentno and olddocno report the same value. Any other
		/// item on link 335058 reports 0 rather than throwing. Other links go to the base, or fail
		/// with Invalid LinkID, logged as ILBO0006.
		/// </summary>
		public override long GetDataItemInstances(string sLinkID,string sDataItemName)
		{
			long lInstances = 0;
			try
			{
                if (bActEx)
                    objActEx.GetDataItemInstances_Start(ref sLinkID, ref sDataItemName, ref htContextItems);
                switch (sLinkID)
				{
					case "335058" :
						if (sDataItemName == "batchno")
						{
							lInstances = m_conmlsearchresults1.GetNumSelectedRows();
						}
						else if (sDataItemName == "documentno")
						{
							lInstances = m_conmlsearchresults1.GetNumSelectedRows();
						}
						else if (sDataItemName == "olddocno")
						{
							lInstances = m_conmlsearchresults1.GetNumSelectedRows();
						}
						break;
					default:
						
						if (iEDKEIExists)
						{ 
							lInstances = base.GetDataItemInstances(sLinkID ,sDataItemName);
						}
						else
						{ 
							throw new Exception("Invalid LinkID");
						}
						break;
				}
			}
			catch(Exception gcvle)
			{
				  if (bActEx)
                    objActEx.GetDataItemInstances_ErrHdlr(ref sLinkID, ref sDataItemName, ref htContextItems, ref gcvle);
                  FillMessageObject ("selectdrcrnote : " + "GetDataItemInstances(sLinkID = \"" + sLinkID +   "\", sDataItemName = \"" + sDataItemName + "\")" ,"ILBO0006" , gcvle.Message);
				
                  throw new Exception(gcvle.Message, gcvle);
			}
			return lInstances;
		}

		/// <summary>
		/// Accepts inbound link data for link 335058. Header items set single controls at instance
		/// 0. currency, doctype1, documentdate, gentype, referencecode1 and schemecode1 blank that
		/// row's modeflag, then write grid columns 6, 2, 5, 1, 10 and 9 at row nInstance. Unknown
		/// item names are ignored. Other links may be handled by the base, the control extension
		/// and the dynamic link in turn, each gated by its own flag, and no error is raised when
		/// none applies.
		/// </summary>
		public override void SetDataItem (string sLinkID, string sDataItemName, long nInstance, string sValue)
		{
			try
			{
                if (bActEx)
                    objActEx.SetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
                switch (sLinkID)
				{
					case "335058" :
						if (sDataItemName == "batchnofrom")
						{
							m_contxtbatchnofrom.SetControlValue("txtbatchnofrom", sValue, 0);
						}
						else if (sDataItemName == "billtype")
						{
							m_concmbbilltype.SetControlValue("cmbbilltype", sValue, 0);
						}
						else if (sDataItemName == "csou")
						{
							// The csou item lands in the launching-OU edit, so it changes what
							// GetContextValue returns for ICT_LAUNCHINGOU.
							m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", sValue, 0);
						}
						else if (sDataItemName == "currency")
						{							m_conmlsearchresults1.SetPagedControlValue("modeflag",string.Empty,nInstance);

							m_conmlsearchresults1.SetControlValue("6", sValue, nInstance);
						}
						else if (sDataItemName == "currency1")
						{
							m_concmbcurrency1.SetControlValue("cmbcurrency1", sValue, 0);
						}
						else if (sDataItemName == "doctype")
						{
							m_concmbdoctype.SetControlValue("cmbdoctype", sValue, 0);
						}
						else if (sDataItemName == "doctype1")
						{
							// modeflag is blanked for the written row before the column value is
							// set; the search service sends the modeflag view as request data
							// along with the grid.
							m_conmlsearchresults1.SetPagedControlValue("modeflag",string.Empty,nInstance);
							m_conmlsearchresults1.SetControlValue("2", sValue, nInstance);
						}
						else if (sDataItemName == "documentdate")
						{							m_conmlsearchresults1.SetPagedControlValue("modeflag",string.Empty,nInstance);

							m_conmlsearchresults1.SetControlValue("5", sValue, nInstance);
						}
						else if (sDataItemName == "documentdatefrom")
						{
							m_contxtdocumentdatefrom.SetControlValue("txtdocumentdatefrom", sValue, 0);
						}
						else if (sDataItemName == "documentnofrom")
						{
							m_contxtdocumentnofrom.SetControlValue("txtdocumentnofrom", sValue, 0);
						}
						else if (sDataItemName == "financebook1")
						{
							m_concmbfinancebook1.SetControlValue("cmbfinancebook1", sValue, 0);
						}
						else if (sDataItemName == "generationtype")
						{
							m_concmbgenerationtype.SetControlValue("cmbgenerationtype", sValue, 0);
						}
						else if (sDataItemName == "gentype")
						{							m_conmlsearchresults1.SetPagedControlValue("modeflag",string.Empty,nInstance);

							m_conmlsearchresults1.SetControlValue("1", sValue, nInstance);
						}
						else if (sDataItemName == "guid")
						{
							m_conhdnguid.SetControlValue("hdnguid", sValue, 0);
						}
						else if (sDataItemName == "hidden1")
						{
							m_conhdnhidden1.SetControlValue("hdnhidden1", sValue, 0);
						}
						else if (sDataItemName == "hidden2")
						{
							m_conhdnhidden2.SetControlValue("hdnhidden2", sValue, 0);
						}
						else if (sDataItemName == "hidden3")
						{
							m_conhdnhidden3.SetControlValue("hdnhidden3", sValue, 0);
						}
						else if (sDataItemName == "hidden4")
						{
							m_conhdnhidden4.SetControlValue("hdnhidden4", sValue, 0);
						}
						else if (sDataItemName == "olddocumentnofrom")
						{
							m_contxtolddocumentnofrom.SetControlValue("txtolddocumentnofrom", sValue, 0);
						}
						else if (sDataItemName == "referencecode")
						{
							m_contxtreferencecode.SetControlValue("txtreferencecode", sValue, 0);
						}
						else if (sDataItemName == "referencecode1")
						{
							m_conmlsearchresults1.SetPagedControlValue("modeflag",string.Empty,nInstance);
							m_conmlsearchresults1.SetControlValue("10", sValue, nInstance);
						}
						else if (sDataItemName == "schemecode")
						{
							m_condspschemecode.SetControlValue("dspschemecode", sValue, 0);
						}
						else if (sDataItemName == "schemecode1")
						{
							m_conmlsearchresults1.SetPagedControlValue("modeflag",string.Empty,nInstance);
							m_conmlsearchresults1.SetControlValue("9", sValue, nInstance);
						}
						else if (sDataItemName == "timestamp")
						{
							m_conhdntimestamp.SetControlValue("hdntimestamp", sValue, 0);
						}
						else if (sDataItemName == "to1")
						{
							m_contxtto1.SetControlValue("txtto1", sValue, 0);
						}
						else if (sDataItemName == "to2")
						{
							m_contxtto2.SetControlValue("txtto2", sValue, 0);
						}
						else if (sDataItemName == "to3")
						{
							m_contxtto3.SetControlValue("txtto3", sValue, 0);
						}
						else if (sDataItemName == "to4")
						{
							m_contxtto4.SetControlValue("txtto4", sValue, 0);
						}
				break;
			default:
		
						if (iEDKEIExists)
						{ 
							base.SetDataItem(sLinkID ,sDataItemName, nInstance, sValue);
						}
						// The control extension and dynamic link both see data for links this
						// class does not name, after the base has had its turn.
						if (bCE)
						{
							oCE.SetCEDataItem((IILBO)this, "ims_cdcnadddcn", "selectdrcrnote", sLinkID, sDataItemName, nInstance, sValue);
						}
						if (bLink)
						{
							oDlink.SetDynamicLinkDataItem((IILBO)this, "ims_cdcnadddcn", "selectdrcrnote", sLinkID, sDataItemName, nInstance, sValue);
						}
						break;
				}
				// The End hook runs only when no exception occurred. On failure, the error hook
				// runs and ILBO0007 is logged instead, with the value included in the message.
				if (bActEx)
                    objActEx.SetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
                }
			catch(Exception ppcntl)
			{
				
                if (bActEx)
                    objActEx.SetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems, ref ppcntl);
                FillMessageObject ("selectdrcrnote : " + "SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + 
					nInstance  + ", sValue = \"" + sValue + "\")" ,"ILBO0007" , ppcntl.Message);
				
                throw new Exception(ppcntl.Message, ppcntl);
			}
		}    
		/// <summary>
		/// Returns the base's global variable when iEDKEIExists is set, and null otherwise. The
		/// callout hook can replace the variable name by reference before the lookup. Failures are
		/// logged as ILBO0008 with no error hook.
		/// </summary>
		public override IGlobalVariable GetVariable (string sVariable)
		{
			try 
			{   
                if (bActEx)
                    objActEx.GetVariable(ref sVariable, ref htContextItems);
                if (iEDKEIExists)
				{
					return base.GetVariable(sVariable) ;
				}
				return null;
			}
			catch(Exception ex)
			{
				FillMessageObject ("selectdrcrnote : " + "GetVariable(sVariable = \"" + sVariable + "\")" ,"ILBO0008" , ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}    
		/// <summary>
		/// Runs a named task synchronously and reports success; sTargetURL carries a screen URL
		/// when one is launched. tskstdezreport launches the report screen, and cdcmacreesearchtr
		/// runs the search service. tskstdclink and tskstdlink delegate to the control extension
		/// and the dynamic link, and other names go to the base. Any exception is logged as
		/// ILBO0009 and becomes a false return, so callers never see it thrown.
		/// </summary>
		public override bool PerformTask (string sControlID, string sEventName, 
			string sEventDetails, out string sTargetURL)
			{
				// The out parameter is set first, so every return path, including the catch,
				// leaves it assigned.
				sTargetURL = string.Empty;
				long lLinkID;
				bool bServiceSucceeded = false;
				IDataBroker oDataBroker;
				IScreenObjectLauncher oScreenObjectLauncher;
				IMessage oMessageObject;	
				ISessionManager sessionManager;
				try
				{
                    if (bActEx)
                        objActEx.PerformTask_Start(sControlID, sEventName, sEventDetails, ref sTargetURL, ref htContextItems);
                    // The extension link id and the dynamic event name are blanked before the task
                    // runs, so values set by an earlier task are not read by this one. tskstdlink
                    // sets the event name again below.
                    if (bCE)
					{
						SetContextValue("ICT_CONTROLEXT_LINKID", string.Empty);
					}
					if (bLink)
					{
						SetContextValue("ICT_DYNAMIC_EVENTNAME", string.Empty);
					}
					lLinkID  = 0;
					// The broker, launcher, message object and context all come from the session
					// manager stored in the ASP.NET session.
					sessionManager = (ISessionManager) HttpContext.Current.Session["SessionManager"];
					oDataBroker = sessionManager.GetDataBroker();
					oScreenObjectLauncher = sessionManager.GetScreenObjectLauncher();		
					oMessageObject = sessionManager.GetMessageObject();
					IReportManager reportManager = (IReportManager)sessionManager.GetContextObject();
					IContext appContext = sessionManager.GetContextObject();
					switch (sEventName)
					{
						// Report task: marks the last task as LINK and subscribes a link to the
						// report screen. The report control then computes id, parameter value and
						// path from the event details; these are stored in the three report edits,
						// each is subscribed as request data, and the screen is launched. It
						// returns true before PerformTask_End, so that hook does not run for this
						// task.
						case "tskstdezreport":
							appContext.SetContextValue("SCT_LASTTASK_TYPE" , "LINK");
							
							lLinkID  = oDataBroker.SubscribeLink("ims_cdcnadddcn", "selectdrcrnote", "ezreports", "ezreports","12429");
							string sReportId = string.Empty;
							string sReportParamValue = string.Empty;
							string sReportPath = string.Empty;
							oReportCtrl.PopulateReportParameter((IILBO)this, "NCDCN", "ims_cdcnadddcn", "selectdrcrnote", 
								sEventDetails, ref sReportId, ref sReportParamValue, ref sReportPath);
							m_contxtreportid .SetControlValue("txtreportid",sReportId);
							m_contxtreportparamvalue .SetControlValue("txtreportparamvalue",sReportParamValue);
							m_contxtreportpath .SetControlValue("txtreportpath",sReportPath);
							oDataBroker.SubscribeData(lLinkID, "reportid", FlowAttribute.REQUEST, false, "selectdrcrnote" , "txtreportid" ,"txtreportid");
							oDataBroker.SubscribeData(lLinkID, "reportparamvalue", FlowAttribute.REQUEST, false, "selectdrcrnote" , "txtreportparamvalue" ,"txtreportparamvalue");
							oDataBroker.SubscribeData(lLinkID, "reportpath", FlowAttribute.REQUEST, false, "selectdrcrnote" , "txtreportpath" ,"txtreportpath");
							sTargetURL = oScreenObjectLauncher.LaunchScreenObject("ezreports","ezreports", "ims_cdcnadddcn", "selectdrcrnote", sControlID );
							return true;
						// Search task: marks the last task as TRANS, runs three hooks around the
						// search service, and returns the service result. Both outcomes return
						// from this case directly, so PerformTask_End runs for neither.
						case "cdcmacreesearchtr":
							appContext.SetContextValue("SCT_LASTTASK_TYPE" , "TRANS"); 
                            if (bActEx)
                                objActEx.PerformTask_After_Context(sControlID, sEventName, sEventDetails, ref sTargetURL, ref htContextItems, ref appContext, ref sessionManager, ref oMessageObject, ref oScreenObjectLauncher, ref oDataBroker);
                            if (bActEx)
                              objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, ref sTargetURL, ref htContextItems, ref appContext, ref sessionManager, ref oMessageObject, ref oScreenObjectLauncher, ref oDataBroker);
					
                            bServiceSucceeded = ExecuteService("cdcsldrcrsrsearch");

							if (bActEx)
                                   objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, ref sTargetURL, ref htContextItems, ref appContext, ref sessionManager, ref oMessageObject, ref oScreenObjectLauncher, ref oDataBroker,ref bServiceSucceeded);
					
							if (!bServiceSucceeded)
							{
								return false;
							}
							return true;
						// Control-extension task: when bCE is set, the extension's result is
						// returned directly. Otherwise the switch falls through, PerformTask_End
						// runs, and the method returns true with an empty URL.
						case "tskstdclink":
							sTargetURL = string.Empty;
							if (bCE)
							{
								return oCE.ExecuteCETask((IILBO)this, "ims_cdcnadddcn", "selectdrcrnote", sControlID, sEventDetails, ref sTargetURL);
							}
							break;
						// Dynamic-link task: the key selected in itk_select_link_hv becomes
						// ICT_DYNAMIC_EVENTNAME and is also the link to run. Without bLink, it
						// ends like the control-extension case and returns true.
						case "tskstdlink":
							sTargetURL = string.Empty;
							if (bLink)
							{
								SetContextValue("ICT_DYNAMIC_EVENTNAME", m_conitk_select_link.GetControlValue("itk_select_link_hv"));
								return oDlink.ExecuteDynamicLinkTask("ims_cdcnadddcn", "selectdrcrnote", sControlID, m_conitk_select_link.GetControlValue("itk_select_link_hv"), string.Empty, ref sTargetURL);
							}
							break;
						default:
					
							// Unknown tasks return the base result when iEDKEIExists is set;
							// otherwise they reach PerformTask_End and return true.
							if (iEDKEIExists)
							{ 
								return base.PerformTask(sControlID, sEventName, sEventDetails, out sTargetURL);
							}
							break;
					}
				    if (bActEx)
                        objActEx.PerformTask_End(sControlID, sEventName, sEventDetails, ref sTargetURL, ref htContextItems, ref appContext, ref sessionManager, ref oMessageObject, ref oScreenObjectLauncher, ref oDataBroker,ref bServiceSucceeded);
                
                    return true;
				}
				catch (Exception gcpt)
				{
				    // The error hook gets the exception by reference, then ILBO0009 is logged and
				    // false is returned; the exception is not rethrown.
				    if (bActEx)
                        objActEx.PerformTask_ErrHdlr(sControlID, sEventName, sEventDetails, ref sTargetURL, ref htContextItems, ref gcpt);
                    FillMessageObject ("selectdrcrnote : " + "PerformTask(sControlID = \"" + sControlID  +  "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")" ,"ILBO0009" , gcpt.Message);
					
					return false;
				}
			}
		//Async BeginTask starts 	
		public override IAsyncResult BeginPerformTask(AsyncCallback cb,VWRequestState reqState)
		{
			// Asynchronous start of the same tasks, chosen by reqState.TaskName. The report task
			// begins a screen launch, and the search task begins the search service with
			// TransactionScope 0. The two link tasks return an already-completed result. Unknown
			// tasks go to the base or complete with a null response. The link work itself runs
			// later, in EndPerformTask.
			long lLinkID;
			IDataBroker oDataBroker;
			IScreenObjectLauncher oScreenObjectLauncher;
			IMessage oMessageObject;	
			ISessionManager sessionManager;
			IAsyncResult ar;
			try
			{
                if (bActEx)
                    objActEx.BeginPerformTask_Start(cb,reqState,ref htContextItems);
                if (bCE)
				{
					SetContextValue("ICT_CONTROLEXT_LINKID", string.Empty);
				}
				if (bLink)
				{
					SetContextValue("ICT_DYNAMIC_EVENTNAME", string.Empty);
				}
				lLinkID  = 0;
				sessionManager = (ISessionManager) HttpContext.Current.Session["SessionManager"];
				oDataBroker = sessionManager.GetDataBroker();
				oScreenObjectLauncher = sessionManager.GetScreenObjectLauncher();		
				oMessageObject = sessionManager.GetMessageObject();
				IReportManager reportManager = (IReportManager)sessionManager.GetContextObject();
				IContext appContext = sessionManager.GetContextObject();
				switch (reqState.TaskName)
				{
					case "tskstdezreport":
						appContext.SetContextValue("SCT_LASTTASK_TYPE" , "LINK");
						
						lLinkID  = oDataBroker.SubscribeLink("ims_cdcnadddcn", "selectdrcrnote", "ezreports", "ezreports","12429");
						string sReportId = string.Empty;
						string sReportParamValue = string.Empty;
						string sReportPath = string.Empty;
						oReportCtrl.PopulateReportParameter((IILBO)this, "NCDCN", "ims_cdcnadddcn", "selectdrcrnote", 
							reqState.EventDetails, ref sReportId, ref sReportParamValue, ref sReportPath);
						m_contxtreportid .SetControlValue("txtreportid",sReportId);
						m_contxtreportparamvalue .SetControlValue("txtreportparamvalue",sReportParamValue);
						m_contxtreportpath .SetControlValue("txtreportpath",sReportPath);
						oDataBroker.SubscribeData(lLinkID, "reportid", FlowAttribute.REQUEST, false, "selectdrcrnote" , "txtreportid" ,"txtreportid");
						oDataBroker.SubscribeData(lLinkID, "reportparamvalue", FlowAttribute.REQUEST, false, "selectdrcrnote" , "txtreportparamvalue" ,"txtreportparamvalue");
						oDataBroker.SubscribeData(lLinkID, "reportpath", FlowAttribute.REQUEST, false, "selectdrcrnote" , "txtreportpath" ,"txtreportpath");
						// The launch target is recorded on the request state here, whereas the
						// synchronous path passes it straight to LaunchScreenObject.
						reqState.SetTraversal("ezreports", "ezreports", "ims_cdcnadddcn", "selectdrcrnote"); 
						ar = oScreenObjectLauncher.BeginLaunchScreenObject(cb, reqState);
						return ar;
					case "cdcmacreesearchtr":
						appContext.SetContextValue("SCT_LASTTASK_TYPE" , "TRANS");
                        if (bActEx)
                            objActEx.BeginPerformTask_After_Context(cb,reqState,ref htContextItems, ref appContext, ref sessionManager, ref oMessageObject, ref oScreenObjectLauncher, ref oDataBroker);
                        if (bActEx)
                            objActEx.BeginPerformTask_Before_ExecuteService(cb,reqState,ref htContextItems, ref appContext, ref sessionManager, ref oMessageObject, ref oScreenObjectLauncher, ref oDataBroker);
					
                        ((VWMsgRequest)reqState).ServiceName = "cdcsldrcrsrsearch";
						((VWMsgRequest)reqState).TransactionScope = 0;
						// The service name and scope were set on the request state just above;
						// BeginExecuteService reads that name to choose the bindings.
						ar = BeginExecuteService(cb, reqState);
						return ar;
					case "tskstdclink":
						// Nothing runs yet for the link tasks; EndPerformTask performs the
						// extension or dynamic-link call and sets the response URL.
						ar = sessionManager.SetAsyncCompleted(new VWResponseState());
						return ar;
					case "tskstdlink":
						ar = sessionManager.SetAsyncCompleted(new VWResponseState());
						return ar;
					default:					
						if (iEDKEIExists)
						{
							ar =  base.BeginPerformTask(cb,reqState);
							return ar; 
						}
						else
						{
								ar = sessionManager.SetAsyncCompleted((VWResponseState)null);
							return ar; 
						}
				}
			}
			catch (Exception gcpt)
			{
                if (bActEx)
                    objActEx.BeginPerformTask_ErrHdlr(cb,reqState,ref htContextItems, ref gcpt);
                FillMessageObject ("selectdrcrnote : " + "BeginPerformTask(sControlID = \"" + reqState.Control  +  "\",  sEventName = \"" + reqState.EventName + "\", sEventDetails = \"" + reqState.EventDetails + "\")" ,"ILBO0009" , gcpt.Message);
				// Unlike most methods here, the caught exception object itself is rethrown rather
				// than wrapped.
				throw gcpt;
			}
		}
		//Async EndTask start
		public override bool EndPerformTask(IAsyncResult ar)
		{
			// Finishes a task started by BeginPerformTask. ar must be a VWAsyncResult whose
			// AsyncState is the VWRequestState passed at the start, and its TaskName picks the
			// branch. The report branch ends the launch, and the search branch ends the service,
			// returning false on failure. The link branches do their work now and copy the URL
			// into the response state. Any exception is logged as ILBO0009 and returns false.
			VWAsyncResult oVWAsyncResult =  ar as VWAsyncResult;
			VWRequestState rs = oVWAsyncResult.AsyncState as VWRequestState;
			VWResponseState vs;
			bool bServiceSucceeded = false;
			IDataBroker oDataBroker;
			IScreenObjectLauncher oScreenObjectLauncher;
			IMessage oMessageObject;	
			ISessionManager sessionManager;
		    string sTargetURL;
			try
			{
                if (bCE)
				{
					SetContextValue("ICT_CONTROLEXT_LINKID", string.Empty);
				}
				if (bLink)
				{
					SetContextValue("ICT_DYNAMIC_EVENTNAME", string.Empty);
				}
				bServiceSucceeded = false;
				sessionManager = (ISessionManager) HttpContext.Current.Session["SessionManager"];
				oDataBroker = sessionManager.GetDataBroker();
				oScreenObjectLauncher = sessionManager.GetScreenObjectLauncher();		
				oMessageObject = sessionManager.GetMessageObject();
				IReportManager reportManager = (IReportManager)sessionManager.GetContextObject();
				IContext appContext = sessionManager.GetContextObject();
				// The response state is where the link branches publish their target URL.
				vs = oVWAsyncResult.ResponseState;
				switch (rs.TaskName)
				{
					case "tskstdezreport":
						// The URL returned by the launch is kept only in a local and is not copied
						// to the response state.
						sTargetURL = oScreenObjectLauncher.EndLaunchScreenObject(ar);
						return true;
					case "cdcmacreesearchtr":
						// EndExecuteService also calls ProcessState on success. The hook then sees
						// the result by reference, and can change it before it decides the return
						// value.
						bServiceSucceeded = EndExecuteService(ar);
                        if (bActEx)
                        objActEx.EndPerformTask_After_ExecuteService(ar, ref htContextItems, ref appContext, ref sessionManager, ref oMessageObject, ref oScreenObjectLauncher, ref oDataBroker, ref bServiceSucceeded);
						if (!bServiceSucceeded)
						{
							return false;
						}
						return true;
					case "tskstdclink":
						// The extension task's own return value is discarded here: only the URL it
						// writes is kept, and the branch always returns true.
						sTargetURL = string.Empty;
						if (bCE)
						{
							oCE.ExecuteCETask((IILBO)this, "ims_cdcnadddcn", "selectdrcrnote", rs.Control, rs.EventDetails, ref sTargetURL);
							vs.TargetURL = sTargetURL;
							
						}      
						return true;
					case "tskstdlink":
						sTargetURL = string.Empty;
						if (bLink)
						{
							SetContextValue("ICT_DYNAMIC_EVENTNAME", m_conitk_select_link.GetControlValue("itk_select_link_hv"));
							// As in the synchronous path, the chosen key is both the event-name
							// context value and the link to execute; its return value is ignored,
							// and true is returned.
							oDlink.ExecuteDynamicLinkTask("ims_cdcnadddcn", "selectdrcrnote", rs.Control, m_conitk_select_link.GetControlValue("itk_select_link_hv"), string.Empty, ref sTargetURL);
							vs.TargetURL = sTargetURL;
						}
						return true;
					default:
						
						if (iEDKEIExists)
						{ 
							return base.EndPerformTask(ar);
						}
						else
						{
                            // EndPerformTask_End runs only for unknown tasks when iEDKEIExists is
                            // not set, because every named task returns before it.
                            if (bActEx)
                              objActEx.EndPerformTask_End(ar, ref htContextItems, ref appContext, ref sessionManager, ref oMessageObject, ref oScreenObjectLauncher, ref oDataBroker,ref bServiceSucceeded);
					
						}
						return true;
				}
			}
			catch (Exception gcpt)
			{
				if (bActEx)
                    objActEx.EndPerformTask_ErrHdlr(ar,ref htContextItems, ref gcpt);
                // The log entry reuses the PerformTask label and code ILBO0009, built from the
                // request state's control, event name and details.
                FillMessageObject ("selectdrcrnote : " + "PerformTask(sControlID = \"" + rs.Control  +  "\",  sEventName = \"" + rs.EventName + "\", sEventDetails = \"" + rs.EventDetails + "\")" ,"ILBO0009" , gcpt.Message);
				return false;
			}
		}
		// End Async Task
		public override void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			// Copies posted screen XML into the controls. For the main tab, the node's fc, ihsp
			// and ivsp attributes are stored as ICT_FOCUSCONTROL, ICT_ILBOHSP and ICT_ILBOVSP;
			// other tabs are first passed to the base. Each child of the first child node is then
			// matched by its n attribute and handed to that control's UpdateControlData. An absent
			// attribute throws NullReferenceException, and failures are logged as ILBO0010.
			try 
			{
                if (bActEx)
                    objActEx.UpdateScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
                XmlNode nodeControl;
				XmlNode nodeControlInfo;
				ISessionManager sessionManager = (ISessionManager) HttpContext.Current.Session["SessionManager"];
                IContext appContext = sessionManager.GetContextObject();
				string strTargetTask = (string) appContext.GetContextValue("SCT_CURRENT_TASK");
				switch (sTabName.ToLower())
				
				{
					// The main tab is the empty tab name. The name is lower-cased, so a null name
					// throws before any control is read.
					case "":
                        if (bActEx)
                            objActEx.UpdateScreenData_Inside_SelectCase_TabName(ref sTabName, ref nodeScreenInfo, ref htContextItems);
                        // Example: an input node with fc="txtto1", ihsp="0" and ivsp="120" leaves
                        // those three strings in the context. GetScreenData sends them back once,
                        // then resets both scroll values to "0".
                        SetContextValue("ICT_FOCUSCONTROL", nodeScreenInfo.Attributes["fc"].Value);
						SetContextValue("ICT_ILBOHSP", nodeScreenInfo.Attributes["ihsp"].Value);
						SetContextValue("ICT_ILBOVSP", nodeScreenInfo.Attributes["ivsp"].Value);
						break;
					default :
						base.UpdateScreenData(sTabName, nodeScreenInfo);
						break;
				}
				// Only the first child is read as the control list. A node with no children makes
				// ChildNodes[0] null, so the Count access throws.
				nodeControlInfo = nodeScreenInfo.ChildNodes[0] ;
				for (int i =0;i<nodeControlInfo.ChildNodes.Count;i++)
				{
					nodeControl = nodeControlInfo.ChildNodes[i];
					
					// Control names are matched case-sensitively here, unlike the lower-cased tab
					// name. Report and rvwrt names are not listed and fall to the default branch.
					switch (nodeControl.Attributes["n"].Value)
					{
						case "cmbbilltype" :
							
							m_concmbbilltype.UpdateControlData(nodeControl);
							break;
						case "cmbcurrency1" :
							
							m_concmbcurrency1.UpdateControlData(nodeControl);
							break;
						case "cmbdoctype" :
							
							m_concmbdoctype.UpdateControlData(nodeControl);
							break;
						case "cmbfinancebook1" :
							
							m_concmbfinancebook1.UpdateControlData(nodeControl);
							break;
						case "cmbgenerationtype" :
							
							m_concmbgenerationtype.UpdateControlData(nodeControl);
							break;
						case "dspschemecode" :
							
							m_condspschemecode.UpdateControlData(nodeControl);
							break;
						case "hdnguid" :
							
							m_conhdnguid.UpdateControlData(nodeControl);
							break;
						case "hdnhdnrt_stcontrol" :
							
							m_conhdnhdnrt_stcontrol.UpdateControlData(nodeControl);
							break;
						case "hdnhidden1" :
							
							m_conhdnhidden1.UpdateControlData(nodeControl);
							break;
						case "hdnhidden2" :
							
							m_conhdnhidden2.UpdateControlData(nodeControl);
							break;
						case "hdnhidden3" :
							
							m_conhdnhidden3.UpdateControlData(nodeControl);
							break;
						case "hdnhidden4" :
							
							m_conhdnhidden4.UpdateControlData(nodeControl);
							break;
						case "hdntimestamp" :
							
							m_conhdntimestamp.UpdateControlData(nodeControl);
							break;
						case "itk_date_01" :
							
							m_conitk_date_01.UpdateControlData(nodeControl);
							break;
						case "itk_date_02" :
							
							m_conitk_date_02.UpdateControlData(nodeControl);
							break;
						case "itk_datetime_01" :
							
							m_conitk_datetime_01.UpdateControlData(nodeControl);
							break;
						case "itk_datetime_02" :
							
							m_conitk_datetime_02.UpdateControlData(nodeControl);
							break;
						case "itk_longtext_01" :
							
							m_conitk_longtext_01.UpdateControlData(nodeControl);
							break;
						case "itk_numeric_01" :
							
							m_conitk_numeric_01.UpdateControlData(nodeControl);
							break;
						case "itk_numeric_02" :
							
							m_conitk_numeric_02.UpdateControlData(nodeControl);
							break;
						case "itk_numeric_03" :
							
							m_conitk_numeric_03.UpdateControlData(nodeControl);
							break;
						case "itk_numeric_04" :
							
							m_conitk_numeric_04.UpdateControlData(nodeControl);
							break;
						case "itk_select_link" :
							
							m_conitk_select_link.UpdateControlData(nodeControl);
							break;
						case "itk_text_01" :
							
							m_conitk_text_01.UpdateControlData(nodeControl);
							break;
						case "itk_text_02" :
							
							m_conitk_text_02.UpdateControlData(nodeControl);
							break;
						case "itk_text_03" :
							
							m_conitk_text_03.UpdateControlData(nodeControl);
							break;
						case "itk_text_04" :
							
							m_conitk_text_04.UpdateControlData(nodeControl);
							break;
						case "itk_text_05" :
							
							m_conitk_text_05.UpdateControlData(nodeControl);
							break;
						case "mlsearchresults1" :
							
							m_conmlsearchresults1.UpdateControlData(nodeControl);
							break;
						case "txtbatchnofrom" :
							
							m_contxtbatchnofrom.UpdateControlData(nodeControl);
							break;
						case "txtdocumentdatefrom" :
							
							m_contxtdocumentdatefrom.UpdateControlData(nodeControl);
							break;
						case "txtdocumentnofrom" :
							
							m_contxtdocumentnofrom.UpdateControlData(nodeControl);
							break;
						case "txtolddocumentnofrom" :
							
							m_contxtolddocumentnofrom.UpdateControlData(nodeControl);
							break;
						case "txtreferencecode" :
							
							m_contxtreferencecode.UpdateControlData(nodeControl);
							break;
						case "txtto1" :
							
							m_contxtto1.UpdateControlData(nodeControl);
							break;
						case "txtto2" :
							
							m_contxtto2.UpdateControlData(nodeControl);
							break;
						case "txtto3" :
							
							m_contxtto3.UpdateControlData(nodeControl);
							break;
						case "txtto4" :
							
							m_contxtto4.UpdateControlData(nodeControl);
							break;
						case "plfrt_glv_ctrlpublish" :
							
							plfrt_glv_ctrlpublish.UpdateControlData(nodeControl);
									break;
						default:				
						
						if (iEDKEIExists)
						{ 
							// Names this class does not list are offered to the base when
							// iEDKEIExists is set. Otherwise, the first unknown name throws and
							// the remaining controls are left unread.
							base.UpdateControlData(nodeControl);
						}
						else
						{ 
							throw new Exception("Invalid ControlID");
						}
						break;
					}
				}
							
				if (bActEx)
                    objActEx.UpdateScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
                }
		
			catch(Exception ucntrl)
			{
                if (bActEx)
                    objActEx.UpdateScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htContextItems, ref ucntrl);
                // The full posted XML is included in the ILBO0010 log message.
                FillMessageObject ("selectdrcrnote : " + "UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")" ,"ILBO0010" , ucntrl.Message);
				
				throw new Exception(ucntrl.Message, ucntrl);
			}
		}
		/// <summary>
		/// First preprocessing stage: clears the tracked control state, then pulls this screen's
		/// data in through the data broker. It runs no service, and returns the base result when
		/// iEDKEIExists is set, or true otherwise. Failures are logged as ILBO0011.
		/// </summary>
		public override bool PreProcess1()
		{
			try
			{
				if (ctrlState != null)
				{
					ctrlState.Clear();
				}
				if (bActEx)
                    objActEx.PreProcess1_Start(ref htContextItems);
            	IDataBroker databroker;
				ISessionManager sessionManager = (ISessionManager) HttpContext.Current.Session["SessionManager"];
					databroker = sessionManager.GetDataBroker();
				// The transfer is made twice. A failure in this first call reaches the outer catch
				// and is logged, while any failure in the repeated call below is discarded.
				databroker.Transfer(TransferDirection.IN, "ims_cdcnadddcn", "selectdrcrnote");
				try
				{
					databroker.Transfer(TransferDirection.IN, "ims_cdcnadddcn", "selectdrcrnote");
				}
				catch(Exception)
				{
				}

				if (bActEx)
                    objActEx.PreProcess1_End(ref htContextItems);
                
				if (iEDKEIExists)
				{
					return base.PreProcess1();
				}

				return true;
			}
			catch(Exception ppexp)
			{
                if (bActEx)
                    objActEx.PreProcess1_ErrHdlr(ref htContextItems, ref ppexp);
                FillMessageObject ("selectdrcrnote : " + "PreProcess1()" ,"ILBO0011" , ppexp.Message);
				
				throw new Exception(ppexp.Message, ppexp);
			}
		}
		//Synchronous Preprocess2 start for ListBroker

		public override bool PreProcess2()
		{
			// Second stage: runs the init service, which fills the combos, then transfers data in.
			// When iEDKEIExists is set, the base result replaces the service result, so a failed
			// service with a succeeding base returns true. Otherwise the service result is
			// returned. Failures are logged as ILBO0012.
			bool bRetValue = false;
			try
			{
                if (bActEx)
                    objActEx.PreProcess2_Start(ref htContextItems);
                IDataBroker dataBroker;
				ISessionManager sessionManager = (ISessionManager) HttpContext.Current.Session["SessionManager"];
				dataBroker = sessionManager.GetDataBroker();
				// A false result from the init service does not stop the method: the hook and the
				// transfer still run.
				bRetValue = ExecuteService("cdcsldrcrsrinit");
				if (bActEx)
                    objActEx.PreProcess2_After_ExecuteService(ref htContextItems);
               
				// The inbound transfer uses the same activity and screen names as PreProcess1 and
				// runs whatever the service returned.
				dataBroker.Transfer(TransferDirection.IN, "ims_cdcnadddcn", "selectdrcrnote");
				if (bActEx)
                    objActEx.PreProcess2_End(ref htContextItems);
                
				if (iEDKEIExists)
					bRetValue = base.PreProcess2();
				return bRetValue;
			}
			catch (Exception pp3fp)
			{
				if (bActEx)
                    objActEx.PreProcess2_ErrHdlr(ref htContextItems, ref pp3fp);
                FillMessageObject ("selectdrcrnote : " + "PreProcess2()" ,"ILBO0012" , pp3fp.Message);
				
				throw new Exception(pp3fp.Message, pp3fp);
			}
		}
		//Asynchronous BeginPreprocess2 start for ListBroker

		public override IAsyncResult BeginPreProcess2( AsyncCallback cb, VWRequestState reqState)
		{
			// Asynchronous start of stage two: names the init service on the request with TASK
			// transaction scope and begins it. It reuses the PreProcess2 hooks, and errors are
			// logged as ILBO0012.
			try
			{
                if (bActEx)
                    objActEx.PreProcess2_Start(ref htContextItems);
                ((VWMsgRequest)reqState).ServiceName = "cdcsldrcrsrinit";
                ((VWMsgRequest)reqState).TransactionScope = Ramco.VW.RT.State.TransactionScope.TASK;
				return BeginExecuteService(cb,reqState);
			}
			catch(Exception pp2bp)
			{
                if (bActEx)
                    objActEx.PreProcess2_ErrHdlr(ref htContextItems, ref pp2bp);
                FillMessageObject ("selectdrcrnote : " + "BeginPreProcess2()" ,"ILBO0012" , pp2bp.Message);
				
				throw new Exception(pp2bp.Message, pp2bp);
			}
		}
		//Asynchronous EndPreprocess2 start for ListBroker

		public override bool EndPreProcess2(IAsyncResult ar)
		{
			// Ends the init service, then transfers data in like PreProcess2. It does not call the
			// base, so the service result alone is returned. PreProcess2_Start fires here as well
			// as in BeginPreProcess2, so an asynchronous stage two triggers that hook twice.
			bool bRetValue = false;
			try
			{
                if (bActEx)
                    objActEx.PreProcess2_Start(ref htContextItems);
                IDataBroker dataBroker;
				ISessionManager sessionManager = (ISessionManager) HttpContext.Current.Session["SessionManager"];
				dataBroker = sessionManager.GetDataBroker();
				// A failure reported by the executor gives false but still lets the transfer and
				// hooks run. An exception goes to the catch and is logged as ILBO0012.
				bRetValue = EndExecuteService(ar);
				if (bActEx)
                    objActEx.PreProcess2_After_ExecuteService(ref htContextItems);
               
				dataBroker.Transfer(TransferDirection.IN, "ims_cdcnadddcn", "selectdrcrnote");
				if (bActEx)
                    objActEx.PreProcess2_End(ref htContextItems);
                return bRetValue;
			}
			catch(Exception pp2)
			{
                if (bActEx)
                    objActEx.PreProcess2_ErrHdlr(ref htContextItems, ref pp2);
                FillMessageObject ("selectdrcrnote : " + "EndPreProcess2()" ,"ILBO0012" , pp2.Message);
				
				throw new Exception(pp2.Message, pp2);
			}
		}
		//Synchronous Preprocess3 start for ListBroker

		public override bool PreProcess3()
		{
			// Third stage: runs the fetch service, which fills header fields and the grid, with no
			// data transfer. The base result replaces the fetch result when iEDKEIExists is set.
			// Failures are logged as ILBO0013.
			bool bRetValue = false;
			try
			{
                if (bActEx)
                    objActEx.PreProcess3_Start(ref htContextItems);
                // The fetch result is kept in bRetValue and returned unchanged when iEDKEIExists
                // is not set.
                bRetValue = ExecuteService("cdcsldrcrsrfet");

				if (bActEx)
                    objActEx.PreProcess3_After_ExecuteService(ref htContextItems);
               
                // Only the base call is conditional; the return on the same line runs in every
                // case.
                if (iEDKEIExists)
					bRetValue = base.PreProcess3(); return bRetValue;
			}
			catch (Exception pp3fp)
			{
				if (bActEx)
                    objActEx.PreProcess3_ErrHdlr(ref htContextItems, ref pp3fp);
                FillMessageObject ("selectdrcrnote : " + "PreProcess3()" ,"ILBO0013" , pp3fp.Message);
				
				throw new Exception(pp3fp.Message, pp3fp);
			}
		}
		//Asynchronous BeginPreprocess3 start for ListBroker

		public override IAsyncResult BeginPreProcess3( AsyncCallback cb, VWRequestState reqState)
		{
			// Names the fetch service on the request with TASK scope and begins it, reusing the
			// PreProcess3 hooks; errors are logged as ILBO0013.
			try
			{
                if (bActEx)
                    objActEx.PreProcess3_Start(ref htContextItems);
                ((VWMsgRequest)reqState).ServiceName = "cdcsldrcrsrfet";
                ((VWMsgRequest)reqState).TransactionScope = Ramco.VW.RT.State.TransactionScope.TASK;
				return BeginExecuteService(cb,reqState);
			}
			catch(Exception pp3bp)
			{
                if (bActEx)
                    objActEx.PreProcess3_ErrHdlr(ref htContextItems, ref pp3bp);
                FillMessageObject ("selectdrcrnote : " + "BeginPreProcess3()" ,"ILBO0013" , pp3bp.Message);
				
				throw new Exception(pp3bp.Message, pp3bp);
			}
		}
		//Asynchronous EndPreprocess3 start for ListBroker

		public override bool EndPreProcess3(IAsyncResult ar)
		{
			// Ends the fetch service and returns its result, with no base call. PreProcess3_Start
			// fires here a second time on the asynchronous path.
			bool bRetValue = false;
			try
			{
				if (bActEx)
                    objActEx.PreProcess3_Start(ref htContextItems);
                bRetValue = EndExecuteService(ar);
	
				if (bActEx)
                    objActEx.PreProcess3_After_ExecuteService(ref htContextItems);
                return bRetValue;
			}
			catch(Exception pp3ep)
			{
			    if (bActEx)
                    objActEx.PreProcess3_ErrHdlr(ref htContextItems, ref pp3ep);
                FillMessageObject ("selectdrcrnote : " + "EndPreProcess3()" ,"ILBO0013" , pp3ep.Message);
				throw new Exception(pp3ep.Message, pp3ep);
			}
		}
		
		/// <summary>
		/// Reads context for this screen. ICT_PARENTCOMPONENT, ICT_PARENTOU and ICT_LAUNCHINGOU
		/// come from their hidden edits, and every other key comes from htContextItems. A key never
		/// set gives null rather than an exception; for example, ICT_ACTIVE_TAB reads as null until
		/// something stores it. A null key throws from ContainsKey and is logged as ILBO0014.
		/// </summary>
		public override object GetContextValue(string sContextName)
		{
			try
			{
                if (bActEx)
                    objActEx.GetContextValue_Start(ref sContextName, ref htContextItems);
                if (sContextName != "ICT_PARENTOU" && sContextName != "ICT_PARENTCOMPONENT" && sContextName != "ICT_LAUNCHINGOU")
				{
					if (htContextItems.ContainsKey(sContextName))
					{
						return htContextItems[sContextName];
					}
					return null;
				}
				if (sContextName == "ICT_PARENTCOMPONENT")
				{
					return m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component");
				}
				if (sContextName == "ICT_PARENTOU")
				{
					return m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou");
				}
				if (sContextName == "ICT_LAUNCHINGOU")
				{
					return m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou");
				}
				return null;

			}
			catch(Exception ex)
			{
                if (bActEx)
                    objActEx.GetContextValue_ErrHdlr(ref sContextName, ref htContextItems, ref ex);
                FillMessageObject("selectdrcrnote : " + "GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
			}
		}
		/// <summary>
		/// Stores context for this screen. The three parent and launching keys are written to their
		/// hidden edits as strings; every other key goes into htContextItems. The three special
		/// keys return early, so SetContextValue_End fires only for dictionary keys. A non-string
		/// value for those keys throws InvalidCastException, which is logged as ILBO0015.
		/// </summary>
		public override void SetContextValue(string sContextName, object sContextValue)
		{
			try
			{
                if (bActEx)
                    objActEx.SetContextValue_Start(ref sContextName, ref sContextValue, ref htContextItems);
                if (sContextName != "ICT_PARENTOU" && sContextName != "ICT_PARENTCOMPONENT" && sContextName != "ICT_LAUNCHINGOU")
				{
					// The indexer adds or overwrites, so storing a key twice keeps the last value;
					// a null key throws ArgumentNullException.
					htContextItems[sContextName] = sContextValue;
				}

				if (sContextName == "ICT_PARENTCOMPONENT")
				{
					m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component", (string) sContextValue);
					return;
				}
				if (sContextName == "ICT_PARENTOU")
				{
					m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou", (string) sContextValue);
					return;
				}
				if (sContextName == "ICT_LAUNCHINGOU")
				{
					m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", (string) sContextValue);
					return;
				}
				if (bActEx)
                    objActEx.SetContextValue_End(ref sContextName, ref sContextValue, ref htContextItems);
            }
			catch(Exception ex)
			{
                // The error hook receives both name and value by reference. The value is then
                // joined into the message by string concatenation, so a null value shows as empty.
                if (bActEx)
                    objActEx.SetContextValue_ErrHdlr(ref sContextName, ref sContextValue, ref htContextItems, ref ex);
                FillMessageObject ("selectdrcrnote : " + "SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")" ,"ILBO0015" , ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}
		/// <summary>
		/// Builds the outgoing screen XML under nodeScreenInfo: an ii element with flags, then dti
		/// and ci elements, then the tracked task-data state. For the main tab, the controls are
		/// rendered into ci, followed by optional blocks. Other tab names go to the base or throw
		/// Invalid TabName. Errors are logged as ILBO0016 with the full node XML and rethrown
		/// wrapped.
		/// </summary>
		public override void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			try
			{
                if (bActEx)
                    objActEx.GetScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
                XmlDocument docOwnerDocument = nodeScreenInfo.OwnerDocument;
				XmlDocument docLaunchInfo = new XmlDocument();
				XmlElement nodeInputInfo, nodeDataInfo, nodeControlInfo;
				ISessionManager sessionManager = (ISessionManager) HttpContext.Current.Session["SessionManager"];
                IContext appContext = sessionManager.GetContextObject();
				IAuthorizedInfo authorizedInfo = sessionManager.GetAuthorizedInfoObject();
				nodeInputInfo = docOwnerDocument.CreateElement("ii") ;
				nodeScreenInfo.AppendChild(nodeInputInfo);
				// dst=0 in the output and SCT_SETPAGE_STATUS=0 in the context are reset on every
				// call, whichever tab is rendered.
				nodeInputInfo.SetAttribute("dst", "0"); //to reset the client output flag
				appContext.SetContextValue("SCT_SETPAGE_STATUS", "0"); //to reset the client output flag
				if (sTabName == string.Empty)
				{
					nodeInputInfo.SetAttribute("at", (string) GetContextValue("ICT_ACTIVE_TAB"));
					// Help detection latches once: HELP is stored if the last task was HELP, a
					// parent screen is set, and no help type is stored yet. Example: the first
					// render after a help launch stores HELP, emits ttype=HELP and clears
					// SCT_LASTTASK_TYPE, and later renders keep emitting HELP. Any other first
					// render stores NOTHELP; the stored type is then non-null, so this test never
					// passes again for this instance.
					if ((string) appContext.GetContextValue("SCT_LASTTASK_TYPE") == "HELP" && GetContextValue("ICT_PARENTILBO") != null &&  GetContextValue("ICT_HELPTASK_TYPE") == null)
					{
						SetContextValue("ICT_HELPTASK_TYPE",(string)appContext.GetContextValue("SCT_LASTTASK_TYPE"));
					}                    
					if ((string) GetContextValue("ICT_HELPTASK_TYPE") == "HELP")
					{
						nodeInputInfo.SetAttribute("ttype", "HELP");
						appContext.SetContextValue("SCT_LASTTASK_TYPE" , "");
					}
					else
					{
						SetContextValue("ICT_HELPTASK_TYPE", "NOTHELP");
						nodeInputInfo.SetAttribute("ttype", "NOTHELP");    
					}
					// This block runs only for the main tab and while oDlink is still set.
					// SCT_LOGINLANGID must be present, since a null value fails in ToString and
					// aborts the whole render through the outer catch.
					if (oDlink != null)
					{
						// Link list for the selector: the array is one longer than the link count
						// and the keys are copied from index 1, so items are numbered from 1.
						// Example: three links give an array of length 4 and items 1 to 3, each
						// key going into itk_select_link_hv and its value into itk_select_link. A
						// null or empty table adds nothing, and the key order follows the
						// Hashtable.
						Hashtable htlinks = oDlink.GetIlboTasks("NCDCN", "ims_cdcnadddcn", "selectdrcrnote", appContext.GetContextValue("SCT_LOGINLANGID").ToString(), string.Empty);
						string[] task;
						if ( htlinks != null && htlinks.Count > 0)
						{
							task = new string[htlinks.Count + 1];
							htlinks.Keys.CopyTo(task, 1);
							for(int i=1;i<task.Length;i++)
							{
								m_conitk_select_link.AddListItem("itk_select_link_hv",(long)i,task[i].ToString());
								m_conitk_select_link.AddListItem("itk_select_link",(long)i,htlinks[task[i]].ToString());
							}
						}
						// When task data exists for the screen, its outer XML is wrapped in a
						// dlink element and appended to the screen node.
						XmlNode nodeDLinkData = oDlink.GetIlboTaskData("NCDCN", "ims_cdcnadddcn", "selectdrcrnote", appContext.GetContextValue("SCT_LOGINLANGID").ToString() , string.Empty);
						if (nodeDLinkData != null)
						{
							XmlElement nodeDLink = nodeScreenInfo.OwnerDocument.CreateElement("dlink");
							nodeDLink.InnerXml = nodeDLinkData.OuterXml;
							nodeScreenInfo.AppendChild(nodeDLink);
						}    
					}
				}
				// dti and ci are appended for every tab, so they exist even when the base handles
				// the tab.
				nodeDataInfo = docOwnerDocument.CreateElement("dti");
				nodeScreenInfo.AppendChild(nodeDataInfo);
				nodeControlInfo = docOwnerDocument.CreateElement("ci");
				nodeScreenInfo.AppendChild(nodeControlInfo);
				// Task-data state is applied with the tab name, an empty task name and USER before
				// the tab switch renders anything.
				ctrlState.UpdateTaskDataState("selectdrcrnote", sTabName, string.Empty, "USER", ref nodeScreenInfo);
				switch (sTabName.ToLower())
				{
					case "":
						// The focus and scroll positions stored by UpdateScreenData are echoed
						// once. Both scroll positions are then reset to "0", so the next render
						// sends 0 unless new values are posted.
						nodeInputInfo.SetAttribute("fc", (string) GetContextValue("ICT_FOCUSCONTROL") );
						nodeInputInfo.SetAttribute("ihsp", (string) GetContextValue("ICT_ILBOHSP"));
						SetContextValue("ICT_ILBOHSP", "0");
						nodeInputInfo.SetAttribute("ivsp", (string) GetContextValue("ICT_ILBOVSP"));
						SetContextValue("ICT_ILBOVSP", "0");
						// Rendering order is the output order inside ci. The grid and
						// itk_select_link are included; the report, rvwrt and
						// plfrt_glv_ctrlpublish edits are not.
						m_concmbbilltype.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
						m_concmbcurrency1.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
						m_concmbdoctype.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
						m_concmbfinancebook1.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
						m_concmbgenerationtype.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
						m_condspschemecode.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
						m_conhdnguid.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
						m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
						m_conhdnhidden1.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
						m_conhdnhidden2.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
						m_conhdnhidden3.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
						m_conhdnhidden4.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
						m_conhdntimestamp.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
						m_conitk_date_01.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
						m_conitk_date_02.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
						m_conitk_datetime_01.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
						m_conitk_datetime_02.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
						m_conitk_longtext_01.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
						m_conitk_numeric_01.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
						m_conitk_numeric_02.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
						m_conitk_numeric_03.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
						m_conitk_numeric_04.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
						m_conitk_text_01.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
						m_conitk_text_02.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
						m_conitk_text_03.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
						m_conitk_text_04.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
						m_conitk_text_05.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
						m_conmlsearchresults1.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
						m_contxtbatchnofrom.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
						m_contxtdocumentdatefrom.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
						m_contxtdocumentnofrom.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
						m_contxtolddocumentnofrom.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
						m_contxtreferencecode.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
						m_contxtto1.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
						m_contxtto2.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
						m_contxtto3.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
						m_contxtto4.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
						m_conitk_select_link.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);	

				// For the main tab, the base renders too: after this class's controls and before
				// the optional blocks.
				if (iEDKEIExists)
				{ 
					base.GetScreenData(sTabName, nodeScreenInfo);
				}


						// Callout for Others
						try
						{
							//Launch callout indicator
							XmlElement nodecallout;
							// The optional blocks below sit in a try whose catch discards every
							// exception. A failure in any block silently drops that block and all
							// later ones, while the screen is still returned.
							if (bClientEx)
							{
								nodecallout = nodeScreenInfo.OwnerDocument.CreateElement("callout");
								nodecallout.SetAttribute("enabled", bClientEx.ToString());
								nodeScreenInfo.AppendChild(nodecallout);
							}
						
							// Multiline Mapping
							string sColumns = string.Empty;
							// Grid column layout: stored launch content is used when present.
							// Otherwise a fixed layout marks views 12 to 17 of mlsearchresults1 as
							// not visible. Either way the result goes into an st element.
							MLLaunchState mlstate = new MLLaunchState();
							sColumns = mlstate.GetLaunchContent("NCDCN", "ims_cdcnadddcn", "selectdrcrnote",  sTabName, null);
							mlstate.Clear();
							if (string.IsNullOrEmpty(sColumns))
								sColumns="<mlsearchresults1><views><vw n='12' visible='n'/><vw n='13' visible='n'/><vw n='14' visible='n'/><vw n='15' visible='n'/><vw n='16' visible='n'/><vw n='17' visible='n'/></views></mlsearchresults1>";
							
							XmlElement nodeStateInfo = nodeScreenInfo.OwnerDocument.CreateElement("st");
							nodeStateInfo.InnerXml = sColumns;
							nodeScreenInfo.AppendChild(nodeStateInfo);
							
							// glossary support download
							string sGlossaryData = string.Empty;
							// Glossary text for the tab and login language is appended in a
							// glossary element only when non-empty; a null language passes through
							// the cast as null.
							Glossary glosTInfo = new Glossary();
							sGlossaryData = glosTInfo.GetGlossaryContent("NCDCN", "ims_cdcnadddcn", "selectdrcrnote", sTabName , (string)appContext.GetContextValue("SCT_LOGINLANGID") , null);
							glosTInfo.Clear();
							if (!string.IsNullOrEmpty(sGlossaryData))
							{
								XmlElement nodeGTInfo = nodeScreenInfo.OwnerDocument.CreateElement("glossary");
								nodeGTInfo.InnerXml = sGlossaryData;
								nodeScreenInfo.AppendChild(nodeGTInfo);
							}

							string sCEData = string.Empty;
							// Extension icon details are requested whether or not bCE is set, and
							// appended as controlextensions only when non-empty.
							sCEData = oCE.GetCEIconDetails("1", "NCDCN", "ims_cdcnadddcn", "selectdrcrnote", string.Empty);
							if (!string.IsNullOrEmpty(sCEData))
							{
								XmlElement nodeCE = nodeScreenInfo.OwnerDocument.CreateElement("controlextensions");
								nodeCE.InnerXml = sCEData;
								nodeScreenInfo.AppendChild(nodeCE);
							}

							string sDDTData = string.Empty;
							// Data-driven task details go into a ddt element only when present.
							sDDTData = oDDTask.GetDDTDetails("1", "NCDCN", "ims_cdcnadddcn", "selectdrcrnote");
							if (!string.IsNullOrEmpty(sDDTData))
							{
								XmlElement nodeDDT = nodeScreenInfo.OwnerDocument.CreateElement("ddt");
								nodeDDT.InnerXml = sDDTData;
								nodeScreenInfo.AppendChild(nodeDDT);
							}

							string sDCEData = string.Empty;
							// Client-event details go into a dce element only when present; the
							// helper is cleared right after the call.
							DynamicClientEvent oDCE = new DynamicClientEvent();
							sDCEData = oDCE.GetEventDetails("NCDCN", "ims_cdcnadddcn", "selectdrcrnote");
							oDCE.Clear();
							if (!string.IsNullOrEmpty(sDCEData))
							{
								XmlElement nodeDCTInfo = nodeScreenInfo.OwnerDocument.CreateElement("dce");
								nodeDCTInfo.InnerXml = sDCEData;
								nodeScreenInfo.AppendChild(nodeDCTInfo);
							}
						}
						catch(Exception)
						{
						}
						break;
					// Non-main tabs are rendered by the base when iEDKEIExists is set. Otherwise
					// Invalid TabName is thrown after ii, dti and ci have already been appended.
					default:
						if (iEDKEIExists)
						{ 
							base.GetScreenData(sTabName, nodeScreenInfo);
						}
						else
						{ 
							throw new Exception("Invalid TabName");
						}
						break;
				}
                // The End hook runs only when rendering completed without an exception.
                if (bActEx)
                    objActEx.GetScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            
			}
			catch(Exception gcsd)
			{
                if (bActEx)
                    objActEx.GetScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htContextItems, ref gcsd);
                FillMessageObject ("selectdrcrnote : " + "GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")" ,"ILBO0016" , gcsd.Message);
				
				throw new Exception(gcsd.Message, gcsd);
			}
		}
		/// <summary>
		/// Renders the controls a task's response needs into a new ci element. For the main tab and
		/// task cdcmacreesearchtr, this means the header controls and the grid. Other tasks on the
		/// main tab go to the base when iEDKEIExists is set; other tabs go to the base or throw
		/// Invalid TabName. Afterwards the control extension and dynamic link add their own task
		/// data into the same ci. Errors are logged as ILBO0017.
		/// </summary>
		public override void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
		{
			XmlDocument docLaunchInfo = new XmlDocument();
			
			try
			{
                if (bActEx)
                    objActEx.GetTaskData_Start(ref sTabName, ref sTaskName, ref nodeScreenInfo);
                ISessionManager sessionManager = (ISessionManager) HttpContext.Current.Session["SessionManager"];
				IContext appContext = sessionManager.GetContextObject();
				XmlDocument docOwnerDocument = nodeScreenInfo.OwnerDocument;
				XmlElement nodeControlInfo = docOwnerDocument.CreateElement("ci");
				nodeScreenInfo.AppendChild(nodeControlInfo);
				// Task-data state for this tab and task is applied to the screen node before
				// anything is rendered.
				ctrlState.UpdateTaskDataState("selectdrcrnote", sTabName, sTaskName, "USER", ref nodeScreenInfo);
					switch (sTabName.ToLower())
					{
						case "" :
							// Task names are compared lower-cased, so a differently cased task
							// name still matches.
							switch (sTaskName.ToLower())
							{
								case "cdcmacreesearchtr" :
									m_concmbbilltype.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
									m_concmbcurrency1.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
									m_concmbdoctype.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
									m_concmbfinancebook1.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
									m_concmbgenerationtype.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
									m_condspschemecode.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
									m_conhdnguid.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
									m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
									m_conhdnhidden1.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
									m_conhdnhidden2.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
									m_conhdnhidden3.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
									m_conhdntimestamp.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
									m_conitk_date_01.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
									m_conitk_date_02.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
									m_conitk_datetime_01.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
									m_conitk_datetime_02.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
									m_conitk_longtext_01.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
									m_conitk_numeric_01.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
									m_conitk_numeric_02.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
									m_conitk_numeric_03.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
									m_conitk_numeric_04.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
									m_conitk_text_01.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
									m_conitk_text_02.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
									m_conitk_text_03.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
									m_conitk_text_04.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
									m_conitk_text_05.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
									m_conmlsearchresults1.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
									m_contxtbatchnofrom.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
									m_contxtdocumentdatefrom.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
									m_contxtdocumentnofrom.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
									m_contxtolddocumentnofrom.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
									m_contxtreferencecode.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
									m_contxtto1.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
									m_contxtto2.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
									m_contxtto3.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
									m_contxtto4.RenderAsXML(RenderType.IN_CONTROLINFO, nodeControlInfo);
									break;
								default:                    
									if (iEDKEIExists)
									{ 
										base.GetTaskData(sTabName, sTaskName,  nodeScreenInfo) ;
									}
									break;
							}
							break;
						default :
							if (iEDKEIExists)
							{ 
							base.GetTaskData(sTabName, sTaskName,  nodeScreenInfo) ;
							}
							else
							{ 
								throw new Exception("Invalid TabName");
							}
						break;                  

					}
                    if (bActEx)
                        objActEx.GetTaskData_End(ref sTabName, ref sTaskName, ref nodeScreenInfo);
                
					// Extension and link data are added for every tab and task while their flags
					// are set, including those the switch passed to the base.
					if (bCE)
					{
						oCE.GetTaskData((IILBO)this, sTabName, sTaskName, nodeControlInfo);
					}
					if (bLink)
					{
						oDlink.GetTaskData((IILBO)this, sTabName, sTaskName, nodeControlInfo);
					}
				}
				catch(Exception gctd)
				{
					 if (bActEx)
                        objActEx.GetTaskData_ErrHdlr(ref sTabName, ref sTaskName, ref nodeScreenInfo, ref gctd);
                     FillMessageObject ("selectdrcrnote : " + "GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )" ,"ILBO0017" , gctd.Message);
					
					throw new Exception(gctd.Message, gctd);
				}
			}
		/// <summary>
		/// Returns the page file ims_cdcnadddcn_selectdrcrnote.htm for the main tab. Other tab
		/// names go to the base when iEDKEIExists is set, or throw Invalid TabName, which is logged
		/// as ILBO0018 and rethrown wrapped. The name is lower-cased first, so a null name fails
		/// and takes the same path.
		/// </summary>
		public override string GetDisplayURL(string sTabName)
		{
			try 
			{   
                if (bActEx)
                    objActEx.GetDisplayURL_Start(ref sTabName);
                switch(sTabName.ToLower())
				{
					case "":
						return "ims_cdcnadddcn_selectdrcrnote.htm";
					default:           
					  
						if (iEDKEIExists)
						{ 
						  return  base.GetDisplayURL(sTabName) ;
						}
						else
						{ 
						  throw new Exception("Invalid TabName");
						}
				}
			}
			catch(Exception gcdu)
			{
                if (bActEx)
                    objActEx.GetDisplayURL_ErrHdlr(ref sTabName, ref gcdu);
                FillMessageObject ("selectdrcrnote : " + "GetDisplayURL(sTabName = \"" + sTabName + "\")" ,"ILBO0018" , gcdu.Message);
				throw new Exception(gcdu.Message, gcdu);
			}
		}
		/// <summary>
		/// Binds screen data to one of three services and runs it synchronously. cdcsldrcrsrinit
		/// fills the combos, cdcsldrcrsrfet fills header fields and the grid, and cdcsldrcrsrsearch
		/// sends header and grid and receives the grid back. SetExecutionContext names the service,
		/// and the SetServiceDataSource calls are grouped under the SetSegmentContext call before
		/// them. On success, ctrlState.ProcessState receives the executor's last output. Failures
		/// are logged as ILBO0019.
		/// </summary>
		protected override bool ExecuteService(string sServiceName)
		{

			string sLastOutMTD = null;
			// Starts true, so the guarded executor call always runs when iEDKEIExists is not set.
			bool bServiceSuccessful = true;
			string sServiceMainType = null ;

			try
			{
                if (bActEx)
                    objActEx.ExecuteService_Start(ref sServiceName);
                ISessionManager sessionManager = (ISessionManager) HttpContext.Current.Session["SessionManager"];
				IServiceExecutor serviceExecutor = sessionManager.GetServiceExecutor();
				switch (sServiceName.ToLower())
				{
					case "cdcsldrcrsrfet":
						sServiceMainType = "cdcmacreefth";
						// Fetch service: header filters, hidden fields and combos travel both
						// ways. The extension fields follow in le__hdrseg and the state field in
						// plf_state_segment; the grid is response-only.
						serviceExecutor.SetExecutionContext("ncdcn","cdcsldrcrsrfet", "ims_cdcnadddcn", "selectdrcrnote");
						serviceExecutor.SetSegmentContext("_hseg", "2");
						serviceExecutor.SetServiceDataSource("batchnofrom",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "txtbatchnofrom", "txtbatchnofrom",string.Empty);
						serviceExecutor.SetServiceDataSource("currency1",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "cmbcurrency1", "cmbcurrency1",string.Empty);
						serviceExecutor.SetServiceDataSource("doctype",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "cmbdoctype", "cmbdoctype",string.Empty);
						serviceExecutor.SetServiceDataSource("documentdatefrom",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "txtdocumentdatefrom", "txtdocumentdatefrom",string.Empty);
						serviceExecutor.SetServiceDataSource("documentnofrom",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "txtdocumentnofrom", "txtdocumentnofrom",string.Empty);
						serviceExecutor.SetServiceDataSource("financebook1",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "cmbfinancebook1", "cmbfinancebook1",string.Empty);
						serviceExecutor.SetServiceDataSource("generationtype",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "cmbgenerationtype", "cmbgenerationtype",string.Empty);
						serviceExecutor.SetServiceDataSource("guid",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "hdnguid", "hdnguid",string.Empty);
						serviceExecutor.SetServiceDataSource("hidden1",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "hdnhidden1", "hdnhidden1",string.Empty);
						serviceExecutor.SetServiceDataSource("hidden2",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "hdnhidden2", "hdnhidden2",string.Empty);
						serviceExecutor.SetServiceDataSource("hidden3",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "hdnhidden3", "hdnhidden3",string.Empty);
						serviceExecutor.SetServiceDataSource("timestamp",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "hdntimestamp", "hdntimestamp",string.Empty);
						serviceExecutor.SetServiceDataSource("to1",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "txtto1", "txtto1",string.Empty);
						serviceExecutor.SetServiceDataSource("to2",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "txtto2", "txtto2",string.Empty);
						serviceExecutor.SetServiceDataSource("to3",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "txtto3", "txtto3",string.Empty);
						serviceExecutor.SetSegmentContext("le__hdrseg", "3");
						serviceExecutor.SetServiceDataSource("itk_date_01",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_date_01", "itk_date_01",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_date_02",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_date_02", "itk_date_02",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_datetime_01",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_datetime_01", "itk_datetime_01",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_datetime_02",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_datetime_02", "itk_datetime_02",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_longtext_01",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_longtext_01", "itk_longtext_01",string.Empty);
						// The last argument names the precision used for a numeric binding; text
						// and date bindings pass an empty string.
						serviceExecutor.SetServiceDataSource("itk_numeric_01",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_numeric_01", "itk_numeric_01","ITKPR_1");
						serviceExecutor.SetServiceDataSource("itk_numeric_02",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_numeric_02", "itk_numeric_02","ITKPR_2");
						serviceExecutor.SetServiceDataSource("itk_numeric_03",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_numeric_03", "itk_numeric_03","ITKPR_3");
						serviceExecutor.SetServiceDataSource("itk_numeric_04",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_numeric_04", "itk_numeric_04","ITKPR_4");
						serviceExecutor.SetServiceDataSource("itk_text_01",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_text_01", "itk_text_01",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_text_02",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_text_02", "itk_text_02",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_text_03",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_text_03", "itk_text_03",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_text_04",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_text_04", "itk_text_04",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_text_05",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_text_05", "itk_text_05",string.Empty);
						serviceExecutor.SetSegmentContext("plf_state_segment", "1");
						serviceExecutor.SetServiceDataSource("hdnrt_stcontrol",FlowAttribute.REQUEST_RESPONSE,"selectdrcrnote", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);
						// The grid segment takes extra arguments (true, RESPONSE, false). Columns
						// 1 to 3, 5, 6 and 12 to 17 are filled from the response, so the fetch
						// leaves columns 4 and 8 to 11 unset.
						serviceExecutor.SetSegmentContext("searcrmlout", "2", true, FlowAttribute.RESPONSE, false);
						serviceExecutor.SetServiceDataSource("batchno", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "3",string.Empty);
						serviceExecutor.SetServiceDataSource("currency", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "6",string.Empty);
						serviceExecutor.SetServiceDataSource("doctype1", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "2",string.Empty);
						serviceExecutor.SetServiceDataSource("documentdate", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "5",string.Empty);
						serviceExecutor.SetServiceDataSource("gentype", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "1",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_grid_date_01", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "15",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_grid_numeric_01", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "16","ITKPR_G1");
						serviceExecutor.SetServiceDataSource("itk_grid_numeric_02", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "17","ITKPR_G2");
						serviceExecutor.SetServiceDataSource("itk_grid_text_01", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "12",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_grid_text_02", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "13",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_grid_text_03", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "14",string.Empty);

						// With iEDKEIExists set, the base runs the prepared executor; otherwise
						// the executor runs directly.
						if (iEDKEIExists)
						{ 
							bServiceSuccessful = base.ExecuteService(serviceExecutor ,sServiceName) ;
						}
						else
						{ 
							 if (bServiceSuccessful)
								{ 
									bServiceSuccessful = serviceExecutor.ExecuteService();
								}
						}
						// The executor's last output is read whether or not the call succeeded,
						// but it is only passed on when it did.
						sLastOutMTD = serviceExecutor.GetLastOutMTD();
						if (bServiceSuccessful)
						{ 
							// State processing uses the service name, tskstdscreeninit and the
							// current value of the hidden state edit, which is bound
							// request-and-response above.
							ctrlState.ProcessState("NCDCN", "ims_cdcnadddcn", "selectdrcrnote", sLastOutMTD, sServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol")) ;
						}
						if (bActEx)
                            objActEx.ExecuteService_End(ref sServiceName);
                        
						// ExecuteService_End fires for both success and failure results; only an
						// exception skips it.
						return bServiceSuccessful;
					case "cdcsldrcrsrinit":
						sServiceMainType = "cdcmacreeinit";
						// Init service: the header filters and hidden fields, including
						// hdnhidden4, are request-only. Each combo is filled from its own response
						// segment with extra arguments (true, RESPONSE, true), and the extension
						// fields travel both ways. No state or grid segment is bound.
						serviceExecutor.SetExecutionContext("ncdcn","cdcsldrcrsrinit", "ims_cdcnadddcn", "selectdrcrnote");
						serviceExecutor.SetSegmentContext("_hseg", "2", false, FlowAttribute.REQUEST, false);
						serviceExecutor.SetServiceDataSource("batchnofrom",FlowAttribute.REQUEST, "selectdrcrnote", "txtbatchnofrom", "txtbatchnofrom",string.Empty);
						serviceExecutor.SetServiceDataSource("documentdatefrom",FlowAttribute.REQUEST, "selectdrcrnote", "txtdocumentdatefrom", "txtdocumentdatefrom",string.Empty);
						serviceExecutor.SetServiceDataSource("documentnofrom",FlowAttribute.REQUEST, "selectdrcrnote", "txtdocumentnofrom", "txtdocumentnofrom",string.Empty);
						serviceExecutor.SetServiceDataSource("guid",FlowAttribute.REQUEST, "selectdrcrnote", "hdnguid", "hdnguid",string.Empty);
						serviceExecutor.SetServiceDataSource("hidden1",FlowAttribute.REQUEST, "selectdrcrnote", "hdnhidden1", "hdnhidden1",string.Empty);
						serviceExecutor.SetServiceDataSource("hidden2",FlowAttribute.REQUEST, "selectdrcrnote", "hdnhidden2", "hdnhidden2",string.Empty);
						serviceExecutor.SetServiceDataSource("hidden3",FlowAttribute.REQUEST, "selectdrcrnote", "hdnhidden3", "hdnhidden3",string.Empty);
						serviceExecutor.SetServiceDataSource("hidden4",FlowAttribute.REQUEST, "selectdrcrnote", "hdnhidden4", "hdnhidden4",string.Empty);
						serviceExecutor.SetServiceDataSource("timestamp",FlowAttribute.REQUEST, "selectdrcrnote", "hdntimestamp", "hdntimestamp",string.Empty);
						serviceExecutor.SetServiceDataSource("to1",FlowAttribute.REQUEST, "selectdrcrnote", "txtto1", "txtto1",string.Empty);
						serviceExecutor.SetServiceDataSource("to2",FlowAttribute.REQUEST, "selectdrcrnote", "txtto2", "txtto2",string.Empty);
						serviceExecutor.SetServiceDataSource("to3",FlowAttribute.REQUEST, "selectdrcrnote", "txtto3", "txtto3",string.Empty);
						// Five separate response segments, one per combo: billtype, currency1,
						// doctype, financebook1 and generationtype.
						serviceExecutor.SetSegmentContext("billtycbseg", "1",true, FlowAttribute.RESPONSE, true);
						serviceExecutor.SetServiceDataSource("billtype", FlowAttribute.RESPONSE, "selectdrcrnote", "cmbbilltype", "cmbbilltype",string.Empty);
						serviceExecutor.SetSegmentContext("currencbseg", "1",true, FlowAttribute.RESPONSE, true);
						serviceExecutor.SetServiceDataSource("currency1", FlowAttribute.RESPONSE, "selectdrcrnote", "cmbcurrency1", "cmbcurrency1",string.Empty);
						serviceExecutor.SetSegmentContext("doctypcbseg", "1",true, FlowAttribute.RESPONSE, true);
						serviceExecutor.SetServiceDataSource("doctype", FlowAttribute.RESPONSE, "selectdrcrnote", "cmbdoctype", "cmbdoctype",string.Empty);
						serviceExecutor.SetSegmentContext("financcbseg", "1",true, FlowAttribute.RESPONSE, true);
						serviceExecutor.SetServiceDataSource("financebook1", FlowAttribute.RESPONSE, "selectdrcrnote", "cmbfinancebook1", "cmbfinancebook1",string.Empty);
						serviceExecutor.SetSegmentContext("generacbseg", "1",true, FlowAttribute.RESPONSE, true);
						serviceExecutor.SetServiceDataSource("generationtype", FlowAttribute.RESPONSE, "selectdrcrnote", "cmbgenerationtype", "cmbgenerationtype",string.Empty);
						serviceExecutor.SetSegmentContext("le__hdrseg", "3");
						serviceExecutor.SetServiceDataSource("itk_date_01",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_date_01", "itk_date_01",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_date_02",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_date_02", "itk_date_02",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_datetime_01",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_datetime_01", "itk_datetime_01",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_datetime_02",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_datetime_02", "itk_datetime_02",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_longtext_01",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_longtext_01", "itk_longtext_01",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_numeric_01",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_numeric_01", "itk_numeric_01","ITKPR_1");
						serviceExecutor.SetServiceDataSource("itk_numeric_02",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_numeric_02", "itk_numeric_02","ITKPR_2");
						serviceExecutor.SetServiceDataSource("itk_numeric_03",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_numeric_03", "itk_numeric_03","ITKPR_3");
						serviceExecutor.SetServiceDataSource("itk_numeric_04",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_numeric_04", "itk_numeric_04","ITKPR_4");
						serviceExecutor.SetServiceDataSource("itk_text_01",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_text_01", "itk_text_01",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_text_02",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_text_02", "itk_text_02",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_text_03",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_text_03", "itk_text_03",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_text_04",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_text_04", "itk_text_04",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_text_05",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_text_05", "itk_text_05",string.Empty);
						if (iEDKEIExists)
						{ 
							bServiceSuccessful = base.ExecuteService(serviceExecutor ,sServiceName) ;
						}
						else
						{ 
							 if (bServiceSuccessful)
								{ 
									bServiceSuccessful = serviceExecutor.ExecuteService();
								}
						}
						sLastOutMTD = serviceExecutor.GetLastOutMTD();
						if (bServiceSuccessful)
						{ 
							ctrlState.ProcessState("NCDCN", "ims_cdcnadddcn", "selectdrcrnote", sLastOutMTD, sServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol")) ;
						}
						if (bActEx)
                            objActEx.ExecuteService_End(ref sServiceName);
                        
						return bServiceSuccessful;
					case "cdcsldrcrsrsearch":
						sServiceMainType = "cdcmacreesearchtr";
						// Search service: header fields travel both ways, with some under other
						// names: cmbbilltype as billtype1, txtolddocumentnofrom as olddocnofrom,
						// txtto4 as olddocumentno, dspschemecode as schemecode. The grid is sent
						// in segment searcrml and read back in searcrmlout.
						serviceExecutor.SetExecutionContext("ncdcn","cdcsldrcrsrsearch", "ims_cdcnadddcn", "selectdrcrnote");
						serviceExecutor.SetSegmentContext("_hseg", "2");
						serviceExecutor.SetServiceDataSource("batchnofrom",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "txtbatchnofrom", "txtbatchnofrom",string.Empty);
						serviceExecutor.SetServiceDataSource("billtype1",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "cmbbilltype", "cmbbilltype",string.Empty);
						serviceExecutor.SetServiceDataSource("currency1",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "cmbcurrency1", "cmbcurrency1",string.Empty);
						serviceExecutor.SetServiceDataSource("doctype",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "cmbdoctype", "cmbdoctype",string.Empty);
						serviceExecutor.SetServiceDataSource("documentdatefrom",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "txtdocumentdatefrom", "txtdocumentdatefrom",string.Empty);
						serviceExecutor.SetServiceDataSource("documentnofrom",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "txtdocumentnofrom", "txtdocumentnofrom",string.Empty);
						serviceExecutor.SetServiceDataSource("financebook1",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "cmbfinancebook1", "cmbfinancebook1",string.Empty);
						serviceExecutor.SetServiceDataSource("generationtype",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "cmbgenerationtype", "cmbgenerationtype",string.Empty);
						serviceExecutor.SetServiceDataSource("guid",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "hdnguid", "hdnguid",string.Empty);
						serviceExecutor.SetServiceDataSource("hidden1",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "hdnhidden1", "hdnhidden1",string.Empty);
						serviceExecutor.SetServiceDataSource("hidden2",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "hdnhidden2", "hdnhidden2",string.Empty);
						serviceExecutor.SetServiceDataSource("hidden3",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "hdnhidden3", "hdnhidden3",string.Empty);
						serviceExecutor.SetServiceDataSource("olddocnofrom",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "txtolddocumentnofrom", "txtolddocumentnofrom",string.Empty);
						serviceExecutor.SetServiceDataSource("olddocumentno",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "txtto4", "txtto4",string.Empty);
						serviceExecutor.SetServiceDataSource("referencecode",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "txtreferencecode", "txtreferencecode",string.Empty);
						serviceExecutor.SetServiceDataSource("schemecode",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "dspschemecode", "dspschemecode",string.Empty);
						serviceExecutor.SetServiceDataSource("timestamp",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "hdntimestamp", "hdntimestamp",string.Empty);
						serviceExecutor.SetServiceDataSource("to1",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "txtto1", "txtto1",string.Empty);
						serviceExecutor.SetServiceDataSource("to2",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "txtto2", "txtto2",string.Empty);
						serviceExecutor.SetServiceDataSource("to3",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "txtto3", "txtto3",string.Empty);
						serviceExecutor.SetSegmentContext("le__hdrseg", "3");
						serviceExecutor.SetServiceDataSource("itk_date_01",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_date_01", "itk_date_01",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_date_02",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_date_02", "itk_date_02",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_datetime_01",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_datetime_01", "itk_datetime_01",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_datetime_02",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_datetime_02", "itk_datetime_02",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_longtext_01",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_longtext_01", "itk_longtext_01",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_numeric_01",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_numeric_01", "itk_numeric_01","ITKPR_1");
						serviceExecutor.SetServiceDataSource("itk_numeric_02",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_numeric_02", "itk_numeric_02","ITKPR_2");
						serviceExecutor.SetServiceDataSource("itk_numeric_03",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_numeric_03", "itk_numeric_03","ITKPR_3");
						serviceExecutor.SetServiceDataSource("itk_numeric_04",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_numeric_04", "itk_numeric_04","ITKPR_4");
						serviceExecutor.SetServiceDataSource("itk_text_01",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_text_01", "itk_text_01",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_text_02",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_text_02", "itk_text_02",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_text_03",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_text_03", "itk_text_03",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_text_04",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_text_04", "itk_text_04",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_text_05",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_text_05", "itk_text_05",string.Empty);
						serviceExecutor.SetSegmentContext("plf_state_segment", "1");
						serviceExecutor.SetServiceDataSource("hdnrt_stcontrol",FlowAttribute.REQUEST_RESPONSE,"selectdrcrnote", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);
						// Request grid segment: columns 1 to 6, 11 and 12 to 17 are sent, plus the
						// modeflag view that SetDataItem blanks for each row it writes.
						serviceExecutor.SetSegmentContext("searcrml", "2",true,FlowAttribute.REQUEST, false);
						serviceExecutor.SetServiceDataSource("batchno", FlowAttribute.REQUEST, "selectdrcrnote", "mlsearchresults1", "3",string.Empty);
						serviceExecutor.SetServiceDataSource("currency", FlowAttribute.REQUEST, "selectdrcrnote", "mlsearchresults1", "6",string.Empty);
						serviceExecutor.SetServiceDataSource("doctype1", FlowAttribute.REQUEST, "selectdrcrnote", "mlsearchresults1", "2",string.Empty);
						serviceExecutor.SetServiceDataSource("documentdate", FlowAttribute.REQUEST, "selectdrcrnote", "mlsearchresults1", "5",string.Empty);
						serviceExecutor.SetServiceDataSource("documentno", FlowAttribute.REQUEST, "selectdrcrnote", "mlsearchresults1", "4",string.Empty);
						serviceExecutor.SetServiceDataSource("financebook", FlowAttribute.REQUEST, "selectdrcrnote", "mlsearchresults1", "11",string.Empty);
						serviceExecutor.SetServiceDataSource("gentype", FlowAttribute.REQUEST, "selectdrcrnote", "mlsearchresults1", "1",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_grid_date_01", FlowAttribute.REQUEST, "selectdrcrnote", "mlsearchresults1", "15",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_grid_numeric_01", FlowAttribute.REQUEST, "selectdrcrnote", "mlsearchresults1", "16","ITKPR_G1");
						serviceExecutor.SetServiceDataSource("itk_grid_numeric_02", FlowAttribute.REQUEST, "selectdrcrnote", "mlsearchresults1", "17","ITKPR_G2");
						serviceExecutor.SetServiceDataSource("itk_grid_text_01", FlowAttribute.REQUEST, "selectdrcrnote", "mlsearchresults1", "12",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_grid_text_02", FlowAttribute.REQUEST, "selectdrcrnote", "mlsearchresults1", "13",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_grid_text_03", FlowAttribute.REQUEST, "selectdrcrnote", "mlsearchresults1", "14",string.Empty);
						serviceExecutor.SetServiceDataSource("modeflag", FlowAttribute.REQUEST, "selectdrcrnote", "mlsearchresults1", "modeflag",string.Empty);
						// The response grid segment also fills column 8 from documentinformation,
						// 10 from referencecode1 and 9 from schemecode; of the three services,
						// only the search fills those columns.
						serviceExecutor.SetSegmentContext("searcrmlout", "2", true, FlowAttribute.RESPONSE, false);
						serviceExecutor.SetServiceDataSource("batchno", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "3",string.Empty);
						serviceExecutor.SetServiceDataSource("currency", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "6",string.Empty);
						serviceExecutor.SetServiceDataSource("doctype1", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "2",string.Empty);
						serviceExecutor.SetServiceDataSource("documentdate", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "5",string.Empty);
						serviceExecutor.SetServiceDataSource("documentinformation", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "8",string.Empty);
						serviceExecutor.SetServiceDataSource("documentno", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "4",string.Empty);
						serviceExecutor.SetServiceDataSource("financebook", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "11",string.Empty);
						serviceExecutor.SetServiceDataSource("gentype", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "1",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_grid_date_01", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "15",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_grid_numeric_01", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "16","ITKPR_G1");
						serviceExecutor.SetServiceDataSource("itk_grid_numeric_02", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "17","ITKPR_G2");
						serviceExecutor.SetServiceDataSource("itk_grid_text_01", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "12",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_grid_text_02", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "13",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_grid_text_03", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "14",string.Empty);
						serviceExecutor.SetServiceDataSource("referencecode1", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "10",string.Empty);
						serviceExecutor.SetServiceDataSource("schemecode", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "9",string.Empty);

						if (iEDKEIExists)
						{ 
							bServiceSuccessful = base.ExecuteService(serviceExecutor ,sServiceName) ;
						}
						else
						{ 
							 if (bServiceSuccessful)
								{ 
									bServiceSuccessful = serviceExecutor.ExecuteService();
								}
						}
						sLastOutMTD = serviceExecutor.GetLastOutMTD();
						if (bServiceSuccessful)
						{ 
							// Unlike the fetch and init branches, which pass tskstdscreeninit,
							// this branch passes cdcmacreesearchtr to ProcessState.
							ctrlState.ProcessState("NCDCN", "ims_cdcnadddcn", "selectdrcrnote", sLastOutMTD, sServiceName, sServiceMainType, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol")) ;
						}
						if (bActEx)
                            objActEx.ExecuteService_End(ref sServiceName);
                        
						return bServiceSuccessful;
					default:                          
					  
					  
						if (iEDKEIExists)
						{ 
							// Unknown services are handed to the base with a null executor.
							// Without iEDKEIExists, Invalid Service is thrown and logged as
							// ILBO0019.
							return base.ExecuteService(null, sServiceName) ;
						}
						else
						{ 
							  throw new Exception("Invalid Service");
						}
				}
			}
			catch(Exception ses)
			{
                // The error hook receives the exception by reference before logging, and the
                // rethrow wraps the original in a new exception.
                if (bActEx)
                    objActEx.ExecuteService_ErrHdlr(ref sServiceName, ref ses);
                FillMessageObject ("selectdrcrnote : " + "ExecuteService(sServiceName = \"" + sServiceName + "\")" ,"ILBO0019" , ses.Message);
				
				throw new Exception(ses.Message, ses);
			}
		}
		// Async ExceuteService starts
		protected override IAsyncResult BeginExecuteService(AsyncCallback cb, VWRequestState reqState)
		{
			// Asynchronous form of ExecuteService: chooses the service by the name stored on the
			// request state, applies the same bindings, and begins execution through the base or
			// the executor. It calls neither ProcessState nor an End hook; EndExecuteService does
			// that. The binding lists are duplicated, so a change to a service's bindings has to
			// be made both here and in ExecuteService.
			try
			{
                if (bActEx)
                    objActEx.BeginExecuteService_Start(cb, reqState);
                ISessionManager sessionManager = (ISessionManager) HttpContext.Current.Session["SessionManager"];
				IServiceExecutor serviceExecutor = sessionManager.GetServiceExecutor();
				// The request state is cast to VWMsgRequest to read the service name;
				// BeginPreProcess2, BeginPreProcess3 and BeginPerformTask set that name before
				// calling here.
				switch (((VWMsgRequest) reqState).ServiceName)
				{
					case "cdcsldrcrsrfet":
						serviceExecutor.SetExecutionContext("ncdcn","cdcsldrcrsrfet", "ims_cdcnadddcn", "selectdrcrnote");
						serviceExecutor.SetSegmentContext("_hseg", "2");
						serviceExecutor.SetServiceDataSource("batchnofrom",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "txtbatchnofrom", "txtbatchnofrom",string.Empty);
						serviceExecutor.SetServiceDataSource("currency1",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "cmbcurrency1", "cmbcurrency1",string.Empty);
						serviceExecutor.SetServiceDataSource("doctype",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "cmbdoctype", "cmbdoctype",string.Empty);
						serviceExecutor.SetServiceDataSource("documentdatefrom",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "txtdocumentdatefrom", "txtdocumentdatefrom",string.Empty);
						serviceExecutor.SetServiceDataSource("documentnofrom",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "txtdocumentnofrom", "txtdocumentnofrom",string.Empty);
						serviceExecutor.SetServiceDataSource("financebook1",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "cmbfinancebook1", "cmbfinancebook1",string.Empty);
						serviceExecutor.SetServiceDataSource("generationtype",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "cmbgenerationtype", "cmbgenerationtype",string.Empty);
						serviceExecutor.SetServiceDataSource("guid",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "hdnguid", "hdnguid",string.Empty);
						serviceExecutor.SetServiceDataSource("hidden1",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "hdnhidden1", "hdnhidden1",string.Empty);
						serviceExecutor.SetServiceDataSource("hidden2",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "hdnhidden2", "hdnhidden2",string.Empty);
						serviceExecutor.SetServiceDataSource("hidden3",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "hdnhidden3", "hdnhidden3",string.Empty);
						serviceExecutor.SetServiceDataSource("timestamp",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "hdntimestamp", "hdntimestamp",string.Empty);
						serviceExecutor.SetServiceDataSource("to1",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "txtto1", "txtto1",string.Empty);
						serviceExecutor.SetServiceDataSource("to2",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "txtto2", "txtto2",string.Empty);
						serviceExecutor.SetServiceDataSource("to3",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "txtto3", "txtto3",string.Empty);
						serviceExecutor.SetSegmentContext("le__hdrseg", "3");
						serviceExecutor.SetServiceDataSource("itk_date_01",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_date_01", "itk_date_01",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_date_02",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_date_02", "itk_date_02",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_datetime_01",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_datetime_01", "itk_datetime_01",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_datetime_02",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_datetime_02", "itk_datetime_02",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_longtext_01",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_longtext_01", "itk_longtext_01",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_numeric_01",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_numeric_01", "itk_numeric_01","ITKPR_1");
						serviceExecutor.SetServiceDataSource("itk_numeric_02",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_numeric_02", "itk_numeric_02","ITKPR_2");
						serviceExecutor.SetServiceDataSource("itk_numeric_03",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_numeric_03", "itk_numeric_03","ITKPR_3");
						serviceExecutor.SetServiceDataSource("itk_numeric_04",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_numeric_04", "itk_numeric_04","ITKPR_4");
						serviceExecutor.SetServiceDataSource("itk_text_01",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_text_01", "itk_text_01",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_text_02",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_text_02", "itk_text_02",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_text_03",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_text_03", "itk_text_03",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_text_04",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_text_04", "itk_text_04",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_text_05",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_text_05", "itk_text_05",string.Empty);
						serviceExecutor.SetSegmentContext("plf_state_segment", "1");
						serviceExecutor.SetServiceDataSource("hdnrt_stcontrol",FlowAttribute.REQUEST_RESPONSE,"selectdrcrnote", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);
						serviceExecutor.SetSegmentContext("searcrmlout", "2", true, FlowAttribute.RESPONSE, false);
						serviceExecutor.SetServiceDataSource("batchno", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "3",string.Empty);
						serviceExecutor.SetServiceDataSource("currency", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "6",string.Empty);
						serviceExecutor.SetServiceDataSource("doctype1", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "2",string.Empty);
						serviceExecutor.SetServiceDataSource("documentdate", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "5",string.Empty);
						serviceExecutor.SetServiceDataSource("gentype", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "1",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_grid_date_01", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "15",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_grid_numeric_01", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "16","ITKPR_G1");
						serviceExecutor.SetServiceDataSource("itk_grid_numeric_02", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "17","ITKPR_G2");
						serviceExecutor.SetServiceDataSource("itk_grid_text_01", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "12",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_grid_text_02", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "13",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_grid_text_03", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "14",string.Empty);
						// The prepared executor goes to the base when iEDKEIExists is set;
						// otherwise the executor begins the call itself with the same callback and
						// request state.
						if (iEDKEIExists)
						{ 
							return base.BeginExecuteService(cb, reqState, serviceExecutor) ;
						}
						else
						{ 
							return serviceExecutor.BeginExecuteService(cb,reqState);
						}
					case "cdcsldrcrsrinit":
						serviceExecutor.SetExecutionContext("ncdcn","cdcsldrcrsrinit", "ims_cdcnadddcn", "selectdrcrnote");
						serviceExecutor.SetSegmentContext("_hseg", "2", false, FlowAttribute.REQUEST, false);
						serviceExecutor.SetServiceDataSource("batchnofrom",FlowAttribute.REQUEST, "selectdrcrnote", "txtbatchnofrom", "txtbatchnofrom",string.Empty);
						serviceExecutor.SetServiceDataSource("documentdatefrom",FlowAttribute.REQUEST, "selectdrcrnote", "txtdocumentdatefrom", "txtdocumentdatefrom",string.Empty);
						serviceExecutor.SetServiceDataSource("documentnofrom",FlowAttribute.REQUEST, "selectdrcrnote", "txtdocumentnofrom", "txtdocumentnofrom",string.Empty);
						serviceExecutor.SetServiceDataSource("guid",FlowAttribute.REQUEST, "selectdrcrnote", "hdnguid", "hdnguid",string.Empty);
						serviceExecutor.SetServiceDataSource("hidden1",FlowAttribute.REQUEST, "selectdrcrnote", "hdnhidden1", "hdnhidden1",string.Empty);
						serviceExecutor.SetServiceDataSource("hidden2",FlowAttribute.REQUEST, "selectdrcrnote", "hdnhidden2", "hdnhidden2",string.Empty);
						serviceExecutor.SetServiceDataSource("hidden3",FlowAttribute.REQUEST, "selectdrcrnote", "hdnhidden3", "hdnhidden3",string.Empty);
						serviceExecutor.SetServiceDataSource("hidden4",FlowAttribute.REQUEST, "selectdrcrnote", "hdnhidden4", "hdnhidden4",string.Empty);
						serviceExecutor.SetServiceDataSource("timestamp",FlowAttribute.REQUEST, "selectdrcrnote", "hdntimestamp", "hdntimestamp",string.Empty);
						serviceExecutor.SetServiceDataSource("to1",FlowAttribute.REQUEST, "selectdrcrnote", "txtto1", "txtto1",string.Empty);
						serviceExecutor.SetServiceDataSource("to2",FlowAttribute.REQUEST, "selectdrcrnote", "txtto2", "txtto2",string.Empty);
						serviceExecutor.SetServiceDataSource("to3",FlowAttribute.REQUEST, "selectdrcrnote", "txtto3", "txtto3",string.Empty);
						serviceExecutor.SetSegmentContext("billtycbseg", "1",true, FlowAttribute.RESPONSE, true);
						serviceExecutor.SetServiceDataSource("billtype", FlowAttribute.RESPONSE, "selectdrcrnote", "cmbbilltype", "cmbbilltype",string.Empty);
						serviceExecutor.SetSegmentContext("currencbseg", "1",true, FlowAttribute.RESPONSE, true);
						serviceExecutor.SetServiceDataSource("currency1", FlowAttribute.RESPONSE, "selectdrcrnote", "cmbcurrency1", "cmbcurrency1",string.Empty);
						serviceExecutor.SetSegmentContext("doctypcbseg", "1",true, FlowAttribute.RESPONSE, true);
						serviceExecutor.SetServiceDataSource("doctype", FlowAttribute.RESPONSE, "selectdrcrnote", "cmbdoctype", "cmbdoctype",string.Empty);
						serviceExecutor.SetSegmentContext("financcbseg", "1",true, FlowAttribute.RESPONSE, true);
						serviceExecutor.SetServiceDataSource("financebook1", FlowAttribute.RESPONSE, "selectdrcrnote", "cmbfinancebook1", "cmbfinancebook1",string.Empty);
						serviceExecutor.SetSegmentContext("generacbseg", "1",true, FlowAttribute.RESPONSE, true);
						serviceExecutor.SetServiceDataSource("generationtype", FlowAttribute.RESPONSE, "selectdrcrnote", "cmbgenerationtype", "cmbgenerationtype",string.Empty);
						serviceExecutor.SetSegmentContext("le__hdrseg", "3");
						serviceExecutor.SetServiceDataSource("itk_date_01",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_date_01", "itk_date_01",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_date_02",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_date_02", "itk_date_02",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_datetime_01",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_datetime_01", "itk_datetime_01",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_datetime_02",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_datetime_02", "itk_datetime_02",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_longtext_01",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_longtext_01", "itk_longtext_01",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_numeric_01",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_numeric_01", "itk_numeric_01","ITKPR_1");
						serviceExecutor.SetServiceDataSource("itk_numeric_02",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_numeric_02", "itk_numeric_02","ITKPR_2");
						serviceExecutor.SetServiceDataSource("itk_numeric_03",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_numeric_03", "itk_numeric_03","ITKPR_3");
						serviceExecutor.SetServiceDataSource("itk_numeric_04",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_numeric_04", "itk_numeric_04","ITKPR_4");
						serviceExecutor.SetServiceDataSource("itk_text_01",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_text_01", "itk_text_01",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_text_02",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_text_02", "itk_text_02",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_text_03",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_text_03", "itk_text_03",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_text_04",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_text_04", "itk_text_04",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_text_05",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_text_05", "itk_text_05",string.Empty);
						if (iEDKEIExists)
						{ 
							return base.BeginExecuteService(cb, reqState, serviceExecutor) ;
						}
						else
						{ 
							return serviceExecutor.BeginExecuteService(cb,reqState);
						}
					case "cdcsldrcrsrsearch":
						serviceExecutor.SetExecutionContext("ncdcn","cdcsldrcrsrsearch", "ims_cdcnadddcn", "selectdrcrnote");
						serviceExecutor.SetSegmentContext("_hseg", "2");
						serviceExecutor.SetServiceDataSource("batchnofrom",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "txtbatchnofrom", "txtbatchnofrom",string.Empty);
						serviceExecutor.SetServiceDataSource("billtype1",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "cmbbilltype", "cmbbilltype",string.Empty);
						serviceExecutor.SetServiceDataSource("currency1",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "cmbcurrency1", "cmbcurrency1",string.Empty);
						serviceExecutor.SetServiceDataSource("doctype",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "cmbdoctype", "cmbdoctype",string.Empty);
						serviceExecutor.SetServiceDataSource("documentdatefrom",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "txtdocumentdatefrom", "txtdocumentdatefrom",string.Empty);
						serviceExecutor.SetServiceDataSource("documentnofrom",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "txtdocumentnofrom", "txtdocumentnofrom",string.Empty);
						serviceExecutor.SetServiceDataSource("financebook1",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "cmbfinancebook1", "cmbfinancebook1",string.Empty);
						serviceExecutor.SetServiceDataSource("generationtype",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "cmbgenerationtype", "cmbgenerationtype",string.Empty);
						serviceExecutor.SetServiceDataSource("guid",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "hdnguid", "hdnguid",string.Empty);
						serviceExecutor.SetServiceDataSource("hidden1",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "hdnhidden1", "hdnhidden1",string.Empty);
						serviceExecutor.SetServiceDataSource("hidden2",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "hdnhidden2", "hdnhidden2",string.Empty);
						serviceExecutor.SetServiceDataSource("hidden3",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "hdnhidden3", "hdnhidden3",string.Empty);
						serviceExecutor.SetServiceDataSource("olddocnofrom",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "txtolddocumentnofrom", "txtolddocumentnofrom",string.Empty);
						serviceExecutor.SetServiceDataSource("olddocumentno",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "txtto4", "txtto4",string.Empty);
						serviceExecutor.SetServiceDataSource("referencecode",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "txtreferencecode", "txtreferencecode",string.Empty);
						serviceExecutor.SetServiceDataSource("schemecode",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "dspschemecode", "dspschemecode",string.Empty);
						serviceExecutor.SetServiceDataSource("timestamp",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "hdntimestamp", "hdntimestamp",string.Empty);
						serviceExecutor.SetServiceDataSource("to1",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "txtto1", "txtto1",string.Empty);
						serviceExecutor.SetServiceDataSource("to2",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "txtto2", "txtto2",string.Empty);
						serviceExecutor.SetServiceDataSource("to3",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "txtto3", "txtto3",string.Empty);
						serviceExecutor.SetSegmentContext("le__hdrseg", "3");
						serviceExecutor.SetServiceDataSource("itk_date_01",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_date_01", "itk_date_01",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_date_02",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_date_02", "itk_date_02",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_datetime_01",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_datetime_01", "itk_datetime_01",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_datetime_02",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_datetime_02", "itk_datetime_02",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_longtext_01",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_longtext_01", "itk_longtext_01",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_numeric_01",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_numeric_01", "itk_numeric_01","ITKPR_1");
						serviceExecutor.SetServiceDataSource("itk_numeric_02",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_numeric_02", "itk_numeric_02","ITKPR_2");
						serviceExecutor.SetServiceDataSource("itk_numeric_03",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_numeric_03", "itk_numeric_03","ITKPR_3");
						serviceExecutor.SetServiceDataSource("itk_numeric_04",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_numeric_04", "itk_numeric_04","ITKPR_4");
						serviceExecutor.SetServiceDataSource("itk_text_01",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_text_01", "itk_text_01",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_text_02",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_text_02", "itk_text_02",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_text_03",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_text_03", "itk_text_03",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_text_04",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_text_04", "itk_text_04",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_text_05",FlowAttribute.REQUEST_RESPONSE, "selectdrcrnote", "itk_text_05", "itk_text_05",string.Empty);
						serviceExecutor.SetSegmentContext("plf_state_segment", "1");
						serviceExecutor.SetServiceDataSource("hdnrt_stcontrol",FlowAttribute.REQUEST_RESPONSE,"selectdrcrnote", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);
						serviceExecutor.SetSegmentContext("searcrml", "2",true,FlowAttribute.REQUEST, false);
						serviceExecutor.SetServiceDataSource("batchno", FlowAttribute.REQUEST, "selectdrcrnote", "mlsearchresults1", "3",string.Empty);
						serviceExecutor.SetServiceDataSource("currency", FlowAttribute.REQUEST, "selectdrcrnote", "mlsearchresults1", "6",string.Empty);
						serviceExecutor.SetServiceDataSource("doctype1", FlowAttribute.REQUEST, "selectdrcrnote", "mlsearchresults1", "2",string.Empty);
						serviceExecutor.SetServiceDataSource("documentdate", FlowAttribute.REQUEST, "selectdrcrnote", "mlsearchresults1", "5",string.Empty);
						serviceExecutor.SetServiceDataSource("documentno", FlowAttribute.REQUEST, "selectdrcrnote", "mlsearchresults1", "4",string.Empty);
						serviceExecutor.SetServiceDataSource("financebook", FlowAttribute.REQUEST, "selectdrcrnote", "mlsearchresults1", "11",string.Empty);
						serviceExecutor.SetServiceDataSource("gentype", FlowAttribute.REQUEST, "selectdrcrnote", "mlsearchresults1", "1",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_grid_date_01", FlowAttribute.REQUEST, "selectdrcrnote", "mlsearchresults1", "15",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_grid_numeric_01", FlowAttribute.REQUEST, "selectdrcrnote", "mlsearchresults1", "16","ITKPR_G1");
						serviceExecutor.SetServiceDataSource("itk_grid_numeric_02", FlowAttribute.REQUEST, "selectdrcrnote", "mlsearchresults1", "17","ITKPR_G2");
						serviceExecutor.SetServiceDataSource("itk_grid_text_01", FlowAttribute.REQUEST, "selectdrcrnote", "mlsearchresults1", "12",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_grid_text_02", FlowAttribute.REQUEST, "selectdrcrnote", "mlsearchresults1", "13",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_grid_text_03", FlowAttribute.REQUEST, "selectdrcrnote", "mlsearchresults1", "14",string.Empty);
						serviceExecutor.SetServiceDataSource("modeflag", FlowAttribute.REQUEST, "selectdrcrnote", "mlsearchresults1", "modeflag",string.Empty);
						serviceExecutor.SetSegmentContext("searcrmlout", "2", true, FlowAttribute.RESPONSE, false);
						serviceExecutor.SetServiceDataSource("batchno", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "3",string.Empty);
						serviceExecutor.SetServiceDataSource("currency", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "6",string.Empty);
						serviceExecutor.SetServiceDataSource("doctype1", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "2",string.Empty);
						serviceExecutor.SetServiceDataSource("documentdate", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "5",string.Empty);
						serviceExecutor.SetServiceDataSource("documentinformation", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "8",string.Empty);
						serviceExecutor.SetServiceDataSource("documentno", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "4",string.Empty);
						serviceExecutor.SetServiceDataSource("financebook", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "11",string.Empty);
						serviceExecutor.SetServiceDataSource("gentype", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "1",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_grid_date_01", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "15",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_grid_numeric_01", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "16","ITKPR_G1");
						serviceExecutor.SetServiceDataSource("itk_grid_numeric_02", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "17","ITKPR_G2");
						serviceExecutor.SetServiceDataSource("itk_grid_text_01", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "12",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_grid_text_02", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "13",string.Empty);
						serviceExecutor.SetServiceDataSource("itk_grid_text_03", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "14",string.Empty);
						serviceExecutor.SetServiceDataSource("referencecode1", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "10",string.Empty);
						serviceExecutor.SetServiceDataSource("schemecode", FlowAttribute.RESPONSE, "selectdrcrnote", "mlsearchresults1", "9",string.Empty);

						if (iEDKEIExists)
						{ 
							return base.BeginExecuteService(cb, reqState, serviceExecutor) ;
						}
						else
						{ 
							return serviceExecutor.BeginExecuteService(cb,reqState);
						}
					// Unknown names are passed to the base with a null executor, or raise Invalid
					// Service when iEDKEIExists is not set.
					default:
						if (iEDKEIExists)
						{ 
							return base.BeginExecuteService(cb, reqState, null) ;
						}
						else
						{ 
							  throw new Exception("Invalid Service");
						}
				}
			}
			catch(Exception ses)
			{
                if (bActEx)
                    objActEx.BeginExecuteService_ErrHdlr(cb ,reqState ,ref ses);
                // The log label repeats the service name from the request; code ILBO0019 is shared
                // with the synchronous path.
                FillMessageObject ("selectdrcrnote : " + "BeginExecuteService(sServiceName = \"" + ((VWMsgRequest) reqState).ServiceName + "\")" ,"ILBO0019" , ses.Message);
				
				throw new Exception(ses.Message, ses);
			}
		}
		// Async Endexceute services starts

		protected override bool EndExecuteService(IAsyncResult ar)
		{
			// Completes a service begun by BeginExecuteService, choosing the branch by the service
			// name on the request state. Each known service ends through the executor and, on
			// success, calls ProcessState: fetch and init pass tskstdscreeninit, and search passes
			// the request's task name. An unknown service returns the base result when
			// iEDKEIExists is set, and true otherwise. Errors are logged as ILBO0019 and rethrown
			// wrapped.
			string sLastOutMTD = null;
			bool bServiceSuccessful = true;
			// ar.AsyncState must be the VWMsgRequest that began the call; anything else makes the
			// service-name read below throw.
			VWRequestState rs = ar.AsyncState as VWRequestState;
			try
			{
				ISessionManager sessionManager = (ISessionManager) HttpContext.Current.Session["SessionManager"];
				IServiceExecutor serviceExecutor = sessionManager.GetServiceExecutor();
				switch (((VWMsgRequest)rs).ServiceName)
				{
					case "cdcsldrcrsrfet":
						// bServiceSuccessful starts true, so the executor's EndExecuteService
						// always runs here.
						if (bServiceSuccessful)
							{ 
								bServiceSuccessful = serviceExecutor.EndExecuteService(ar);
							}
							sLastOutMTD = serviceExecutor.GetLastOutMTD();
							if (bServiceSuccessful)
							{ 
								ctrlState.ProcessState("NCDCN", "ims_cdcnadddcn", "selectdrcrnote", sLastOutMTD, ((VWMsgRequest)rs).ServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol")) ;
							}
							if (bActEx)
                                objActEx.EndExecuteService_End(ref ar);
                        
							return bServiceSuccessful;
						
					case "cdcsldrcrsrinit":
						if (bServiceSuccessful)
							{ 
								bServiceSuccessful = serviceExecutor.EndExecuteService(ar);
							}
							sLastOutMTD = serviceExecutor.GetLastOutMTD();
							if (bServiceSuccessful)
							{ 
								ctrlState.ProcessState("NCDCN", "ims_cdcnadddcn", "selectdrcrnote", sLastOutMTD, ((VWMsgRequest)rs).ServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol")) ;
							}
							if (bActEx)
                                objActEx.EndExecuteService_End(ref ar);
                        
							return bServiceSuccessful;
						
					case "cdcsldrcrsrsearch":
						if (bServiceSuccessful)
							{ 
								bServiceSuccessful = serviceExecutor.EndExecuteService(ar);
							}
							sLastOutMTD = serviceExecutor.GetLastOutMTD();
							if (bServiceSuccessful)
							{ 
								// rs.TaskName is the task that began the call, so for a search
								// begun from BeginPerformTask it is cdcmacreesearchtr.
								ctrlState.ProcessState("NCDCN", "ims_cdcnadddcn", "selectdrcrnote", sLastOutMTD, ((VWMsgRequest)rs).ServiceName, rs.TaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol")) ;
							}
							if (bActEx)
                                objActEx.EndExecuteService_End(ref ar);
                        
							return bServiceSuccessful;
						
					default:                          
					  
					  
						if (iEDKEIExists)
						{ 
							return base.EndExecuteService(ar);
						}
						break;
				}
				// Reached only for unknown services when iEDKEIExists is not set.
				return true;
			}
			catch(Exception ses)
			{
                if (bActEx)
                    objActEx.EndExecuteService_ErrHdlr(ref ar, ref ses);
                FillMessageObject ("selectdrcrnote : " + "EndExecuteService(sServiceName = \"" + ((VWMsgRequest)rs).ServiceName + "\")" ,"ILBO0019" , ses.Message);
				
				throw new Exception(ses.Message, ses);
			}
		}
		/// <summary>
		/// Adds an entry to the session message object with the error number, the message text, the
		/// method label, an empty string and the literal 5. Every exception inside is discarded, so
		/// logging cannot replace the exception a caller is about to rethrow, or turn into false.
		/// </summary>
		private void FillMessageObject (string sMethod,string sErrNumber,string sErrMessage)
		{
			try
			{
                // The callout is told about the message before the entry is added, and receives
                // the same three strings.
                if (bActEx)
                    objActEx.FillMessageObject(sMethod, sErrNumber, sErrMessage);
                ISessionManager sessionManager = (ISessionManager) HttpContext.Current.Session["SessionManager"];
				IMessage objMessage = sessionManager.GetMessageObject();
				objMessage.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
			}
			catch(Exception)
			{
				
			}
		}
		}
}
