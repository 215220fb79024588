/*
 * Runs one search screen of a web form: it holds the screen's edit, combo and grid controls, maps
 * them to named data items and service fields, and answers the runtime's calls to build, fill,
 * refresh and render the screen. The constructor loads the screen definition and then calls
 * AddViewInfo and InitializeControls. PreProcess1 pulls incoming data, PreProcess2 runs
 * cdchlpdocsrinit, PreProcess3 runs cdchlpdocsrfet, and the search task runs cdchlpdocsrsearch,
 * each through ExecuteService or its Begin/End pair, which bind controls to service segments.
 * UpdateScreenData writes posted state into the controls, while GetScreenData and GetTaskData
 * render them back as XML. Public steps are bracketed by hooks on an optional extension object,
 * share context through htContextItems, and report failures through FillMessageObject; under
 * iEDKEIExists, names not handled here are passed to the base class.
 */
namespace ims_cdcnadddcn
{
	[System.Serializable]
	internal sealed class helpondocument: Ramco.VW.RT.Web.Core.CILBO
	{
		/// <summary>
		/// Extension object created by reflection in the constructor. It is called only while
		/// bActEx is true, so every hook call in the class is guarded by that flag, and a null
		/// object is never reached while the flag stays false.
		/// </summary>
		private Plf.Ramco.WebCallout.Interface.IIlboCallOut objActEx;
		/// <summary>
		/// Used only inside the constructor to read the callout setting string, and disposed there
		/// as soon as both extension flags have been derived from that string.
		/// </summary>
		private Plf.Itk.Ramco.Callout.ApplicationCallOut oAppCallOut;
		/// <summary>
		/// Becomes true only when the first character of the callout setting is y or Y and the
		/// extension type could also be created and cast; it then gates every objActEx hook in the
		/// class.
		/// </summary>
		private bool bActEx = false;
		/// <summary>
		/// Taken from the second character of the callout setting; when true, GetScreenData appends
		/// a callout element with enabled set to True to the rendered screen.
		/// </summary>
		private bool bClientEx = false;
		
		/// <summary>
		/// Fills the three report edit controls from the event details when the tskstdezreport task
		/// runs, in both PerformTask and BeginPerformTask.
		/// </summary>
		private Plf.Ui.Ramco.Utility.EzReport oReportCtrl;
		/// <summary>
		/// Processes the task state returned after each successful service call. PreProcess1 clears
		/// it and Clear releases it; GetScreenData and GetTaskData use it without a null check, so
		/// they throw once Clear has run.
		/// </summary>
		private Plf.Ui.Ramco.Utility.ControlState ctrlState;
		/// <summary>
		/// Used only in the constructor, where IsCustomised is handed the session context by
		/// reference before the screen definition is loaded.
		/// </summary>
		private Plf.Ui.Ramco.Utility.CustomURL oCustomURL;
		/// <summary>
		/// Control extension helper. Its table is initialised in the constructor, and bCE keeps the
		/// result, gating SetCEDataItem, ExecuteCETask and its GetTaskData call; GetCEIconDetails
		/// in GetScreenData is called without checking bCE.
		/// </summary>
		private Plf.Ui.Ramco.Utility.ControlExtensions oCE;
		private bool bCE = false;
		/// <summary>
		/// Dynamic link helper. bLink keeps the result of InitializeLinkData and gates
		/// SetDynamicLinkDataItem, ExecuteDynamicLinkTask and its GetTaskData call, while
		/// GetScreenData only checks that the helper is not null before asking it for the task
		/// list.
		/// </summary>
		private Plf.Ui.Ramco.Utility.DynamicLink oDlink;
		private bool bLink = false;
		/// <summary>
		/// All control objects are created before any extension hook runs, because hooks receive
		/// htContextItems and may reach the controls. AddViewInfo and InitializeControls run last,
		/// after the screen definition has been loaded, each followed by its extension hook.
		/// </summary>
		public helpondocument()
		{
			// Every control field is created here, before LoadILBODefinition, AddViewInfo and
			// InitializeControls run further down, because those calls use the fields directly and
			// a missing one would throw.
			m_conrvwrt_cctxt_component  = new  Ramco.VW.RT.Web.Controls.Edit();
			m_conrvwrt_cctxt_ou  = new  Ramco.VW.RT.Web.Controls.Edit();
			m_conrvwrt_lctxt_ou  = new  Ramco.VW.RT.Web.Controls.Edit();
			m_contxtreportid  = new  Ramco.VW.RT.Web.Controls.Edit();
			m_contxtreportparamvalue  = new  Ramco.VW.RT.Web.Controls.Edit();
			m_contxtreportpath  = new  Ramco.VW.RT.Web.Controls.Edit();
			m_concmbbilltype  = new  Ramco.VW.RT.Web.Controls.Combo();
			m_concmbgenerationtype  = new  Ramco.VW.RT.Web.Controls.Combo();
			m_concmbstatus  = new  Ramco.VW.RT.Web.Controls.Combo();
			m_condspcurrency  = new  Ramco.VW.RT.Web.Controls.Edit();
			m_condspcustomercode  = new  Ramco.VW.RT.Web.Controls.Edit();
			m_condspfinancebook  = new  Ramco.VW.RT.Web.Controls.Edit();
			m_condsppurpose  = new  Ramco.VW.RT.Web.Controls.Edit();
			m_condspreferencecode  = new  Ramco.VW.RT.Web.Controls.Edit();
			m_condspschemecode  = new  Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnguid  = new  Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhdnrt_stcontrol  = new  Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhidden1  = new  Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhidden2  = new  Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhidden3  = new  Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhidden4  = new  Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhidden5  = new  Ramco.VW.RT.Web.Controls.Edit();
			m_conhdntimestamp  = new  Ramco.VW.RT.Web.Controls.Edit();
			m_conitk_date_01  = new  Ramco.VW.RT.Web.Controls.Edit();
			m_conitk_date_02  = new  Ramco.VW.RT.Web.Controls.Edit();
			m_conitk_datetime_01  = new  Ramco.VW.RT.Web.Controls.Edit();
			m_conitk_datetime_02  = new  Ramco.VW.RT.Web.Controls.Edit();
			m_conitk_longtext_01  = new  Ramco.VW.RT.Web.Controls.Edit();
			m_conitk_numeric_01  = new  Ramco.VW.RT.Web.Controls.Edit();
			m_conitk_numeric_02  = new  Ramco.VW.RT.Web.Controls.Edit();
			m_conitk_numeric_03  = new  Ramco.VW.RT.Web.Controls.Edit();
			m_conitk_numeric_04  = new  Ramco.VW.RT.Web.Controls.Edit();
			m_conitk_select_link  = new  Ramco.VW.RT.Web.Controls.Combo();
			m_conitk_text_01  = new  Ramco.VW.RT.Web.Controls.Edit();
			m_conitk_text_02  = new  Ramco.VW.RT.Web.Controls.Edit();
			m_conitk_text_03  = new  Ramco.VW.RT.Web.Controls.Edit();
			m_conitk_text_04  = new  Ramco.VW.RT.Web.Controls.Edit();
			m_conitk_text_05  = new  Ramco.VW.RT.Web.Controls.Edit();
			m_conmlsearchresults1  = new  Ramco.VW.RT.Web.Controls.Multiline();
			m_contxtbatchnofrom  = new  Ramco.VW.RT.Web.Controls.Edit();
			m_contxtdocdatefrom  = new  Ramco.VW.RT.Web.Controls.Edit();
			m_contxtdocnofrom  = new  Ramco.VW.RT.Web.Controls.Edit();
			m_contxtolddocnofrom  = new  Ramco.VW.RT.Web.Controls.Edit();
			m_contxtreferenceinvoiceno  = new  Ramco.VW.RT.Web.Controls.Edit();
			m_contxtto1  = new  Ramco.VW.RT.Web.Controls.Edit();
			m_contxtto2  = new  Ramco.VW.RT.Web.Controls.Edit();
			m_contxtto3  = new  Ramco.VW.RT.Web.Controls.Edit();
			m_contxtto4  = new  Ramco.VW.RT.Web.Controls.Edit();
			// Created before SetContextValue is first called below, because SetContextValue writes
			// ordinary keys into this dictionary and would fail on a null field.
			htContextItems  = new System.Collections.Generic.Dictionary<string, object>() ;
			plfrt_glv_ctrlpublish  = new  Ramco.VW.RT.Web.Controls.Edit();
			oDDTask  = new  Plf.Ui.Ramco.Utility.DataDrivenTask();
			this.IsPreProcess1 = true;
			this.IsPreProcess2 = true;
			this.IsPreProcess3 = true;
			oDlink = new Plf.Ui.Ramco.Utility.DynamicLink();
			// The boolean result is kept in bLink and decides whether dynamic link calls are made
			// later in SetDataItem, PerformTask, EndPerformTask and GetTaskData.
			bLink = oDlink.InitializeLinkData("NCDCN", "ims_cdcnadddcn", "helpondocument");
			oCE = new Plf.Ui.Ramco.Utility.ControlExtensions();
			// The boolean result is kept in bCE; with it false, SetDataItem, the tskstdclink task
			// and GetTaskData skip the control extension helper.
			bCE = oCE.InitializeCETable("NCDCN", "ims_cdcnadddcn", "helpondocument", string.Empty);
			string sActEx = string.Empty;
			oAppCallOut = new Plf.Itk.Ramco.Callout.ApplicationCallOut();
			// The returned setting is read one character at a time: the first enables the
			// server-side extension, the second the client-side one. For example "yn" sets bActEx
			// (if the type loads) and leaves bClientEx false; a null or empty setting leaves both
			// false.
			sActEx = oAppCallOut.GetApplicationCallOut("NCDCN", "ims_cdcnadddcn", string.Empty, "helpondocument", 0, null);
			if((!string.IsNullOrEmpty(sActEx)))
			{
				// string.Compare with true ignores case, so Y and y both count as enabled.
				if ((string.Compare(sActEx.Substring(0,1), "y", true) == 0))
				{
					bActEx = true;
					try
					{
						// The extension type is looked up by assembly and type name at run time
						// and cast to the callout interface. Any failure to load, create or cast
						// it is caught and only turns bActEx off, so the screen still runs without
						// hooks.
						objActEx = (Plf.Ramco.WebCallout.Interface.IIlboCallOut) System.Activator.CreateInstance("ims_cdcnadddcn_", "ims_cdcnadddcn_.helpondocument").Unwrap();
					}
					catch(System.Exception)
					{
						// Only the server-side flag is dropped here; bClientEx is still read from
						// the second character just below.
						bActEx = false;
					}
				}
				// Checked whatever the first character was, so the client extension can be enabled
				// without the server one.
				if((string.Compare(sActEx.Substring(1,1), "y", true) == 0))
				{
					bClientEx = true;
				}
			}
			// Disposed at this point because the setting string has been fully consumed and the
			// object is not kept for later use.
			oAppCallOut.Dispose();
			if((bActEx))
			{
			   // The first hook runs before any context value has been set, so it sees an empty
			   // htContextItems unless it fills it itself.
			   objActEx.Constructor_Start(ref htContextItems);
			}
			try
			{
				// ctrlState and oReportCtrl are created inside the try, so a failure in either
				// surfaces as the wrapped exception like any later step.
				ctrlState  = new Plf.Ui.Ramco.Utility.ControlState();
				oReportCtrl  = new  Plf.Ui.Ramco.Utility.EzReport();
				// These calls go through the overridden SetContextValue, so with bActEx true each
				// one also fires the SetContextValue start and end hooks.
				SetContextValue("ICT_COMPONENTNAME"  , "NCDCN" );
				SetContextValue("ICT_COMPONENTDESCRIPTION"  , "IMS Customer Credit Debit Note" );
				SetContextValue("ICT_ACTIVITYNAME"  , "ims_cdcnadddcn" );
				SetContextValue("ICT_ACTIVITYDESCRIPTION"  , "Create Account Based  Note" );
				SetContextValue("ICT_ILBOCODE"  , "helpondocument" );
				SetContextValue("ICT_ILBODESCRIPTION"  , "Help On Document" );
				// The session manager is read from the current HTTP session under the key
				// SessionManager; a missing entry makes the next call throw, which the catch below
				// rewraps.
				Ramco.VW.RT.Web.Core.ISessionManager oSessionMgr = (Ramco.VW.RT.Web.Core.ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];
				Ramco.VW.RT.Web.Core.IContext oAppEnvoiroment = oSessionMgr.GetContextObject();
				oCustomURL = new Plf.Ui.Ramco.Utility.CustomURL();
				oCustomURL.IsCustomised(ref oAppEnvoiroment , "NCDCN", "ims_cdcnadddcn", "helpondocument");
				base.LoadILBODefinition("NCDCN","ims_cdcnadddcn", "helpondocument");
				AddViewInfo();
				if((bActEx))
				{
				   objActEx.Constructor_After_AddViewInfo(ref htContextItems);
				}
				InitializeControls();
				if((bActEx))
				{
				   objActEx.Constructor_After_InitializeControls(ref htContextItems);
				}
				if((bActEx))
				{
				   objActEx.Constructor_End(ref htContextItems);
				}
			}
			catch(System.Exception oEx)
			{
				// Rethrown as a new exception with the same message and the original as inner
				// exception; unlike the other methods, no message object entry is written here.
				throw new System.Exception(oEx.Message,oEx);
			}
		}

		// Declaration of CTControls 
		private Ramco.VW.RT.Web.Controls.Edit m_conrvwrt_cctxt_component ;
		/// <summary>
		/// The three rvwrt controls hold the values that GetContextValue and SetContextValue route
		/// for ICT_PARENTCOMPONENT, ICT_PARENTOU and ICT_LAUNCHINGOU instead of storing them in
		/// htContextItems. ResetControls does not clear them, so those context values survive a
		/// reset.
		/// </summary>
		private Ramco.VW.RT.Web.Controls.Edit m_conrvwrt_cctxt_ou ;
		private Ramco.VW.RT.Web.Controls.Edit m_conrvwrt_lctxt_ou ;
		/// <summary>
		/// The three report edits are filled by the tskstdezreport task and subscribed as IN data
		/// for the launched report screen; GetControl finds them as txtreportid,
		/// txtreportparamvalue and txtreportpath.
		/// </summary>
		private Ramco.VW.RT.Web.Controls.Edit m_contxtreportid ;
		private Ramco.VW.RT.Web.Controls.Edit m_contxtreportparamvalue ;
		private Ramco.VW.RT.Web.Controls.Edit m_contxtreportpath ;
		private Ramco.VW.RT.Web.Controls.Combo m_concmbbilltype ;
		private Ramco.VW.RT.Web.Controls.Combo m_concmbgenerationtype ;
		private Ramco.VW.RT.Web.Controls.Combo m_concmbstatus ;
		private Ramco.VW.RT.Web.Controls.Edit m_condspcurrency ;
		private Ramco.VW.RT.Web.Controls.Edit m_condspcustomercode ;
		private Ramco.VW.RT.Web.Controls.Edit m_condspfinancebook ;
		private Ramco.VW.RT.Web.Controls.Edit m_condsppurpose ;
		private Ramco.VW.RT.Web.Controls.Edit m_condspreferencecode ;
		private Ramco.VW.RT.Web.Controls.Edit m_condspschemecode ;
		private Ramco.VW.RT.Web.Controls.Edit m_conhdnguid ;
		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnrt_stcontrol ;
		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhidden1 ;
		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhidden2 ;
		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhidden3 ;
		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhidden4 ;
		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhidden5 ;
		private Ramco.VW.RT.Web.Controls.Edit m_conhdntimestamp ;
		private Ramco.VW.RT.Web.Controls.Edit m_conitk_date_01 ;
		private Ramco.VW.RT.Web.Controls.Edit m_conitk_date_02 ;
		private Ramco.VW.RT.Web.Controls.Edit m_conitk_datetime_01 ;
		private Ramco.VW.RT.Web.Controls.Edit m_conitk_datetime_02 ;
		private Ramco.VW.RT.Web.Controls.Edit m_conitk_longtext_01 ;
		private Ramco.VW.RT.Web.Controls.Edit m_conitk_numeric_01 ;
		private Ramco.VW.RT.Web.Controls.Edit m_conitk_numeric_02 ;
		private Ramco.VW.RT.Web.Controls.Edit m_conitk_numeric_03 ;
		private Ramco.VW.RT.Web.Controls.Edit m_conitk_numeric_04 ;
		private Ramco.VW.RT.Web.Controls.Combo m_conitk_select_link ;
		private Ramco.VW.RT.Web.Controls.Edit m_conitk_text_01 ;
		private Ramco.VW.RT.Web.Controls.Edit m_conitk_text_02 ;
		private Ramco.VW.RT.Web.Controls.Edit m_conitk_text_03 ;
		private Ramco.VW.RT.Web.Controls.Edit m_conitk_text_04 ;
		private Ramco.VW.RT.Web.Controls.Edit m_conitk_text_05 ;
		/// <summary>
		/// Result grid. Its columns are views named "1" to "16" plus a modeflag column, and the
		/// service bindings, GetDataItem and SetDataItem all address cells by those names and a row
		/// instance.
		/// </summary>
		private Ramco.VW.RT.Web.Controls.Multiline m_conmlsearchresults1 ;
		private Ramco.VW.RT.Web.Controls.Edit m_contxtbatchnofrom ;
		private Ramco.VW.RT.Web.Controls.Edit m_contxtdocdatefrom ;
		private Ramco.VW.RT.Web.Controls.Edit m_contxtdocnofrom ;
		private Ramco.VW.RT.Web.Controls.Edit m_contxtolddocnofrom ;
		private Ramco.VW.RT.Web.Controls.Edit m_contxtreferenceinvoiceno ;
		private Ramco.VW.RT.Web.Controls.Edit m_contxtto1 ;
		private Ramco.VW.RT.Web.Controls.Edit m_contxtto2 ;
		private Ramco.VW.RT.Web.Controls.Edit m_contxtto3 ;
		private Ramco.VW.RT.Web.Controls.Edit m_contxtto4 ;
		/// <summary>
		/// Context values for this screen instance, created in the constructor before the first
		/// SetContextValue call. Every extension hook receives it by reference, so a hook can read,
		/// add or replace entries, or even swap the whole dictionary.
		/// </summary>
		private System.Collections.Generic.Dictionary<string, object> htContextItems;

		// Declaration of Global Variables 
		private Ramco.VW.RT.Web.Controls.Edit plfrt_glv_ctrlpublish ;
		//Added for Datadriven and SAIL Forms
		private Plf.Ui.Ramco.Utility.DataDrivenTask oDDTask;

		/// <summary>
		/// Releases the control state and dynamic link helpers and nulls them, so a second call
		/// does nothing. Afterwards GetScreenData and GetTaskData fail on ctrlState, while
		/// GetScreenData's oDlink check simply skips the link list.
		/// </summary>
		public void Clear()
		{
			if(!(ctrlState == null))
			{
				ctrlState.Clear();
				ctrlState = null;
			}

			if(!(oDlink == null))
			{
				oDlink.Clear();
				oDlink = null;
			}
		}

		// InitializeControls 
		private void InitializeControls()
		{
			// Assigns each control its identity and control type. It runs once from the
			// constructor and again at the end of ResetControls, so any change here applies to
			// both the first build and every reset. The start hook sits before the try, so an
			// exception it throws skips the error hook and message entry.
			if((bActEx))
			{
			   objActEx.InitializeControls_Start(ref htContextItems);
			}
			try
			{
				plfrt_glv_ctrlpublish.SetIdentity("plfrt_glv_ctrlpublish", Ramco.VW.RT.Web.Controls.ControlType.Edit);
				m_contxtreportid.SetIdentity("reportid", Ramco.VW.RT.Web.Controls.ControlType.Edit);
				m_contxtreportparamvalue.SetIdentity("reportparamvalue", Ramco.VW.RT.Web.Controls.ControlType.Edit);
				m_contxtreportpath.SetIdentity("reportpath", Ramco.VW.RT.Web.Controls.ControlType.Edit);
				m_concmbbilltype.SetIdentity("cmbbilltype", Ramco.VW.RT.Web.Controls.ControlType.Combo);
				m_concmbgenerationtype.SetIdentity("cmbgenerationtype", Ramco.VW.RT.Web.Controls.ControlType.Combo);
				m_concmbstatus.SetIdentity("cmbstatus", Ramco.VW.RT.Web.Controls.ControlType.Combo);
				// Display fields are typed DisplayOnly, itk_longtext_01 and itk_text_01 TextArea,
				// the grid Multiline and the three combos plus itk_select_link Combo; everything
				// else is Edit.
				m_condspcurrency.SetIdentity("dspcurrency", Ramco.VW.RT.Web.Controls.ControlType.DisplayOnly);
				m_condspcustomercode.SetIdentity("dspcustomercode", Ramco.VW.RT.Web.Controls.ControlType.DisplayOnly);
				m_condspfinancebook.SetIdentity("dspfinancebook", Ramco.VW.RT.Web.Controls.ControlType.DisplayOnly);
				m_condsppurpose.SetIdentity("dsppurpose", Ramco.VW.RT.Web.Controls.ControlType.DisplayOnly);
				m_condspreferencecode.SetIdentity("dspreferencecode", Ramco.VW.RT.Web.Controls.ControlType.DisplayOnly);
				m_condspschemecode.SetIdentity("dspschemecode", Ramco.VW.RT.Web.Controls.ControlType.DisplayOnly);
				m_conhdnguid.SetIdentity("hdnguid", Ramco.VW.RT.Web.Controls.ControlType.Edit);
				m_conhdnhdnrt_stcontrol.SetIdentity("hdnhdnrt_stcontrol", Ramco.VW.RT.Web.Controls.ControlType.Edit);
				m_conhdnhidden1.SetIdentity("hdnhidden1", Ramco.VW.RT.Web.Controls.ControlType.Edit);
				m_conhdnhidden2.SetIdentity("hdnhidden2", Ramco.VW.RT.Web.Controls.ControlType.Edit);
				m_conhdnhidden3.SetIdentity("hdnhidden3", Ramco.VW.RT.Web.Controls.ControlType.Edit);
				m_conhdnhidden4.SetIdentity("hdnhidden4", Ramco.VW.RT.Web.Controls.ControlType.Edit);
				m_conhdnhidden5.SetIdentity("hdnhidden5", Ramco.VW.RT.Web.Controls.ControlType.Edit);
				m_conhdntimestamp.SetIdentity("hdntimestamp", Ramco.VW.RT.Web.Controls.ControlType.Edit);
				m_conitk_date_01.SetIdentity("itk_date_01", Ramco.VW.RT.Web.Controls.ControlType.Edit);
				m_conitk_date_02.SetIdentity("itk_date_02", Ramco.VW.RT.Web.Controls.ControlType.Edit);
				m_conitk_datetime_01.SetIdentity("itk_datetime_01", Ramco.VW.RT.Web.Controls.ControlType.Edit);
				m_conitk_datetime_02.SetIdentity("itk_datetime_02", Ramco.VW.RT.Web.Controls.ControlType.Edit);
				m_conitk_longtext_01.SetIdentity("itk_longtext_01", Ramco.VW.RT.Web.Controls.ControlType.TextArea);
				m_conitk_numeric_01.SetIdentity("itk_numeric_01", Ramco.VW.RT.Web.Controls.ControlType.Edit);
				m_conitk_numeric_02.SetIdentity("itk_numeric_02", Ramco.VW.RT.Web.Controls.ControlType.Edit);
				m_conitk_numeric_03.SetIdentity("itk_numeric_03", Ramco.VW.RT.Web.Controls.ControlType.Edit);
				m_conitk_numeric_04.SetIdentity("itk_numeric_04", Ramco.VW.RT.Web.Controls.ControlType.Edit);
				m_conitk_select_link.SetIdentity("itk_select_link", Ramco.VW.RT.Web.Controls.ControlType.Combo);
				m_conitk_text_01.SetIdentity("itk_text_01", Ramco.VW.RT.Web.Controls.ControlType.TextArea);
				m_conitk_text_02.SetIdentity("itk_text_02", Ramco.VW.RT.Web.Controls.ControlType.Edit);
				m_conitk_text_03.SetIdentity("itk_text_03", Ramco.VW.RT.Web.Controls.ControlType.Edit);
				m_conitk_text_04.SetIdentity("itk_text_04", Ramco.VW.RT.Web.Controls.ControlType.Edit);
				m_conitk_text_05.SetIdentity("itk_text_05", Ramco.VW.RT.Web.Controls.ControlType.Edit);
				m_conmlsearchresults1.SetIdentity("mlsearchresults1", Ramco.VW.RT.Web.Controls.ControlType.Multiline);
				m_contxtbatchnofrom.SetIdentity("txtbatchnofrom", Ramco.VW.RT.Web.Controls.ControlType.Edit);
				m_contxtdocdatefrom.SetIdentity("txtdocdatefrom", Ramco.VW.RT.Web.Controls.ControlType.Edit);
				m_contxtdocnofrom.SetIdentity("txtdocnofrom", Ramco.VW.RT.Web.Controls.ControlType.Edit);
				m_contxtolddocnofrom.SetIdentity("txtolddocnofrom", Ramco.VW.RT.Web.Controls.ControlType.Edit);
				m_contxtreferenceinvoiceno.SetIdentity("txtreferenceinvoiceno", Ramco.VW.RT.Web.Controls.ControlType.Edit);
				m_contxtto1.SetIdentity("txtto1", Ramco.VW.RT.Web.Controls.ControlType.Edit);
				m_contxtto2.SetIdentity("txtto2", Ramco.VW.RT.Web.Controls.ControlType.Edit);
				m_contxtto3.SetIdentity("txtto3", Ramco.VW.RT.Web.Controls.ControlType.Edit);
				m_contxtto4.SetIdentity("txtto4", Ramco.VW.RT.Web.Controls.ControlType.Edit);
				// With iEDKEIExists the base class initialises its own controls after the ones
				// above, so base controls are set up last.
				if (iEDKEIExists)			
				{
					base.InitializeControls();
				}
				if((bActEx))
				{
				   objActEx.InitializeControls_End(ref htContextItems);
				}
			}
			catch(System.Exception oEx)
			{
				if((bActEx))
				{
				   // The error hook runs before the message entry and the rethrow, and receives
				   // the exception by reference.
				   objActEx.InitializeControls_ErrHdlr(ref htContextItems, ref oEx);
				}
				// The ILBO codes group messages by method: ILBO0001 here, with the synchronous and
				// asynchronous forms of one step sharing a code elsewhere.
				FillMessageObject( "helpondocument : InitializeControls()","ILBO0001",oEx.Message) ; 
				throw new System.Exception(oEx.Message,oEx);
			}
		}

		// Reset Controls 
		public override void ResetControls()
		{
			// Clears every screen control and the published global, then reruns InitializeControls
			// to restore identities. The three rvwrt controls are not cleared, so parent and
			// launching context values survive a reset. The start hook runs before the try and is
			// not covered by the error handling.
			if((bActEx))
			{
			   objActEx.ResetControls_Start(ref htContextItems);
			}
			try
			{
				m_contxtreportid.Clear();
				m_contxtreportparamvalue.Clear();
				m_contxtreportpath.Clear();
				m_concmbbilltype.Clear();
				m_concmbgenerationtype.Clear();
				m_concmbstatus.Clear();
				m_condspcurrency.Clear();
				m_condspcustomercode.Clear();
				m_condspfinancebook.Clear();
				m_condsppurpose.Clear();
				m_condspreferencecode.Clear();
				m_condspschemecode.Clear();
				m_conhdnguid.Clear();
				m_conhdnhdnrt_stcontrol.Clear();
				m_conhdnhidden1.Clear();
				m_conhdnhidden2.Clear();
				m_conhdnhidden3.Clear();
				m_conhdnhidden4.Clear();
				m_conhdnhidden5.Clear();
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
				m_contxtdocdatefrom.Clear();
				m_contxtdocnofrom.Clear();
				m_contxtolddocnofrom.Clear();
				m_contxtreferenceinvoiceno.Clear();
				m_contxtto1.Clear();
				m_contxtto2.Clear();
				m_contxtto3.Clear();
				m_contxtto4.Clear();
				// The published global is cleared as well, although it is declared apart from the
				// screen controls.
				plfrt_glv_ctrlpublish.Clear();
				// Rerun after clearing, so whatever InitializeControls sets, including the base
				// class's part under iEDKEIExists, is rebuilt on the emptied controls.
				InitializeControls();
				if((bActEx))
				{
				   objActEx.ResetControls_End(ref htContextItems);
				}
			}
			catch(System.Exception oEx)
			{
				if((bActEx))
				{
				   objActEx.ResetControls_ErrHdlr(ref htContextItems, ref oEx);
				}
				FillMessageObject( "helpondocument : ResetControls()","ILBO0002",oEx.Message) ; 
				throw new System.Exception(oEx.Message,oEx);
			}
		}

		// Add View Info  
		private void AddViewInfo()
		{
			// Declares each control's data views with a data type and, for numeric views, a
			// precision read from session context. It runs once, from the constructor, between the
			// definition load and InitializeControls; the start hook sits outside the try.
			if((bActEx))
			{
			   objActEx.AddViewInfo_Start(ref htContextItems);
			}
			try
			{
				// Precision values are read from the shared context object; a missing key gives a
				// null precision, while a value that is not a string makes the string casts below
				// throw.
				Ramco.VW.RT.Web.Core.ISessionManager oSessionMgr = (Ramco.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				Ramco.VW.RT.Web.Core.IContext oAppEnvoiroment = oSessionMgr.GetContextObject();
				// Setting the View Information for CTControls
				m_contxtreportid.AddView("txtreportid", false,  "char", string.Empty, string.Empty);
				m_contxtreportparamvalue.AddView("txtreportparamvalue", false,  "char", string.Empty, string.Empty);
				m_contxtreportpath.AddView("txtreportpath", false,  "char", string.Empty, string.Empty);
				m_concmbbilltype.AddView("cmbbilltype", true,  "char", string.Empty, string.Empty);
				m_concmbgenerationtype.AddView("cmbgenerationtype", true,  "char", string.Empty, string.Empty);
				m_concmbstatus.AddView("cmbstatus", true,  "char", string.Empty, string.Empty);
				m_condspcurrency.AddView("dspcurrency", true,  "char", string.Empty, string.Empty);
				m_condspcustomercode.AddView("dspcustomercode", true,  "char", string.Empty, string.Empty);
				m_condspfinancebook.AddView("dspfinancebook", true,  "char", string.Empty, string.Empty);
				m_condsppurpose.AddView("dsppurpose", true,  "char", string.Empty, string.Empty);
				m_condspreferencecode.AddView("dspreferencecode", true,  "char", string.Empty, string.Empty);
				m_condspschemecode.AddView("dspschemecode", true,  "char", string.Empty, string.Empty);
				// The hidden edits are declared as char views; of them, the services send hdnguid,
				// hdnhidden1, hdnhidden2 and hdntimestamp.
				m_conhdnguid.AddView("hdnguid", true,  "char", string.Empty, string.Empty);
				m_conhdnhdnrt_stcontrol.AddView("hdnhdnrt_stcontrol", true,  "char", string.Empty, string.Empty);
				m_conhdnhidden1.AddView("hdnhidden1", true,  "char", string.Empty, string.Empty);
				m_conhdnhidden2.AddView("hdnhidden2", true,  "char", string.Empty, string.Empty);
				m_conhdnhidden3.AddView("hdnhidden3", true,  "char", string.Empty, string.Empty);
				m_conhdnhidden4.AddView("hdnhidden4", true,  "char", string.Empty, string.Empty);
				m_conhdnhidden5.AddView("hdnhidden5", true,  "char", string.Empty, string.Empty);
				// hdntimestamp is the only integer view on the screen; the services exchange it as
				// the field timestamp.
				m_conhdntimestamp.AddView("hdntimestamp", true,  "integer", string.Empty, string.Empty);
				m_conitk_date_01.AddView("itk_date_01", true,  "date", string.Empty, string.Empty);
				m_conitk_date_02.AddView("itk_date_02", true,  "date", string.Empty, string.Empty);
				// The two datetime fields use the date-time type and the two date fields the date
				// type.
				m_conitk_datetime_01.AddView("itk_datetime_01", true,  "date-time", string.Empty, string.Empty);
				m_conitk_datetime_02.AddView("itk_datetime_02", true,  "date-time", string.Empty, string.Empty);
				m_conitk_longtext_01.AddView("itk_longtext_01", true,  "char", string.Empty, string.Empty);
				// Each numeric field takes its precision from its own context key; the service
				// bindings later pass ITKPR_1 to ITKPR_4 for the same controls.
				m_conitk_numeric_01.AddView("itk_numeric_01", true,  "numeric", string.Empty, (string)oAppEnvoiroment.GetContextValue("SCT_ITKPR_1_PRECISION"));
				m_conitk_numeric_02.AddView("itk_numeric_02", true,  "numeric", string.Empty, (string)oAppEnvoiroment.GetContextValue("SCT_ITKPR_2_PRECISION"));
				m_conitk_numeric_03.AddView("itk_numeric_03", true,  "numeric", string.Empty, (string)oAppEnvoiroment.GetContextValue("SCT_ITKPR_3_PRECISION"));
				m_conitk_numeric_04.AddView("itk_numeric_04", true,  "numeric", string.Empty, (string)oAppEnvoiroment.GetContextValue("SCT_ITKPR_4_PRECISION"));
				m_conitk_select_link.AddView("itk_select_link", true,  "char", string.Empty, string.Empty);
				// The combo gets a second view, itk_select_link_hv. GetScreenData fills it with
				// dynamic link task keys while itk_select_link holds their text, and the link task
				// reads the _hv value to choose what to run.
				m_conitk_select_link.AddView("itk_select_link_hv", false,  "char", string.Empty, string.Empty);
				m_conitk_text_01.AddView("itk_text_01", true,  "char", string.Empty, string.Empty);
				m_conitk_text_02.AddView("itk_text_02", true,  "char", string.Empty, string.Empty);
				m_conitk_text_03.AddView("itk_text_03", true,  "char", string.Empty, string.Empty);
				m_conitk_text_04.AddView("itk_text_04", true,  "char", string.Empty, string.Empty);
				m_conitk_text_05.AddView("itk_text_05", true,  "char", string.Empty, string.Empty);
				// Grid column views are named by number. Columns 1 to 10 are display only and 11
				// to 16 edit boxes, and GetScreenData's default launch state hides 11 to 16.
				m_conmlsearchresults1.AddView("1", true,  "char", string.Empty, string.Empty);
				// Page row count 24, visible row count 8; both are set once, right after the first
				// column view.
				m_conmlsearchresults1.SetPageRowCount(24);
				m_conmlsearchresults1.SetVisibleRowCount(8);
				m_conmlsearchresults1.SetColumnProperties("1", "displayonly", string.Empty);
				m_conmlsearchresults1.AddView("10", true,  "char", string.Empty, string.Empty);
				m_conmlsearchresults1.SetColumnProperties("10", "displayonly", string.Empty);
				m_conmlsearchresults1.AddView("11", true,  "char", string.Empty, string.Empty);
				m_conmlsearchresults1.SetColumnProperties("11", "editbox", string.Empty);
				m_conmlsearchresults1.AddView("12", true,  "char", string.Empty, string.Empty);
				m_conmlsearchresults1.SetColumnProperties("12", "editbox", string.Empty);
				m_conmlsearchresults1.AddView("13", true,  "char", string.Empty, string.Empty);
				m_conmlsearchresults1.SetColumnProperties("13", "editbox", string.Empty);
				m_conmlsearchresults1.AddView("14", true,  "date", string.Empty, string.Empty);
				m_conmlsearchresults1.SetColumnProperties("14", "editbox", string.Empty);
				// Columns 15 and 16 take grid precision keys and column 5 an amount precision key;
				// the search service fills column 5 through refdocamount.
				m_conmlsearchresults1.AddView("15", true,  "numeric", string.Empty, (string)oAppEnvoiroment.GetContextValue("SCT_ITKPR_G1_PRECISION"));
				m_conmlsearchresults1.SetColumnProperties("15", "editbox", string.Empty);
				m_conmlsearchresults1.AddView("16", true,  "numeric", string.Empty, (string)oAppEnvoiroment.GetContextValue("SCT_ITKPR_G2_PRECISION"));
				m_conmlsearchresults1.SetColumnProperties("16", "editbox", string.Empty);
				m_conmlsearchresults1.AddView("2", true,  "char", string.Empty, string.Empty);
				m_conmlsearchresults1.SetColumnProperties("2", "displayonly", string.Empty);
				m_conmlsearchresults1.AddView("3", true,  "char", string.Empty, string.Empty);
				m_conmlsearchresults1.SetColumnProperties("3", "displayonly", string.Empty);
				m_conmlsearchresults1.AddView("4", true,  "date", string.Empty, string.Empty);
				m_conmlsearchresults1.SetColumnProperties("4", "displayonly", string.Empty);
				m_conmlsearchresults1.AddView("5", true,  "numeric", string.Empty, (string)oAppEnvoiroment.GetContextValue("SCT_PAMT_PRECISION"));
				m_conmlsearchresults1.SetColumnProperties("5", "displayonly", string.Empty);
				m_conmlsearchresults1.AddView("6", true,  "char", string.Empty, string.Empty);
				m_conmlsearchresults1.SetColumnProperties("6", "displayonly", string.Empty);
				m_conmlsearchresults1.AddView("7", true,  "char", string.Empty, string.Empty);
				m_conmlsearchresults1.SetColumnProperties("7", "displayonly", string.Empty);
				m_conmlsearchresults1.AddView("8", true,  "char", string.Empty, string.Empty);
				m_conmlsearchresults1.SetColumnProperties("8", "displayonly", string.Empty);
				m_conmlsearchresults1.AddView("9", true,  "char", string.Empty, string.Empty);
				m_conmlsearchresults1.SetColumnProperties("9", "displayonly", string.Empty);
				m_contxtbatchnofrom.AddView("txtbatchnofrom", true,  "char", string.Empty, string.Empty);
				// txtdocdatefrom and txtto3 are the only header filters declared as dates; the
				// other filters are char.
				m_contxtdocdatefrom.AddView("txtdocdatefrom", true,  "date", string.Empty, string.Empty);
				m_contxtdocnofrom.AddView("txtdocnofrom", true,  "char", string.Empty, string.Empty);
				m_contxtolddocnofrom.AddView("txtolddocnofrom", true,  "char", string.Empty, string.Empty);
				m_contxtreferenceinvoiceno.AddView("txtreferenceinvoiceno", true,  "char", string.Empty, string.Empty);
				m_contxtto1.AddView("txtto1", true,  "char", string.Empty, string.Empty);
				m_contxtto2.AddView("txtto2", true,  "char", string.Empty, string.Empty);
				m_contxtto3.AddView("txtto3", true,  "date", string.Empty, string.Empty);
				m_contxtto4.AddView("txtto4", true,  "char", string.Empty, string.Empty);
				// The rvwrt views are added after the screen fields and before the base views;
				// they hold routed context values rather than user input.
				m_conrvwrt_lctxt_ou.AddView("rvwrt_lctxt_ou" , false , "char", string.Empty, "");
				m_conrvwrt_cctxt_ou.AddView("rvwrt_cctxt_ou" , false , "char", string.Empty, "");
				m_conrvwrt_cctxt_component.AddView("rvwrt_cctxt_component" , false , "char", string.Empty, "");
				// Base views are added only under iEDKEIExists, after this screen's own views and
				// before the published global.
				if (iEDKEIExists)			
				{
					base.AddViewInfo();
				}
				plfrt_glv_ctrlpublish.AddView("plfrt_glv_ctrlpublish" , false , "char", string.Empty, "");
				if((bActEx))
				{
				   // Both closing hooks receive the session manager and context by reference;
				   // anything a hook puts back into these locals is not used again in this method.
				   objActEx.AddViewInfo_After_Context(ref htContextItems, ref oSessionMgr, ref oAppEnvoiroment);
				}
				if((bActEx))
				{
				   objActEx.AddViewInfo_End(ref htContextItems, ref oSessionMgr, ref oAppEnvoiroment);
				}
			}
			catch(System.Exception oEx)
			{
				// No error hook runs here, unlike the other methods: the message is recorded and
				// the exception rewrapped.
				FillMessageObject( "helpondocument : AddViewInfo()","ILBO0003",oEx.Message) ; 
				throw new System.Exception(oEx.Message,oEx);
			}
		}
 
		// GetControl 
		public override Ramco.VW.RT.Web.Controls.IControl GetControl(string sControlID)
		{
			// Maps a control ID to its field after lowercasing it, so lookups ignore case:
			// "TXTTO1" returns m_contxtto1. The start hook gets the ID by reference before the try
			// and can redirect the lookup. Unknown IDs go to the base class under iEDKEIExists or
			// throw Invalid ControlID, which is logged as ILBO0004 and rethrown.
			if((bActEx))
			{
			   objActEx.GetControl_Start(ref htContextItems, ref sControlID);
			}
			try
			{
				// ToLower on a null ID throws inside the try, so a null ID is reported and
				// rethrown in the same way as an unknown one.
				switch(sControlID.ToLower())
				{
				case "txtreportid"  : 
					return m_contxtreportid ;
				case "txtreportparamvalue"  : 
					return m_contxtreportparamvalue ;
				case "txtreportpath"  : 
					return m_contxtreportpath ;
				case "cmbbilltype"  : 
					return m_concmbbilltype ;
				case "cmbgenerationtype"  : 
					return m_concmbgenerationtype ;
				case "cmbstatus"  : 
					return m_concmbstatus ;
				case "dspcurrency"  : 
					return m_condspcurrency ;
				case "dspcustomercode"  : 
					return m_condspcustomercode ;
				case "dspfinancebook"  : 
					return m_condspfinancebook ;
				case "dsppurpose"  : 
					return m_condsppurpose ;
				case "dspreferencecode"  : 
					return m_condspreferencecode ;
				case "dspschemecode"  : 
					return m_condspschemecode ;
				case "hdnguid"  : 
					return m_conhdnguid ;
				case "hdnhdnrt_stcontrol"  : 
					return m_conhdnhdnrt_stcontrol ;
				case "hdnhidden1"  : 
					return m_conhdnhidden1 ;
				case "hdnhidden2"  : 
					return m_conhdnhidden2 ;
				case "hdnhidden3"  : 
					return m_conhdnhidden3 ;
				case "hdnhidden4"  : 
					return m_conhdnhidden4 ;
				case "hdnhidden5"  : 
					return m_conhdnhidden5 ;
				case "hdntimestamp"  : 
					return m_conhdntimestamp ;
				case "itk_date_01"  : 
					return m_conitk_date_01 ;
				case "itk_date_02"  : 
					return m_conitk_date_02 ;
				case "itk_datetime_01"  : 
					return m_conitk_datetime_01 ;
				case "itk_datetime_02"  : 
					return m_conitk_datetime_02 ;
				case "itk_longtext_01"  : 
					return m_conitk_longtext_01 ;
				case "itk_numeric_01"  : 
					return m_conitk_numeric_01 ;
				case "itk_numeric_02"  : 
					return m_conitk_numeric_02 ;
				case "itk_numeric_03"  : 
					return m_conitk_numeric_03 ;
				case "itk_numeric_04"  : 
					return m_conitk_numeric_04 ;
				case "itk_select_link"  : 
					return m_conitk_select_link ;
				case "itk_text_01"  : 
					return m_conitk_text_01 ;
				case "itk_text_02"  : 
					return m_conitk_text_02 ;
				case "itk_text_03"  : 
					return m_conitk_text_03 ;
				case "itk_text_04"  : 
					return m_conitk_text_04 ;
				case "itk_text_05"  : 
					return m_conitk_text_05 ;
				case "mlsearchresults1"  : 
					return m_conmlsearchresults1 ;
				case "txtbatchnofrom"  : 
					return m_contxtbatchnofrom ;
				case "txtdocdatefrom"  : 
					return m_contxtdocdatefrom ;
				case "txtdocnofrom"  : 
					return m_contxtdocnofrom ;
				case "txtolddocnofrom"  : 
					return m_contxtolddocnofrom ;
				case "txtreferenceinvoiceno"  : 
					return m_contxtreferenceinvoiceno ;
				case "txtto1"  : 
					return m_contxtto1 ;
				case "txtto2"  : 
					return m_contxtto2 ;
				case "txtto3"  : 
					return m_contxtto3 ;
				case "txtto4"  : 
					return m_contxtto4 ;
				// The published global and the three rvwrt context controls can also be fetched,
				// by their own names.
				case "plfrt_glv_ctrlpublish" : 
					return plfrt_glv_ctrlpublish ; 
				case "rvwrt_cctxt_component":
					return m_conrvwrt_cctxt_component;
				case "rvwrt_cctxt_ou":
					return m_conrvwrt_cctxt_ou;
				case "rvwrt_lctxt_ou":
					return m_conrvwrt_lctxt_ou;
				default:
					// The base class answers only under iEDKEIExists; otherwise any unlisted name
					// ends in the exception below.
					if (iEDKEIExists)
					{
						return base.GetControl(sControlID);
					}
					throw new System.Exception("Invalid ControlID");
				}
			}
			catch(System.Exception oEx)
			{
				if((bActEx))
				{
				   objActEx.GetControl_ErrHdlr(ref htContextItems, ref sControlID, ref oEx);
				}
				FillMessageObject( "helpondocument : GetControl(sControlID = \"" + sControlID + "\")","ILBO0004",oEx.Message) ;
				throw new System.Exception(oEx.Message,oEx);
			}
		}

       // Get Data Item 
        public override string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
        {
            // Answers reads from linked screens. For link 335056 it returns one grid cell from a
            // selected row: documentno with nInstance n asks GetNthSelectedRow(n) for the row and
            // reads column 3 of it. Other item names on that link give an empty string; other
            // links go to the base class or throw Invalid LinkID.
            long lSelectedRow = 0;
            string strReturn;
            try
            {
                if((bActEx))
                {
                   // The start hook runs inside the try, unlike GetControl, so its failures reach
                   // this method's error handling; it can also change the link, name and instance
                   // by reference before the lookup.
                   objActEx.GetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems);
                }

				// The link ID is compared exactly, with no case folding or trimming.
				switch(sLinkID)
				{
					case "335056":
						switch (sDataItemName)
						{
							// Each item reads the column the search service fills: documentamount
							// is column 5 (refdocamount), documentdate 4, documentno 3 and
							// olddocumentno 9 (documentinformation).
							case "documentamount" :
								lSelectedRow = m_conmlsearchresults1.GetNthSelectedRow(nInstance);
								strReturn = m_conmlsearchresults1.GetControlValue("5",lSelectedRow);
								break;
							case "documentdate" :
								lSelectedRow = m_conmlsearchresults1.GetNthSelectedRow(nInstance);
								strReturn = m_conmlsearchresults1.GetControlValue("4",lSelectedRow);
								break;
							case "documentno" :
								lSelectedRow = m_conmlsearchresults1.GetNthSelectedRow(nInstance);
								strReturn = m_conmlsearchresults1.GetControlValue("3",lSelectedRow);
								break;
							case "olddocumentno" :
								lSelectedRow = m_conmlsearchresults1.GetNthSelectedRow(nInstance);
								strReturn = m_conmlsearchresults1.GetControlValue("9",lSelectedRow);
								break;
							default :
								strReturn = string.Empty;
								break;
						}
						break;
					default :
	                    // The break sits inside the if, so without iEDKEIExists control falls
	                    // through to the throw.
	                    if (iEDKEIExists)			
		                {
			                strReturn = base.GetDataItem(sLinkID, sDataItemName, nInstance);
							break;
						}
                        throw new System.Exception("Invalid LinkID");
				}
                // strReturn is assigned on every path that reaches this return, since the default
                // branch either assigns and breaks or throws.
                return strReturn;
            }
            catch(System.Exception oEx)
            {
                if((bActEx))
                {
                   objActEx.GetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems, ref oEx);
                }
                FillMessageObject( "helpondocument : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")","ILBO0005",oEx.Message) ;
                throw new System.Exception(oEx.Message,oEx);
            }
        }
 
		// Get Data Item Instances 
        public override long GetDataItemInstances(string sLinkID, string sDataItemName)
        {
            // Reports how many instances a linked item has. For the four grid items of link 335056
            // that is the number of selected grid rows, the same rows GetDataItem reads by
            // instance. Other names on that link give 0; other links go to the base class or throw
            // Invalid LinkID.
            long lReturn;
            try
            {
                if((bActEx))
                {
                   objActEx.GetDataItemInstances_Start(ref sLinkID, ref sDataItemName, ref htContextItems);
                }
				switch(sLinkID)
				{
					case "335056":
						switch (sDataItemName)
						{
							case "documentamount" :
								// All four items share one count because they are columns of the
								// same selected rows.
								lReturn = m_conmlsearchresults1.GetNumSelectedRows();
								break;
							case "documentdate" :
								lReturn = m_conmlsearchresults1.GetNumSelectedRows();
								break;
							case "documentno" :
								lReturn = m_conmlsearchresults1.GetNumSelectedRows();
								break;
							case "olddocumentno" :
								lReturn = m_conmlsearchresults1.GetNumSelectedRows();
								break;
							default :
								lReturn = 0;
								break;
						}
						break;
					default :
						if (iEDKEIExists)			
						{
							lReturn = base.GetDataItemInstances(sLinkID, sDataItemName);
							break;
						}
						throw new System.Exception("Invalid LinkID");
				}
                return lReturn;
            }
            catch(System.Exception oEx)
            {
                if((bActEx))
                {
                   objActEx.GetDataItemInstances_ErrHdlr(ref sLinkID, ref sDataItemName, ref htContextItems, ref oEx);
                }
                FillMessageObject( "helpondocument : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")" ,"ILBO0006",oEx.Message) ;
                throw new System.Exception(oEx.Message,oEx);
            }
        }

		// Set Data Item 
		public override void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
		{
			// Accepts values pushed from a linked screen. For link 335056, header names go to
			// single controls at instance 0 and grid names to one column of row nInstance; an
			// unlisted name is ignored without error. Other links are offered to the base class,
			// the control extension helper and the dynamic link helper, each only when enabled.
			try
			{
				if((bActEx))
				{
				   objActEx.SetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
				}
				// The link ID is matched exactly; link 335056 is the only one handled by this
				// class itself.
				switch(sLinkID)
				{
				case "335056":
					switch (sDataItemName)
					{
						case "batchnofrom":					
							// Header values are always written at instance 0, whatever nInstance
							// was passed.
							m_contxtbatchnofrom.SetControlValue("txtbatchnofrom", sValue, 0);
							break;
						case "billtype":					
							m_concmbbilltype.SetControlValue("cmbbilltype", sValue, 0);
							break;
						// Before a grid cell is written, the row's modeflag is set to an empty
						// string; cdchlpdocsrsearch sends modeflag as input, so rows touched here
						// reach that service carrying that flag. billtype1 fills column 8, doctype
						// 2, gentype 1, referencecode1 7 and schemecode1 6.
						case "billtype1":
							m_conmlsearchresults1.SetPagedControlValue("modeflag", string.Empty, nInstance);
							m_conmlsearchresults1.SetControlValue("8", sValue, nInstance);
							break;
						// csou is written to the launching OU control, the one GetContextValue
						// reads for ICT_LAUNCHINGOU.
						case "csou":
							m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", sValue, 0);
							break;
						case "currency":					
							m_condspcurrency.SetControlValue("dspcurrency", sValue, 0);
							break;
						// customercode, currency, financebook, purpose, referencecode and
						// schemecode fill display-only fields, of which purpose and schemecode are
						// not sent to any service here.
						case "customercode":					
							m_condspcustomercode.SetControlValue("dspcustomercode", sValue, 0);
							break;
						case "docdatefrom":					
							m_contxtdocdatefrom.SetControlValue("txtdocdatefrom", sValue, 0);
							break;
						case "docnofrom":					
							m_contxtdocnofrom.SetControlValue("txtdocnofrom", sValue, 0);
							break;
						case "doctype":
							m_conmlsearchresults1.SetPagedControlValue("modeflag", string.Empty, nInstance);
							m_conmlsearchresults1.SetControlValue("2", sValue, nInstance);
							break;
						case "financebook":					
							m_condspfinancebook.SetControlValue("dspfinancebook", sValue, 0);
							break;
						case "generationtype":					
							m_concmbgenerationtype.SetControlValue("cmbgenerationtype", sValue, 0);
							break;
						case "gentype":
							m_conmlsearchresults1.SetPagedControlValue("modeflag", string.Empty, nInstance);
							m_conmlsearchresults1.SetControlValue("1", sValue, nInstance);
							break;
						// guid, hidden1 to hidden5 and timestamp go to hidden edits; only guid,
						// hidden1, hidden2 and timestamp are sent to the services afterwards.
						case "guid":					
							m_conhdnguid.SetControlValue("hdnguid", sValue, 0);
							break;
						case "hidden1":					
							m_conhdnhidden1.SetControlValue("hdnhidden1", sValue, 0);
							break;
						case "hidden2":					
							m_conhdnhidden2.SetControlValue("hdnhidden2", sValue, 0);
							break;
						case "hidden3":					
							m_conhdnhidden3.SetControlValue("hdnhidden3", sValue, 0);
							break;
						case "hidden4":					
							m_conhdnhidden4.SetControlValue("hdnhidden4", sValue, 0);
							break;
						case "hidden5":					
							m_conhdnhidden5.SetControlValue("hdnhidden5", sValue, 0);
							break;
						case "olddocnofrom":					
							m_contxtolddocnofrom.SetControlValue("txtolddocnofrom", sValue, 0);
							break;
						case "purpose":					
							m_condsppurpose.SetControlValue("dsppurpose", sValue, 0);
							break;
						case "referencecode":					
							m_condspreferencecode.SetControlValue("dspreferencecode", sValue, 0);
							break;
						case "referencecode1":
							m_conmlsearchresults1.SetPagedControlValue("modeflag", string.Empty, nInstance);
							m_conmlsearchresults1.SetControlValue("7", sValue, nInstance);
							break;
						case "schemecode":					
							m_condspschemecode.SetControlValue("dspschemecode", sValue, 0);
							break;
						case "schemecode1":
							m_conmlsearchresults1.SetPagedControlValue("modeflag", string.Empty, nInstance);
							m_conmlsearchresults1.SetControlValue("6", sValue, nInstance);
							break;
						case "status":					
							m_concmbstatus.SetControlValue("cmbstatus", sValue, 0);
							break;
						case "timestamp":					
							m_conhdntimestamp.SetControlValue("hdntimestamp", sValue, 0);
							break;
						// to1 to to4 fill txtto1 to txtto4; the search service sends txtto4 as
						// olddocumentno.
						case "to1":					
							m_contxtto1.SetControlValue("txtto1", sValue, 0);
							break;
						case "to2":					
							m_contxtto2.SetControlValue("txtto2", sValue, 0);
							break;
						case "to3":					
							m_contxtto3.SetControlValue("txtto3", sValue, 0);
							break;
						case "to4":					
							m_contxtto4.SetControlValue("txtto4", sValue, 0);
							break;
					}
					break;
				default :
					if (iEDKEIExists)			
					{
						base.SetDataItem(sLinkID, sDataItemName, nInstance, sValue);
					}
					// These are separate ifs rather than else branches, so several handlers can
					// receive the same value in one call.
					if(bCE == true)
					{
						oCE.SetCEDataItem(this, "ims_cdcnadddcn", "helpondocument", sLinkID, sDataItemName, nInstance, sValue);
					}
 
					if((bLink == true))
				    {
				      oDlink.SetDynamicLinkDataItem(this, "ims_cdcnadddcn", "helpondocument", sLinkID, sDataItemName, nInstance, sValue);
				    }
					break;
				}
				// The end hook is reached on every path that does not throw, including names that
				// were ignored.
				if((bActEx))
				{
				   objActEx.SetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
				}
			}
			catch(System.Exception oEx)
			{
				if((bActEx))
				{
				   objActEx.SetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems, ref oEx);
				}
				FillMessageObject( "helpondocument : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")","ILBO0007",oEx.Message) ; 
				throw new System.Exception(oEx.Message,oEx);
			}
		}

		// Get Variable 
		public override Ramco.VW.RT.Web.Controls.IGlobalVariable GetVariable(string sVariable)
		{
			// The screen declares no variables of its own: the hook is told the name, then the
			// base class answers under iEDKEIExists and null is returned otherwise. No error hook
			// runs when this fails.
			try
			{
				if((bActEx))
				{
				   objActEx.GetVariable(ref sVariable, ref htContextItems);
				}
				if (iEDKEIExists)			
				{
					return base.GetVariable(sVariable);
				}
				return null;
			}
			catch(System.Exception oEx)
			{
				FillMessageObject( "helpondocument : GetVariable(sVariable = \"" + sVariable + "\")","ILBO0008",oEx.Message) ; 
				throw new System.Exception(oEx.Message,oEx);
			}
		}
		
		// Perform Task 
		public override bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
		{
			// Dispatches a user event by name. The report and search events return straight from
			// their cases, so PerformTask_End runs only for the two link tasks when their helper
			// is disabled and for unlisted events without iEDKEIExists. Exceptions are recorded
			// and turned into a false result rather than rethrown.
			sTargetURL = string.Empty;
			string strReqParam = string.Empty ;
			string strReport = string.Empty ;
			string strOutParam = string.Empty ;
			
			try
			{
				if((bActEx))
				{
				   objActEx.PerformTask_Start(sControlID, sEventName, sEventDetails, ref sTargetURL, ref htContextItems);
				}	
				// Clearing these keys before dispatch means a value left by an earlier event is
				// not read by this one; tskstdlink sets ICT_DYNAMIC_EVENTNAME again below.
				if(bCE == true)
				{
					SetContextValue("ICT_CONTROLEXT_LINKID" , string.Empty); 
 				}
				if(bLink == true)
			    {
				      SetContextValue("ICT_DYNAMIC_EVENTNAME" , string.Empty);
				    }
 
				// bSkipped stays false in this method; it is only handed to the end hook by
				// reference.
				long lTransID = 0;
				bool bSkipped = false;
	
				// Get Session Manager Object 
				Ramco.VW.RT.Web.Core.ISessionManager oSessionMgr = (Ramco.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				// The data broker, launcher, message object and context all come from one session
				// manager; the context object is also cast to IReportManager, and that cast throws
				// if the object does not implement it.
				Ramco.VW.RT.Web.Core.IDataBroker   oDataBroker = oSessionMgr.GetDataBroker();
				Ramco.VW.RT.Web.Core.IScreenObjectLauncher oScreenLauncher = oSessionMgr.GetScreenObjectLauncher();
				Ramco.VW.RT.Web.Core.IMessage oMsg = oSessionMgr.GetMessageObject();
				Ramco.VW.RT.Web.Core.IReportManager oReportMgr = (Ramco.VW.RT.Web.Core.IReportManager) oSessionMgr.GetContextObject();
				Ramco.VW.RT.Web.Core.IContext oAppEnvoiroment = oSessionMgr.GetContextObject();
	
				// Iterate thro the TaskNames of this ILBO and see to which this sEventName matches and do necessary. 
				switch (sEventName)
				{ 
					// Task tskstdezreport executed. 
				   case "tskstdezreport":
					  // Marks the last task as LINK in the shared context; GetScreenData compares
					  // the same key with HELP.
					  oAppEnvoiroment.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
					  // SubscribeLinks
					  lTransID = oDataBroker.SubscribeLink("ims_cdcnadddcn", "helpondocument", "ezreports", "ezreports", "12429");
	
					  // Populate Report Parameters
					  oReportCtrl.PopulateReportParameter(this, "NCDCN", "ims_cdcnadddcn", "helpondocument", sEventDetails, ref strReqParam, ref strReport, ref strOutParam);
					  m_contxtreportid.SetControlValue("txtreportid", strReqParam);
					  m_contxtreportparamvalue.SetControlValue("txtreportparamvalue", strReport);
					  m_contxtreportpath.SetControlValue("txtreportpath", strOutParam);
	
					  // SubscribeData
					  oDataBroker.SubscribeData(lTransID, "reportid", Ramco.VW.RT.Web.Core.FlowAttribute.IN, false, "helpondocument", "txtreportid", "txtreportid");
					  oDataBroker.SubscribeData(lTransID, "reportparamvalue", Ramco.VW.RT.Web.Core.FlowAttribute.IN, false, "helpondocument", "txtreportparamvalue", "txtreportparamvalue");
					  oDataBroker.SubscribeData(lTransID, "reportpath", Ramco.VW.RT.Web.Core.FlowAttribute.IN, false, "helpondocument", "txtreportpath", "txtreportpath");
	
					  // LaunchScreen
					  sTargetURL = oScreenLauncher.LaunchScreenObject("ezreports", "ezreports", "ims_cdcnadddcn", "helpondocument", sControlID);
					  return true;
					
					// Transaction cdcmaireesearchtr executed. 
					case "cdcmaireesearchtr":
						// Marked TRANS, then the service runs between the before and after hooks;
						// the after hook gets bReturn by reference and can change the result.
						oAppEnvoiroment.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
						if((bActEx))
						{
						   objActEx.PerformTask_After_Context(sControlID, sEventName, sEventDetails, ref sTargetURL, ref htContextItems, ref oAppEnvoiroment, ref oSessionMgr, ref oMsg, ref oScreenLauncher, ref oDataBroker);
						}
						if((bActEx))
						{
						   objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, ref sTargetURL, ref htContextItems, ref oAppEnvoiroment, ref oSessionMgr, ref oMsg, ref oScreenLauncher, ref oDataBroker);
						}
						// Runs the search service synchronously; its bindings send the header
						// filters and the grid rows, modeflag included, and write the result rows
						// back into the grid.
						bool bReturn = ExecuteService("cdchlpdocsrsearch");
						if((bActEx))
						{
						   objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, ref sTargetURL, ref htContextItems, ref oAppEnvoiroment, ref oSessionMgr, ref oMsg, ref oScreenLauncher, ref oDataBroker, ref bReturn);
						}
						// The service result is returned directly, so PerformTask_End is skipped
						// on both outcomes.
						if (bReturn == false)
						{
							return false;
						}
						else
						{
							return true;
						}
				   // With bCE the control extension helper decides the result and the target URL;
				   // otherwise the case falls through to the end hook and returns true with an
				   // empty URL.
				   case "tskstdclink":
					   sTargetURL = string.Empty;
					   if (bCE == true)
					   {
						   return oCE.ExecuteCETask(this,"ims_cdcnadddcn","helpondocument", sControlID, sEventDetails, ref sTargetURL);
					   }
					   break;
				   case "tskstdlink":
					   sTargetURL = string.Empty;
					   if((bLink == true))
					   {
						   // The selected combo entry's hidden value, the task key loaded by
						   // GetScreenData, is stored as ICT_DYNAMIC_EVENTNAME and also passed as
						   // the task to run.
						   SetContextValue("ICT_DYNAMIC_EVENTNAME" , m_conitk_select_link.GetControlValue("itk_select_link_hv"));
						   return oDlink.ExecuteDynamicLinkTask("ims_cdcnadddcn","helpondocument",sControlID, m_conitk_select_link.GetControlValue("itk_select_link_hv"), string.Empty, ref sTargetURL);
					   }
					   break;
	
				   default:
						// Unlisted events go to the base class only under iEDKEIExists; otherwise
						// they end as success with an empty URL.
						if (iEDKEIExists)			
						{
							return base.PerformTask(sControlID,sEventName,sEventDetails, out sTargetURL);
						}
						break;
				}
				if((bActEx))
				{
				   objActEx.PerformTask_End(sControlID, sEventName, sEventDetails, ref sTargetURL, ref htContextItems, ref oAppEnvoiroment, ref oSessionMgr, ref oMsg, ref oScreenLauncher, ref oDataBroker, ref bSkipped);
				}
				return true;
			}
			catch(System.Exception oEx)
			{
				if((bActEx))
				{
				   objActEx.PerformTask_ErrHdlr(sControlID, sEventName, sEventDetails, ref sTargetURL, ref htContextItems, ref oEx);
				}
				FillMessageObject( "helpondocument : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")","ILBO0009",oEx.Message) ; 
				// Failures become a false return after the error hook and message entry, so
				// callers never see an exception from this method.
				return false;
			}
		}

		/// <summary>
		/// Starts the asynchronous form of PerformTask, dispatching on reqState.TaskName rather
		/// than an event name. The report task starts its screen launch, the search task starts
		/// cdchlpdocsrsearch, and the two link tasks complete at once with an empty response
		/// because their work is done in EndPerformTask. Unlike PerformTask, failures are rethrown
		/// after being recorded.
		/// </summary>
		public override System.IAsyncResult BeginPerformTask(System.AsyncCallback cb, Ramco.VW.RT.State.VWRequestState reqState)
		{

			string strReqParam = string.Empty ;
			string strReport = string.Empty ;
			string strOutParam = string.Empty ;
			try
			{
				if((bActEx))
				{
				   objActEx.BeginPerformTask_Start(cb, reqState, ref htContextItems);
				}
				if(bCE == true)
				{
					SetContextValue("ICT_CONTROLEXT_LINKID" , string.Empty); 
				}

				if(bLink == true)
				{
					SetContextValue("ICT_DYNAMIC_EVENTNAME" , string.Empty);
				}

				long lTransID = 0;

				// Get Session Manager Object 
				Ramco.VW.RT.Web.Core.ISessionManager oSessionMgr = (Ramco.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				Ramco.VW.RT.Web.Core.IDataBroker ieDataBroker = oSessionMgr.GetDataBroker();
				Ramco.VW.RT.Web.Core.IScreenObjectLauncher oScreenLauncher = oSessionMgr.GetScreenObjectLauncher();
				Ramco.VW.RT.Web.Core.IMessage oMsg = oSessionMgr.GetMessageObject();
				Ramco.VW.RT.Web.Core.IReportManager oReportMgr = (Ramco.VW.RT.Web.Core.IReportManager) oSessionMgr.GetContextObject();
				Ramco.VW.RT.Web.Core.IContext oAppEnvoiroment = oSessionMgr.GetContextObject();

				// Iterate thro the TaskNames of this ILBO and see to which this sEventName matches and do necessary. 
				switch (reqState.TaskName)
				{ 
					// Task tskstdezreport executed. 
				   case "tskstdezreport":
					  // Same LINK marking and link subscription as PerformTask, with the event
					  // details taken from reqState.
					  oAppEnvoiroment.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
					  // SubscribeLinks
					  lTransID = ieDataBroker.SubscribeLink("ims_cdcnadddcn", "helpondocument", "ezreports", "ezreports", "12429");

					  // Populate Report Parameters
					  oReportCtrl.PopulateReportParameter(this, "NCDCN", "ims_cdcnadddcn", "helpondocument", reqState.EventDetails, ref strReqParam, ref strReport, ref strOutParam);
					  m_contxtreportid.SetControlValue("txtreportid", strReqParam);
					  m_contxtreportparamvalue.SetControlValue("txtreportparamvalue", strReport);
					  m_contxtreportpath.SetControlValue("txtreportpath", strOutParam);

					  // SubscribeData
					  ieDataBroker.SubscribeData(lTransID, "reportid", Ramco.VW.RT.Web.Core.FlowAttribute.IN, false, "helpondocument", "txtreportid", "txtreportid");
					  ieDataBroker.SubscribeData(lTransID, "reportparamvalue", Ramco.VW.RT.Web.Core.FlowAttribute.IN, false, "helpondocument", "txtreportparamvalue", "txtreportparamvalue");
					  ieDataBroker.SubscribeData(lTransID, "reportpath", Ramco.VW.RT.Web.Core.FlowAttribute.IN, false, "helpondocument", "txtreportpath", "txtreportpath");

					  // LaunchScreen
					  reqState.SetTraversal("ezreports","ezreports","ims_cdcnadddcn","helpondocument");
					  return oScreenLauncher.BeginLaunchScreenObject(cb, reqState);
					// Transaction cdcmaireesearchtr executed. 
				   case "cdcmaireesearchtr":
					   oAppEnvoiroment.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
					   // Only the context and before-service hooks run here; the after-service
					   // hook runs in EndPerformTask once the service completes.
					   if((bActEx))
					   {
						  objActEx.BeginPerformTask_After_Context(cb, reqState, ref htContextItems, ref oAppEnvoiroment, ref oSessionMgr, ref oMsg, ref oScreenLauncher, ref ieDataBroker);
					   }
					   if((bActEx))
					   {
						  objActEx.BeginPerformTask_Before_ExecuteService(cb, reqState, ref htContextItems, ref oAppEnvoiroment, ref oSessionMgr, ref oMsg, ref oScreenLauncher, ref ieDataBroker);
					   }
					   // The service name travels on reqState so BeginExecuteService and
					   // EndExecuteService pick the same bindings; the scope is set to 0 here,
					   // while the preprocess steps use TransactionScope.TASK.
					   reqState.ServiceName = "cdchlpdocsrsearch";
					   reqState.TransactionScope = 0;
					   return BeginExecuteService(cb,reqState);
				   case "tskstdclink":
					   // Completed at once with a new empty response; EndPerformTask then runs the
					   // control extension task and writes its URL into that response.
					   return oSessionMgr.SetAsyncCompleted(new Ramco.VW.RT.State.VWResponseState());
				   case "tskstdlink":
					   // Same immediate completion for the dynamic link task, whose selection is
					   // read and run in EndPerformTask.
					   return oSessionMgr.SetAsyncCompleted(new Ramco.VW.RT.State.VWResponseState());
	
				   default:
					   if (iEDKEIExists)			
					   {
						   return base.BeginPerformTask(cb, reqState);
					   }
					   // With no matching task and no iEDKEIExists, a completed result carrying no
					   // response state is returned.
					   return oSessionMgr.SetAsyncCompleted(null);
				}
	
			}
			catch(System.Exception oEx)
			{
				if((bActEx))
				{
				   objActEx.BeginPerformTask_ErrHdlr(cb, reqState, ref htContextItems, ref oEx);
				}
				FillMessageObject( "helpondocument : BeginPerformTask(sControlID = \"" + reqState.Control + "\",  sEventName = \"" + reqState.EventName + "\", sEventDetails = \"" + reqState.EventDetails + "\")","ILBO0009",oEx.Message) ; 
				// The caught exception object itself is rethrown, after the error hook and the
				// message entry.
				throw oEx;
			}
		}

		/// <summary>
		/// Finishes what BeginPerformTask started, dispatching again on the task name carried by
		/// the request state inside the async result.
		/// </summary>
		public override bool EndPerformTask(System.IAsyncResult ar)
		{
			// The result is expected to be a VWAsyncResult whose state is a VWRequestState; these
			// as-casts run outside the try and give null for any other object.
			Ramco.VW.RT.AsyncResult.VWAsyncResult asyncResult = ar as Ramco.VW.RT.AsyncResult.VWAsyncResult;
			Ramco.VW.RT.State.VWRequestState reqState = asyncResult.AsyncState as Ramco.VW.RT.State.VWRequestState;

			string strReqParam = string.Empty ;
			string strReport = string.Empty ;
			string strOutParam = string.Empty ;
			
			try
			{
				// The same context keys are cleared before the link tasks below set
				// ICT_DYNAMIC_EVENTNAME again.
				if(bCE == true)
				{
					SetContextValue("ICT_CONTROLEXT_LINKID" , string.Empty); 
				}

				if(bLink == true)
				{
					SetContextValue("ICT_DYNAMIC_EVENTNAME" , string.Empty);
				}

				bool bSkipped = false;
				string sTargetURL;

				// Get Session Manager Object 
				Ramco.VW.RT.Web.Core.ISessionManager oSessionMgr = (Ramco.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				Ramco.VW.RT.Web.Core.IDataBroker   oDataBroker = oSessionMgr.GetDataBroker();
				Ramco.VW.RT.Web.Core.IScreenObjectLauncher oScreenLauncher = oSessionMgr.GetScreenObjectLauncher();
				Ramco.VW.RT.Web.Core.IMessage oMsg = oSessionMgr.GetMessageObject();
				Ramco.VW.RT.Web.Core.IReportManager oReportMgr = (Ramco.VW.RT.Web.Core.IReportManager) oSessionMgr.GetContextObject();
				Ramco.VW.RT.Web.Core.IContext oAppEnvoiroment = oSessionMgr.GetContextObject();

				// The link tasks write their target URL into this response state, since this
				// method only returns a boolean.
				Ramco.VW.RT.State.VWResponseState response = asyncResult.ResponseState;

				switch (reqState.TaskName)
				{ 
					// Task tskstdezreport executed. 
				   case "tskstdezreport":
					   // LaunchScreen
					   sTargetURL = oScreenLauncher.EndLaunchScreenObject(ar);
					   return true;
					// Transaction cdcmaireesearchtr executed. 
				   case "cdcmaireesearchtr":
					   // Completes the search service; EndExecuteService has already processed the
					   // task state when it succeeds, and the after hook can change bReturn by
					   // reference.
					   bool bReturn = EndExecuteService(ar);
					   if((bActEx))
					   {
						  objActEx.EndPerformTask_After_ExecuteService(ar, ref htContextItems, ref oAppEnvoiroment, ref oSessionMgr, ref oMsg, ref oScreenLauncher, ref oDataBroker, ref bReturn);
					   }
					   if (bReturn == false)
					   {
						   return false;
					   }
					   else
					   {
						   return true;
					   }
				   case "tskstdclink":
					   sTargetURL = string.Empty;
					   if (bCE == true)
					   {
						   // The control extension task runs here rather than in BeginPerformTask,
						   // and its return value is not used; the case returns true either way.
						   oCE.ExecuteCETask(this,"ims_cdcnadddcn","helpondocument",reqState.Control, reqState.EventDetails, ref sTargetURL);
						   response.TargetURL = sTargetURL;
					   }
					   return true;
				   case "tskstdlink":
					   sTargetURL = string.Empty;
					   if((bLink == true))
					   {
						   // The selected task key is stored as ICT_DYNAMIC_EVENTNAME and run, and
						   // its URL is copied into the response; the case returns true whatever
						   // the link task returned.
						   SetContextValue("ICT_DYNAMIC_EVENTNAME" , m_conitk_select_link.GetControlValue("itk_select_link_hv"));
						   oDlink.ExecuteDynamicLinkTask("ims_cdcnadddcn","helpondocument",reqState.Control, m_conitk_select_link.GetControlValue("itk_select_link_hv"), string.Empty, ref sTargetURL);
						   response.TargetURL = sTargetURL;
					   }
					   return true;
	
				   default:
						if (iEDKEIExists)			
						{
							return base.EndPerformTask(ar);
						}
						// EndPerformTask_End runs only on this default path here, unlike the
						// synchronous version.
						if((bActEx))
						{
						   objActEx.EndPerformTask_End(ar, ref htContextItems, ref oAppEnvoiroment, ref oSessionMgr, ref oMsg, ref oScreenLauncher, ref oDataBroker, ref bSkipped);
						}
						return true;
				}
			}
			catch(System.Exception oEx)
			{
				if((bActEx))
				{
				   objActEx.EndPerformTask_ErrHdlr(ar, ref htContextItems, ref oEx);
				}
				// Failures return false, as in PerformTask; the message names PerformTask and
				// reuses ILBO0009.
				FillMessageObject( "helpondocument : PerformTask(sControlID = \"" + reqState.Control + "\",  sEventName = \"" + reqState.EventName + "\", sEventDetails = \"" + reqState.EventDetails + "\")","ILBO0009",oEx.Message) ; 
				return false;
			}
		}
	
		 /// <summary>
		 /// Writes posted screen state into the controls. For the main tab it stores the focus
		 /// control and scroll positions in context; other tabs go to the base class. It then walks
		 /// the children of the first child of nodeScreenInfo and hands each node to the control
		 /// named by its n attribute.
		 /// </summary>
		 public override void UpdateScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
		{
			try
			{
				if((bActEx))
				{
				   objActEx.UpdateScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
				}
				
				Ramco.VW.RT.Web.Core.ISessionManager oSessionMgr = (Ramco.VW.RT.Web.Core.ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];
				Ramco.VW.RT.Web.Core.IContext oAppEnvoiroment = oSessionMgr.GetContextObject();
				string strCTask = (string)oAppEnvoiroment.GetContextValue("SCT_CURRENT_TASK");
				switch (sTabName.ToLower())
				{ 
				   // The tab name is lowercased first, so only the empty string selects the main
				   // tab.
				   case "":
					   if((bActEx))
					   {
						  objActEx.UpdateScreenData_Inside_SelectCase_TabName(ref sTabName, ref nodeScreenInfo, ref htContextItems);
					   }
					   // The fc, ihsp and ivsp attributes must be present on the main tab's node,
					   // because a missing one gives a null attribute and reading Value throws;
					   // GetScreenData writes these values back and then resets both scroll values
					   // to 0.
					   SetContextValue("ICT_FOCUSCONTROL",nodeScreenInfo.Attributes["fc"].Value);
					   SetContextValue("ICT_ILBOHSP",nodeScreenInfo.Attributes["ihsp"].Value);
					   SetContextValue("ICT_ILBOVSP",nodeScreenInfo.Attributes["ivsp"].Value);
					   break;
	
					default:
						base.UpdateScreenData(sTabName , nodeScreenInfo);
						break;
				}
				// Updating the ScreenData for CTControls

				System.Xml.XmlNode nodeControlState;
				System.Xml.XmlNode nodeControls;
				// Control nodes are read from the first child for every tab, including tabs handed
				// to the base class above.
				nodeControls = nodeScreenInfo.ChildNodes[0];
				for(int iCtr = 0; iCtr < nodeControls.ChildNodes.Count;iCtr++)
				{
					nodeControlState = nodeControls.ChildNodes[iCtr];
					// Each node needs an n attribute; the match on it is case-sensitive, unlike
					// the tab name.
					switch (nodeControlState.Attributes["n"].Value )
					{
						case "cmbbilltype" :
						 m_concmbbilltype.UpdateControlData(nodeControlState);
						break;
						case "cmbgenerationtype" :
						 m_concmbgenerationtype.UpdateControlData(nodeControlState);
						break;
						case "cmbstatus" :
						 m_concmbstatus.UpdateControlData(nodeControlState);
						break;
						case "dspcurrency" :
						 m_condspcurrency.UpdateControlData(nodeControlState);
						break;
						case "dspcustomercode" :
						 m_condspcustomercode.UpdateControlData(nodeControlState);
						break;
						case "dspfinancebook" :
						 m_condspfinancebook.UpdateControlData(nodeControlState);
						break;
						case "dsppurpose" :
						 m_condsppurpose.UpdateControlData(nodeControlState);
						break;
						case "dspreferencecode" :
						 m_condspreferencecode.UpdateControlData(nodeControlState);
						break;
						case "dspschemecode" :
						 m_condspschemecode.UpdateControlData(nodeControlState);
						break;
						case "hdnguid" :
						 m_conhdnguid.UpdateControlData(nodeControlState);
						break;
						case "hdnhdnrt_stcontrol" :
						 m_conhdnhdnrt_stcontrol.UpdateControlData(nodeControlState);
						break;
						case "hdnhidden1" :
						 m_conhdnhidden1.UpdateControlData(nodeControlState);
						break;
						case "hdnhidden2" :
						 m_conhdnhidden2.UpdateControlData(nodeControlState);
						break;
						case "hdnhidden3" :
						 m_conhdnhidden3.UpdateControlData(nodeControlState);
						break;
						case "hdnhidden4" :
						 m_conhdnhidden4.UpdateControlData(nodeControlState);
						break;
						case "hdnhidden5" :
						 m_conhdnhidden5.UpdateControlData(nodeControlState);
						break;
						case "hdntimestamp" :
						 m_conhdntimestamp.UpdateControlData(nodeControlState);
						break;
						case "itk_date_01" :
						 m_conitk_date_01.UpdateControlData(nodeControlState);
						break;
						case "itk_date_02" :
						 m_conitk_date_02.UpdateControlData(nodeControlState);
						break;
						case "itk_datetime_01" :
						 m_conitk_datetime_01.UpdateControlData(nodeControlState);
						break;
						case "itk_datetime_02" :
						 m_conitk_datetime_02.UpdateControlData(nodeControlState);
						break;
						case "itk_longtext_01" :
						 m_conitk_longtext_01.UpdateControlData(nodeControlState);
						break;
						case "itk_numeric_01" :
						 m_conitk_numeric_01.UpdateControlData(nodeControlState);
						break;
						case "itk_numeric_02" :
						 m_conitk_numeric_02.UpdateControlData(nodeControlState);
						break;
						case "itk_numeric_03" :
						 m_conitk_numeric_03.UpdateControlData(nodeControlState);
						break;
						case "itk_numeric_04" :
						 m_conitk_numeric_04.UpdateControlData(nodeControlState);
						break;
						case "itk_select_link" :
						 m_conitk_select_link.UpdateControlData(nodeControlState);
						break;
						case "itk_text_01" :
						 m_conitk_text_01.UpdateControlData(nodeControlState);
						break;
						case "itk_text_02" :
						 m_conitk_text_02.UpdateControlData(nodeControlState);
						break;
						case "itk_text_03" :
						 m_conitk_text_03.UpdateControlData(nodeControlState);
						break;
						case "itk_text_04" :
						 m_conitk_text_04.UpdateControlData(nodeControlState);
						break;
						case "itk_text_05" :
						 m_conitk_text_05.UpdateControlData(nodeControlState);
						break;
						case "mlsearchresults1" :
						 m_conmlsearchresults1.UpdateControlData(nodeControlState);
						break;
						case "txtbatchnofrom" :
						 m_contxtbatchnofrom.UpdateControlData(nodeControlState);
						break;
						case "txtdocdatefrom" :
						 m_contxtdocdatefrom.UpdateControlData(nodeControlState);
						break;
						case "txtdocnofrom" :
						 m_contxtdocnofrom.UpdateControlData(nodeControlState);
						break;
						case "txtolddocnofrom" :
						 m_contxtolddocnofrom.UpdateControlData(nodeControlState);
						break;
						case "txtreferenceinvoiceno" :
						 m_contxtreferenceinvoiceno.UpdateControlData(nodeControlState);
						break;
						case "txtto1" :
						 m_contxtto1.UpdateControlData(nodeControlState);
						break;
						case "txtto2" :
						 m_contxtto2.UpdateControlData(nodeControlState);
						break;
						case "txtto3" :
						 m_contxtto3.UpdateControlData(nodeControlState);
						break;
						case "txtto4" :
						 m_contxtto4.UpdateControlData(nodeControlState);
						break;
						case "plfrt_glv_ctrlpublish":
						 plfrt_glv_ctrlpublish.UpdateControlData(nodeControlState);
						break;
						// The report edits and the rvwrt controls are not listed, so nodes for
						// them also take this default branch.
						default:
						 if (iEDKEIExists)			
						 {
							 base.UpdateControlData(nodeControlState);
							 // continue moves on to the next node; without iEDKEIExists an unknown
							 // name throws and stops the loop, so later nodes are not applied.
							 continue;
						 }
						 throw new System.Exception("Invalid ControlID");
					}
	
				}
				if((bActEx))
				{
				   objActEx.UpdateScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
				}
			}
			catch(System.Exception oEx)
			{
				if((bActEx))
				{
				   objActEx.UpdateScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htContextItems, ref oEx);
				}
				// The logged text includes the full OuterXml of the screen node, so a large screen
				// produces a long message.
				FillMessageObject( "helpondocument : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")","ILBO0010",oEx.Message) ; 
				throw new System.Exception(oEx.Message,oEx);
			}
		}

		/// <summary>
		/// First preprocess step: clears the previous task state and pulls incoming data into this
		/// screen through the data broker. It returns the base class's result under iEDKEIExists
		/// and true otherwise.
		/// </summary>
		public override bool PreProcess1()
		{
			try
			{
				// ctrlState is null-checked here because Clear may already have released it.
				if(!(ctrlState == null))
				{
					ctrlState.Clear();
				}
				if((bActEx))
				{
				   objActEx.PreProcess1_Start(ref htContextItems);
				}
				Ramco.VW.RT.Web.Core.ISessionManager oSessionMgr = (Ramco.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				Ramco.VW.RT.Web.Core.IDataBroker   oDataBroker = oSessionMgr.GetDataBroker();
				// Transfer with direction IN is called for this activity and screen so incoming
				// data reaches the controls before the later steps run services on them.
				oDataBroker.Transfer(Ramco.VW.RT.Web.Core.TransferDirection.IN, "ims_cdcnadddcn", "helpondocument");
				//Added for Datadriven and SAIL Forms
				try
				{
					oDataBroker.Transfer(Ramco.VW.RT.Web.Core.TransferDirection.IN, "ims_cdcnadddcn", "helpondocument");
				}
				catch(System.Exception)
				{
				}
				if((bActEx))
				{
				   objActEx.PreProcess1_End(ref htContextItems);
				}
				if (iEDKEIExists)							
				{
					return base.PreProcess1();
				}				
				
				return true;
			}
			catch(System.Exception oEx)
			{
				if((bActEx))
				{
				   objActEx.PreProcess1_ErrHdlr(ref htContextItems, ref oEx);
				}
				FillMessageObject( "helpondocument : PreProcess1()","ILBO0011",oEx.Message) ; 
				throw new System.Exception(oEx.Message,oEx); 
			}
		}
		 
		/// <summary>
		/// Second step: runs cdchlpdocsrinit, then transfers IN again for this screen. Under
		/// iEDKEIExists the base result replaces the service result rather than being combined with
		/// it.
		/// </summary>
		public override bool PreProcess2()
		{
			bool blnReturn = false;
			try
			{
				if((bActEx))
				{
				   objActEx.PreProcess2_Start(ref htContextItems);
				}
				Ramco.VW.RT.Web.Core.ISessionManager oSessionMgr = (Ramco.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				Ramco.VW.RT.Web.Core.IDataBroker   oDataBroker = oSessionMgr.GetDataBroker();
				 // blnReturn keeps the service result unless iEDKEIExists replaces it below.
				 blnReturn = ExecuteService("cdchlpdocsrinit");
				if((bActEx))
				{
				   objActEx.PreProcess2_After_ExecuteService(ref htContextItems);
				}
				// The transfer runs whether or not the service succeeded.
				oDataBroker.Transfer(Ramco.VW.RT.Web.Core.TransferDirection.IN, "ims_cdcnadddcn", "helpondocument");
				if((bActEx))
				{
				   objActEx.PreProcess2_End(ref htContextItems);
				}
				if (iEDKEIExists)			
				{
					blnReturn = base.PreProcess2();
				}
				return blnReturn;
			}
			catch(System.Exception oEx)
			{
				if((bActEx))
				{
				   objActEx.PreProcess2_ErrHdlr(ref htContextItems, ref oEx);
				}
				FillMessageObject( "helpondocument : PreProcess2()","ILBO0012",oEx.Message) ; 
				throw new System.Exception(oEx.Message,oEx); 
			}
		 }
		 
		/// <summary>
		/// Asynchronous start of the second step: sets the service name and a TASK transaction
		/// scope on reqState and starts cdchlpdocsrinit; the transfer and remaining hooks happen in
		/// EndPreProcess2.
		/// </summary>
		public override System.IAsyncResult BeginPreProcess2(System.AsyncCallback cb, Ramco.VW.RT.State.VWRequestState reqState)
		{
			try
			{
				if((bActEx))
				{
				   objActEx.PreProcess2_Start(ref htContextItems);
				}
				reqState.ServiceName = "cdchlpdocsrinit";
				reqState.TransactionScope = Ramco.VW.RT.State.TransactionScope.TASK;
				return BeginExecuteService(cb,reqState);
			}
			catch(System.Exception oEx)
			{
				if((bActEx))
				{
				   objActEx.PreProcess2_ErrHdlr(ref htContextItems, ref oEx);
				}
				FillMessageObject( "helpondocument : BeginPreProcess2()","ILBO0012",oEx.Message) ; 
				throw new System.Exception(oEx.Message,oEx); 
			}
		}

		/// <summary>
		/// Completes cdchlpdocsrinit and transfers IN as PreProcess2 does, but returns the service
		/// result without consulting base.PreProcess2. PreProcess2_Start fires again here, so an
		/// extension sees it twice in one asynchronous cycle.
		/// </summary>
		public override bool EndPreProcess2(System.IAsyncResult ar)
		{
			bool blnReturn = false;
			try
			{
				if((bActEx))
				{
				   objActEx.PreProcess2_Start(ref htContextItems);
				}
				Ramco.VW.RT.Web.Core.ISessionManager oSessionMgr = (Ramco.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				Ramco.VW.RT.Web.Core.IDataBroker   oDataBroker = oSessionMgr.GetDataBroker();
				// EndExecuteService processes the task state on success before the after hook
				// runs.
				blnReturn = EndExecuteService(ar);
				if((bActEx))
				{
				   objActEx.PreProcess2_After_ExecuteService(ref htContextItems);
				}
				oDataBroker.Transfer(Ramco.VW.RT.Web.Core.TransferDirection.IN, "ims_cdcnadddcn", "helpondocument");
				if((bActEx))
				{
				   objActEx.PreProcess2_End(ref htContextItems);
				}
				return blnReturn;
			}
			catch(System.Exception oEx)
			{
				if((bActEx))
				{
				   objActEx.PreProcess2_ErrHdlr(ref htContextItems, ref oEx);
				}
				FillMessageObject( "helpondocument : EndPreProcess2()","ILBO0012",oEx.Message) ; 
				throw new System.Exception(oEx.Message,oEx); 
			}
		}

		/// <summary>
		/// Third step: runs cdchlpdocsrfet, whose bindings send the header fields and write results
		/// into the grid. No transfer follows, and under iEDKEIExists the base result replaces the
		/// service result.
		/// </summary>
		public override bool PreProcess3()
		{
			bool blnReturn = false;
			
			try
			{
				if((bActEx))
				{
				   objActEx.PreProcess3_Start(ref htContextItems);
				}
				blnReturn = ExecuteService("cdchlpdocsrfet");
				if((bActEx))
				{
				   objActEx.PreProcess3_After_ExecuteService(ref htContextItems);
				}
				if (iEDKEIExists)			
				{
					blnReturn = base.PreProcess3();
				}
				return blnReturn;
			}
			catch(System.Exception oEx)
			{
				if((bActEx))
				{
				   objActEx.PreProcess3_ErrHdlr(ref htContextItems, ref oEx);
				}
				FillMessageObject( "helpondocument : PreProcess3()","ILBO0013",oEx.Message) ; 
				throw new System.Exception(oEx.Message,oEx); 
			}
		}

		/// <summary>
		/// Asynchronous start of the third step with a TASK transaction scope; the result is read
		/// in EndPreProcess3.
		/// </summary>
		public override System.IAsyncResult BeginPreProcess3(System.AsyncCallback cb, Ramco.VW.RT.State.VWRequestState reqState)
		{
			try
			{
				if((bActEx))
				{
				   objActEx.PreProcess3_Start(ref htContextItems);
				}
				reqState.ServiceName = "cdchlpdocsrfet";
				reqState.TransactionScope = Ramco.VW.RT.State.TransactionScope.TASK;
				return BeginExecuteService(cb,reqState);
			}
			catch(System.Exception oEx)
			{
				if((bActEx))
				{
				   objActEx.PreProcess3_ErrHdlr(ref htContextItems, ref oEx);
				}
				FillMessageObject( "helpondocument : BeginPreProcess3()","ILBO0013",oEx.Message) ; 
				throw new System.Exception(oEx.Message,oEx); 
			}
		}

		/// <summary>
		/// Completes cdchlpdocsrfet and returns its result without consulting base.PreProcess3;
		/// PreProcess3_Start fires again here, as it did in BeginPreProcess3.
		/// </summary>
		public override bool EndPreProcess3(System.IAsyncResult ar)
		{
			bool blnReturn = false;
			
			try
			{
				if((bActEx))
				{
				   objActEx.PreProcess3_Start(ref htContextItems);
				}
				blnReturn = EndExecuteService(ar);
				if((bActEx))
				{
				   objActEx.PreProcess3_After_ExecuteService(ref htContextItems);
				}
				return blnReturn;
			}
			catch(System.Exception oEx)
			{
				if((bActEx))
				{
				   objActEx.PreProcess3_ErrHdlr(ref htContextItems, ref oEx);
				}
				FillMessageObject( "helpondocument : EndPreProcess3()","ILBO0013",oEx.Message) ; 
				throw new System.Exception(oEx.Message,oEx); 
			}
		}

		/// <summary>
		/// Reads a context value. ICT_PARENTOU, ICT_PARENTCOMPONENT and ICT_LAUNCHINGOU come from
		/// the three rvwrt controls; any other name comes from htContextItems, and a missing key
		/// gives null rather than an exception.
		/// </summary>
		public override object GetContextValue(string sContextName)
		{
			try
			{
				if((bActEx))
				{
				   objActEx.GetContextValue_Start(ref sContextName, ref htContextItems);
				}
				// The start hook can change the name by reference before this check, so it can
				// redirect which value is returned.
				if(!((sContextName == "ICT_PARENTOU") || (sContextName == "ICT_PARENTCOMPONENT") || (sContextName == "ICT_LAUNCHINGOU")))
				{	
					// ContainsKey guards the lookup, since indexing a Dictionary with a missing
					// key throws KeyNotFoundException.
					if(htContextItems.ContainsKey(sContextName))
					{
						return (htContextItems[sContextName]);
					}
					else
					{
						return null;
					}
				}
				else
				{
					if(sContextName == "ICT_PARENTCOMPONENT")
					{
						 // The value is read from the control each time, so it reflects the latest
						 // value posted or set through SetContextValue.
						 return m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component");
					}
					if(sContextName == "ICT_PARENTOU")
					{
						 return m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou");
					}
					if(sContextName == "ICT_LAUNCHINGOU")
					{
						 return m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou");
					}
				}
				// Needed because the compiler cannot see that the three checks in the else branch
				// cover every name that reaches it.
				return null;
			}
			catch(System.Exception oEx)
			{
				if((bActEx))
				{
				   objActEx.GetContextValue_ErrHdlr(ref sContextName, ref htContextItems, ref oEx);
				}
				FillMessageObject( "helpondocument : GetContextValue(sContextName = \"" + sContextName + "\")","ILBO0014",oEx.Message) ; 
				throw new System.Exception(oEx.Message,oEx);   
			}
		}

		/// <summary>
		/// Stores a context value. The three special names go to their rvwrt controls and return
		/// early, skipping SetContextValue_End; other names add or overwrite a key in
		/// htContextItems. For example SetContextValue("ICT_PARENTOU", x) sets rvwrt_cctxt_ou and
		/// leaves the dictionary unchanged.
		/// </summary>
		public override void SetContextValue(string sContextName, object sContextValue)
		{
			try
			{
				if((bActEx))
				{
				   objActEx.SetContextValue_Start(ref sContextName, ref sContextValue, ref htContextItems);
				}
				if(!((sContextName == "ICT_PARENTOU") || (sContextName == "ICT_PARENTCOMPONENT") || (sContextName == "ICT_LAUNCHINGOU")))
				{
					// Indexer assignment adds or overwrites, so setting the same name twice keeps
					// only the last value.
					htContextItems[sContextName] = sContextValue;
				}
				if(sContextName == "ICT_PARENTCOMPONENT")
				{
					 // The value is cast to string, so a non-string value throws and is reported
					 // as ILBO0015, while null is passed on as null.
					 m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component", (string)sContextValue);
					 return;
				}
				if(sContextName == "ICT_PARENTOU")
				{
					 m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou", (string)sContextValue);
					 return;
				}
				if(sContextName == "ICT_LAUNCHINGOU")
				{
					 m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", (string)sContextValue);
					 return;
				}
				if((bActEx))
				{
				   // The end hook is reached only for names stored in the dictionary.
				   objActEx.SetContextValue_End(ref sContextName, ref sContextValue, ref htContextItems);
				}
			}
			catch(System.Exception oEx)
			{
				if((bActEx))
				{
				   objActEx.SetContextValue_ErrHdlr(ref sContextName, ref sContextValue, ref htContextItems, ref oEx);
				}
				// The value is concatenated into the message as is, so a null value prints as
				// empty text.
				FillMessageObject( "helpondocument : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")","ILBO0015",oEx.Message) ; 
				throw new System.Exception(oEx.Message,oEx); 
			}
		}

		/// <summary>
		/// Renders the screen as XML under nodeScreenInfo: an ii element with instance settings,
		/// then dti and ci elements, the control values inside ci, and for the main tab a series of
		/// optional sections. Elements are appended one after another, so their order under
		/// nodeScreenInfo follows the order of these steps.
		/// </summary>
		public override void GetScreenData(string sTabName,System.Xml.XmlNode nodeScreenInfo)
		{
			try
			{
				if((bActEx))
				{
				   objActEx.GetScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
				}
				System.Xml.XmlDocument xmlDoc;
				System.Xml.XmlNode nodeCTasks;
				xmlDoc = nodeScreenInfo.OwnerDocument;
				System.Xml.XmlDocument xmlCurViewdatasource = new System.Xml.XmlDocument();
				System.Xml.XmlElement oInstObjectsElement;
				System.Xml.XmlElement oScreenInfoElement;
				System.Xml.XmlElement oScreenControlsElement;
	
				Ramco.VW.RT.Web.Core.ISessionManager oSessionMgr = (Ramco.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				Ramco.VW.RT.Web.Core.IContext oAppEnvoiroment = oSessionMgr.GetContextObject();
				Ramco.VW.RT.Web.Core.IAuthorizedInfo oAuthInfo = oSessionMgr.GetAuthorizedInfoObject();
				// ii is appended before any tab handling, so it precedes dti, ci and every later
				// element.
				oInstObjectsElement = xmlDoc.CreateElement("ii");
				nodeScreenInfo.AppendChild(oInstObjectsElement);
				// dst is always 0, and SCT_SETPAGE_STATUS in the shared context is reset to 0 on
				// every render.
				oInstObjectsElement.SetAttribute("dst","0"); 
				oAppEnvoiroment.SetContextValue("SCT_SETPAGE_STATUS","0"); 
				switch (sTabName)
				{
					case "":
						oInstObjectsElement.SetAttribute("at" , (string)GetContextValue("ICT_ACTIVE_TAB")); 
						// The help type is decided once per screen instance. If the last task was
						// HELP, a parent ILBO is set and no type is stored yet, HELP is stored; on
						// later renders the stored value stays. For example a first render after a
						// help task stores HELP, emits ttype HELP and blanks SCT_LASTTASK_TYPE; a
						// first render after a LINK task stores NOTHELP, after which the check
						// never passes again.
						if (((string)oAppEnvoiroment.GetContextValue("SCT_LASTTASK_TYPE")) == "HELP" && (GetContextValue("ICT_PARENTILBO") != null) && (GetContextValue("ICT_HELPTASK_TYPE")) == null)
						{
							SetContextValue("ICT_HELPTASK_TYPE", (oAppEnvoiroment.GetContextValue("SCT_LASTTASK_TYPE")));
						}
						if((string)(GetContextValue("ICT_HELPTASK_TYPE")) == "HELP")
						{
							oInstObjectsElement.SetAttribute("ttype","HELP");
							oAppEnvoiroment.SetContextValue("SCT_LASTTASK_TYPE", "");
						}
						else
						{
							// Storing NOTHELP makes the null test above fail from now on, so this
							// screen instance keeps NOTHELP.
							SetContextValue("ICT_HELPTASK_TYPE", "NOTHELP");
							oInstObjectsElement.SetAttribute("ttype","NOTHELP");
						}
						if(!(oDlink == null))
						{										
							// The task list is chosen by the login language in context; ToString
							// on a missing value throws, which the outer catch reports as
							// ILBO0016.
							System.Collections.Hashtable htTaskDetails = oDlink.GetIlboTasks("NCDCN","ims_cdcnadddcn", "helpondocument",oAppEnvoiroment.GetContextValue("SCT_LOGINLANGID").ToString(),string.Empty);
							if((htTaskDetails != null) && (htTaskDetails.Count > 0))
							{
								int ii;
								// The array has one spare slot so keys land at index 1 onward and
								// list positions start at 1. For example 3 tasks give an array of
								// length 4 with slots 1 to 3 filled, and the loop adds items 1, 2
								// and 3; Hashtable key order is not defined, so the list order may
								// vary.
								string[] sTaskList = new string[htTaskDetails.Count + 1] ;
								htTaskDetails.Keys.CopyTo(sTaskList,1);
								int ctrSize = sTaskList.Length;
								for (ii = 1; ii < ctrSize ; ii++)
								{
									// The hidden view gets each key and the visible view its text
									// at the same position, which is how the link task later finds
									// the chosen key.
									m_conitk_select_link.AddListItem("itk_select_link_hv", ii, (sTaskList[ii].ToString()));
									m_conitk_select_link.AddListItem("itk_select_link", ii, (htTaskDetails[sTaskList[ii]].ToString()));
								}
							}
							System.Xml.XmlNode ndLinkdetails;
							ndLinkdetails = oDlink.GetIlboTaskData("NCDCN","ims_cdcnadddcn", "helpondocument",oAppEnvoiroment.GetContextValue("SCT_LOGINLANGID").ToString(),string.Empty);
							if(!(ndLinkdetails == null))
							{
								System.Xml.XmlElement oDlinkInfoElement;
								oDlinkInfoElement = nodeScreenInfo.OwnerDocument.CreateElement("dlink");
								// The dlink element's inner XML is set to the returned node's
								// OuterXml, so the element contains a copy of that node.
								oDlinkInfoElement.InnerXml = ndLinkdetails.OuterXml;
								nodeScreenInfo.AppendChild(oDlinkInfoElement);
							}
						}
						break;
			
				}
				oScreenInfoElement = xmlDoc.CreateElement("dti");
				nodeScreenInfo.AppendChild(oScreenInfoElement);
				oScreenControlsElement = xmlDoc.CreateElement("ci");
				nodeScreenInfo.AppendChild(oScreenControlsElement);
				// Adds state for the whole screen with an empty task name and USER; GetTaskData
				// makes the same call with a task name.
				ctrlState.UpdateTaskDataState("helpondocument", sTabName, string.Empty, "USER",ref nodeScreenInfo);
				// Place the code to Store the Screen Info such as Active Tab, Focus Control, HSP, VSP, etc. in the Instance Info element
				switch (sTabName)
				{ 
					case "":
						// The scroll positions are written out and then reset to 0 in context, so
						// the next render reports 0 unless UpdateScreenData has stored new
						// positions in between.
						oInstObjectsElement.SetAttribute("fc", (string)GetContextValue("ICT_FOCUSCONTROL")); 
						oInstObjectsElement.SetAttribute("ihsp", (string)GetContextValue("ICT_ILBOHSP")); 
						SetContextValue("ICT_ILBOHSP","0"); 
						oInstObjectsElement.SetAttribute("ivsp", (string)GetContextValue("ICT_ILBOVSP")); 
						 SetContextValue("ICT_ILBOVSP","0"); 
						// Populate the Screen Data
						  m_concmbbilltype.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  m_concmbgenerationtype.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  m_concmbstatus.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  m_condspcurrency.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  m_condspcustomercode.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  m_condspfinancebook.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  m_condsppurpose.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  m_condspreferencecode.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  m_condspschemecode.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  m_conhdnguid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  m_conhdnhdnrt_stcontrol.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  m_conhdnhidden1.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  m_conhdnhidden2.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  m_conhdnhidden3.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  m_conhdnhidden4.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  m_conhdnhidden5.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  m_conhdntimestamp.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  m_conitk_date_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  m_conitk_date_02.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  m_conitk_datetime_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  m_conitk_datetime_02.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  m_conitk_longtext_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  m_conitk_numeric_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  m_conitk_numeric_02.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  m_conitk_numeric_03.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  m_conitk_numeric_04.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  m_conitk_text_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  m_conitk_text_02.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  m_conitk_text_03.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  m_conitk_text_04.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  m_conitk_text_05.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  m_conmlsearchresults1.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  m_contxtbatchnofrom.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  m_contxtdocdatefrom.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  m_contxtdocnofrom.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  m_contxtolddocnofrom.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  m_contxtreferenceinvoiceno.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  m_contxtto1.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  m_contxtto2.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  m_contxtto3.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  m_contxtto4.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  m_conitk_select_link.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						// Render ILBO Extensions
						  if (iEDKEIExists)			
						  {
							  // Base extensions render after this screen's controls, into the same
							  // nodeScreenInfo.
							  base.GetScreenData(sTabName, nodeScreenInfo);
						  }
						  // Everything in this try is optional: the first failure skips the
						  // remaining sections and is dropped without a message, while the data
						  // already rendered stays in place.
						  try
						  {
							if(bClientEx)
							{
								System.Xml.XmlElement oCallOutElement;
								oCallOutElement = nodeScreenInfo.OwnerDocument.CreateElement("callout");
								oCallOutElement.SetAttribute("enabled",bClientEx.ToString());  
								nodeScreenInfo.AppendChild(oCallOutElement);
							}
							string sLaunchState =  string.Empty;
							Plf.Ui.Ramco.Utility.MLLaunchState mlLaunchInfo = new Plf.Ui.Ramco.Utility.MLLaunchState();
							// Stored launch content for this screen, if any, replaces the default
							// state set just below.
							sLaunchState = mlLaunchInfo.GetLaunchContent("NCDCN", "ims_cdcnadddcn", "helpondocument", sTabName, null);
							mlLaunchInfo.Clear();
							// Without stored content, the default state hides grid columns 11 to
							// 16, the edit-box columns, when the screen is first shown.
							if(string.IsNullOrEmpty(sLaunchState))
							{
							//Default the launch
								sLaunchState = "<mlsearchresults1><views><vw n='11' visible='n'/><vw n='12' visible='n'/><vw n='13' visible='n'/><vw n='14' visible='n'/><vw n='15' visible='n'/><vw n='16' visible='n'/></views></mlsearchresults1>";
							}
							//Added for SAIL Forms
							System.Xml.XmlElement oStateInfoElement;
							oStateInfoElement = nodeScreenInfo.OwnerDocument.CreateElement("st");
							oStateInfoElement.InnerXml = sLaunchState;
							nodeScreenInfo.AppendChild(oStateInfoElement);
							//Added for Control Framework
							string sGlossaryContent = string.Empty;
							Plf.Ui.Ramco.Utility.Glossary glossary = new Plf.Ui.Ramco.Utility.Glossary();
							sGlossaryContent = glossary.GetGlossaryContent("NCDCN", "ims_cdcnadddcn", "helpondocument", sTabName, (string)oAppEnvoiroment.GetContextValue("SCT_LOGINLANGID"), null);
							glossary.Clear();
							if(!(string.IsNullOrEmpty(sGlossaryContent)))
							{
								System.Xml.XmlElement oGlossaryElement;
								oGlossaryElement = nodeScreenInfo.OwnerDocument.CreateElement("glossary");
								oGlossaryElement.InnerXml = sGlossaryContent;
								nodeScreenInfo.AppendChild(oGlossaryElement);
							}
							string sIconProp = string.Empty;
							// Icon details are fetched whether or not bCE is true.
							sIconProp = oCE.GetCEIconDetails("1", "NCDCN", "ims_cdcnadddcn", "helpondocument",string.Empty);
							if(!(string.IsNullOrEmpty(sIconProp)))
							{
								System.Xml.XmlElement oIconInfoElement;
								oIconInfoElement = nodeScreenInfo.OwnerDocument.CreateElement("controlextensions");
								oIconInfoElement.InnerXml = sIconProp;
								nodeScreenInfo.AppendChild(oIconInfoElement);
							}
							//Added for Datadriven and SAIL Forms
							string strDDT = string.Empty;
							// The data-driven task details are added only when the helper returns
							// content.
							strDDT = oDDTask.GetDDTDetails("1","NCDCN", "ims_cdcnadddcn", "helpondocument");
							if(!(string.IsNullOrEmpty(strDDT)))
							{
								System.Xml.XmlElement oDDTInfoElement;
								oDDTInfoElement = nodeScreenInfo.OwnerDocument.CreateElement("ddt");
								oDDTInfoElement.InnerXml = strDDT;
								nodeScreenInfo.AppendChild(oDDTInfoElement);
							}
							//Added for dynamic events content
							string sClientEventContent = string.Empty;
							Plf.Ui.Ramco.Utility.DynamicClientEvent oEventInfo = new Plf.Ui.Ramco.Utility.DynamicClientEvent();
							sClientEventContent = oEventInfo.GetEventDetails("NCDCN", "ims_cdcnadddcn", "helpondocument");
							oEventInfo.Clear();
							if(!(string.IsNullOrEmpty(sClientEventContent)))
							{
								System.Xml.XmlElement oClientEventsElement;
								oClientEventsElement = nodeScreenInfo.OwnerDocument.CreateElement("dce");
								oClientEventsElement.InnerXml = sClientEventContent;
								nodeScreenInfo.AppendChild(oClientEventsElement);
							}
						  }
						  catch(System.Exception)
						  {
 
							//Absorbing this error as this is just offline
						  }
						break;
					default:
						if (iEDKEIExists)			
						{
							base.GetScreenData(sTabName, nodeScreenInfo);
						}
						else
						{
							// Without iEDKEIExists only the empty tab name is accepted.
							throw new System.Exception("Invalid TabName");
						}
						break;
				}
				if((bActEx))
				{
				   objActEx.GetScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
				}
			}
			catch(System.Exception oEx)
			{
				if((bActEx))
				{
				   objActEx.GetScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htContextItems, ref oEx);
				}
				FillMessageObject( "helpondocument : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")","ILBO0016",oEx.Message) ; 
				throw new System.Exception(oEx.Message,oEx);
			}
		}

		/// <summary>
		/// Renders only what one task needs. After adding a ci element and the task's state, for
		/// the main tab and task cdcmaireesearchtr it writes the values of the controls listed
		/// below. The task name is compared in lower case, the tab name exactly. The control
		/// extension and dynamic link helpers then add their own data to the same ci element.
		/// </summary>
		public override void GetTaskData(string sTabName, string sTaskName, System.Xml.XmlNode nodeScreenInfo)
		{
			string strTaskState = string.Empty ; 
			System.Xml.XmlDocument xmlDoc;
			System.Xml.XmlElement oScreenControlsElement;   
           try
            {
				if((bActEx))
				{
				   objActEx.GetTaskData_Start(ref sTabName, ref sTaskName, ref nodeScreenInfo);
				}
				Ramco.VW.RT.Web.Core.ISessionManager oSessionMgr = (Ramco.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				Ramco.VW.RT.Web.Core.IContext oAppEnvoiroment = oSessionMgr.GetContextObject();
				xmlDoc = nodeScreenInfo.OwnerDocument;
				// Created before the tab check so the helpers at the end always have a ci element
				// to fill, even for tabs handed to the base class.
				oScreenControlsElement = xmlDoc.CreateElement("ci");
				nodeScreenInfo.AppendChild(oScreenControlsElement);
				ctrlState.UpdateTaskDataState("helpondocument", sTabName, sTaskName, "USER",ref nodeScreenInfo);
				switch (sTabName)
				{ 
					case "":
						switch (sTaskName.ToLower())
						{ 
							// This list leaves out dsppurpose, dspschemecode, hdnhidden3 to
							// hdnhidden5, txtreferenceinvoiceno and itk_select_link, which
							// GetScreenData does render.
							case "cdcmaireesearchtr":
						  	   // Populate the Screen Data for the TaskName
						  	   m_concmbbilltype.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  	   m_concmbgenerationtype.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  	   m_concmbstatus.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  	   m_condspcurrency.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  	   m_condspcustomercode.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  	   m_condspfinancebook.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  	   m_condspreferencecode.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  	   m_conhdnguid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  	   m_conhdnhdnrt_stcontrol.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  	   m_conhdnhidden1.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  	   m_conhdnhidden2.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  	   m_conhdntimestamp.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  	   m_conitk_date_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  	   m_conitk_date_02.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  	   m_conitk_datetime_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  	   m_conitk_datetime_02.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  	   m_conitk_longtext_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  	   m_conitk_numeric_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  	   m_conitk_numeric_02.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  	   m_conitk_numeric_03.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  	   m_conitk_numeric_04.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  	   m_conitk_text_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  	   m_conitk_text_02.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  	   m_conitk_text_03.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  	   m_conitk_text_04.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  	   m_conitk_text_05.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  	   m_conmlsearchresults1.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  	   m_contxtbatchnofrom.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  	   m_contxtdocdatefrom.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  	   m_contxtdocnofrom.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  	   m_contxtolddocnofrom.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  	   m_contxtto1.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  	   m_contxtto2.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  	   m_contxtto3.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
						  	   m_contxtto4.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.Value, (System.Xml.XmlNode) oScreenControlsElement); 
							break; 
							default :
								// Other tasks on the main tab render nothing here without
								// iEDKEIExists, and raise no error.
								if (iEDKEIExists)
								{
									base.GetTaskData(sTabName, sTaskName, nodeScreenInfo);   
								}
								break;
						}
						break;
					default:
						if (iEDKEIExists)			
						{
							base.GetTaskData(sTabName, sTaskName, nodeScreenInfo);   
						}
						else
						{
							throw new System.Exception("Invalid TabName");
						}
						break;
				}
				if((bActEx))
				{
				   objActEx.GetTaskData_End(ref sTabName, ref sTaskName, ref nodeScreenInfo);
				}
				if(bCE == true)
				{
					// These run after GetTaskData_End, so the end hook does not see what they add.
					oCE.GetTaskData(this, sTabName, sTaskName, oScreenControlsElement);
				}
 
				if((bLink == true))
			    {
				      oDlink.GetTaskData(this,sTabName,sTaskName, oScreenControlsElement);
				    }
 
           }
           catch(System.Exception oEx)
            {
				if((bActEx))
				{
				   objActEx.GetTaskData_ErrHdlr(ref sTabName, ref sTaskName, ref nodeScreenInfo, ref oEx);
				}
				FillMessageObject( "helpondocument : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )","ILBO0017",oEx.Message) ; 
				throw new System.Exception(oEx.Message,oEx);
            }
		}

		/// <summary>
		/// The main tab maps to a fixed page name; tab names are compared in lower case, and other
		/// tabs go to the base class or throw Invalid TabName.
		/// </summary>
		public override string GetDisplayURL(string sTabName)
		{
			try
			{
				if((bActEx))
				{
				   objActEx.GetDisplayURL_Start(ref sTabName);
				}
				switch (sTabName.ToLower())
				{ 
				   case "":
					   return "ims_cdcnadddcn_helpondocument.htm";
                default:
					if (iEDKEIExists)			
					{
						return base.GetDisplayURL(sTabName);
                    }
					throw new System.Exception("Invalid TabName");
				}
			}
			catch(System.Exception oEx)
			{
				if((bActEx))
				{
				   objActEx.GetDisplayURL_ErrHdlr(ref sTabName, ref oEx);
				}
				FillMessageObject( "helpondocument : GetDisplayURL(sTabName = \"" + sTabName + "\")","ILBO0018",oEx.Message) ; 
				throw new System.Exception(oEx.Message,oEx);
			}
		}

		/// <summary>
		/// Configures the session's service executor for one of three services and runs it. Each
		/// branch sets the execution context, declares segments, each followed by the control
		/// bindings listed under it with a direction, then executes and, on success, hands the
		/// returned task state to ctrlState. Service names are compared in lower case.
		/// </summary>
		protected override bool ExecuteService(string sServiceName)
		{
			string strTaskState = null;
			// blnReturn starts true, so without iEDKEIExists the executor is always run.
			bool blnReturn = true;
			string sTask = null;
			try
			{
				if((bActEx))
				{
				   objActEx.ExecuteService_Start(ref sServiceName);
				}
				Ramco.VW.RT.Web.Core.ISessionManager oSessionMgr = (Ramco.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				// The executor is fetched from the session on every call, and the bindings for the
				// chosen service are declared on it just before it runs.
				Ramco.VW.RT.Web.Core.IServiceExecutor oSvcExecutor = oSessionMgr.GetServiceExecutor();
				if (sServiceName.ToLower() == "cdchlpdocsrfet")
				{
					sTask = "cdcmaireefth" ;
					oSvcExecutor.SetExecutionContext("ncdcn", "cdchlpdocsrfet", "ims_cdcnadddcn", "helpondocument");
					// For the fetch service, _hseg, le__hdrseg and plf_state_segment are INOUT,
					// while searcrmlout is OUT only.
					oSvcExecutor.SetSegmentContext("_hseg", "2", false, Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, false);
					// In each binding the fourth and fifth arguments name the control and the view
					// declared for it in AddViewInfo (a column number for the grid), and the sixth
					// is a precision key or empty.
					oSvcExecutor.SetServiceDataSource("batchnofrom", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "txtbatchnofrom", "txtbatchnofrom", string.Empty);
					oSvcExecutor.SetServiceDataSource("currency", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "dspcurrency", "dspcurrency", string.Empty);
					oSvcExecutor.SetServiceDataSource("customercode", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "dspcustomercode", "dspcustomercode", string.Empty);
					oSvcExecutor.SetServiceDataSource("docdatefrom", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "txtdocdatefrom", "txtdocdatefrom", string.Empty);
					oSvcExecutor.SetServiceDataSource("docnofrom", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "txtdocnofrom", "txtdocnofrom", string.Empty);
					oSvcExecutor.SetServiceDataSource("financebook", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "dspfinancebook", "dspfinancebook", string.Empty);
					oSvcExecutor.SetServiceDataSource("generationtype", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "cmbgenerationtype", "cmbgenerationtype", string.Empty);
					oSvcExecutor.SetServiceDataSource("guid", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "hdnguid", "hdnguid", string.Empty);
					oSvcExecutor.SetServiceDataSource("hidden1", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "hdnhidden1", "hdnhidden1", string.Empty);
					oSvcExecutor.SetServiceDataSource("hidden2", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "hdnhidden2", "hdnhidden2", string.Empty);
					oSvcExecutor.SetServiceDataSource("referencecode", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "dspreferencecode", "dspreferencecode", string.Empty);
					// The service field status1 is bound to the cmbstatus combo.
					oSvcExecutor.SetServiceDataSource("status1", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "cmbstatus", "cmbstatus", string.Empty);
					oSvcExecutor.SetServiceDataSource("timestamp", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "hdntimestamp", "hdntimestamp", string.Empty);
					oSvcExecutor.SetServiceDataSource("to1", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "txtto1", "txtto1", string.Empty);
					oSvcExecutor.SetServiceDataSource("to2", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "txtto2", "txtto2", string.Empty);
					oSvcExecutor.SetServiceDataSource("to3", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "txtto3", "txtto3", string.Empty);
					oSvcExecutor.SetSegmentContext("le__hdrseg", "3", false, Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, false);
					oSvcExecutor.SetServiceDataSource("itk_date_01", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_date_01", "itk_date_01", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_date_02", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_date_02", "itk_date_02", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_datetime_01", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_datetime_01", "itk_datetime_01", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_datetime_02", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_datetime_02", "itk_datetime_02", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_longtext_01", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_longtext_01", "itk_longtext_01", string.Empty);
					// The numeric itk fields pass ITKPR_1 to ITKPR_4, matching the
					// SCT_ITKPR_n_PRECISION keys read for the same controls in AddViewInfo.
					oSvcExecutor.SetServiceDataSource("itk_numeric_01", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					oSvcExecutor.SetServiceDataSource("itk_numeric_02", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					oSvcExecutor.SetServiceDataSource("itk_numeric_03", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					oSvcExecutor.SetServiceDataSource("itk_numeric_04", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					oSvcExecutor.SetServiceDataSource("itk_text_01", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_text_01", "itk_text_01", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_text_02", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_text_02", "itk_text_02", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_text_03", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_text_03", "itk_text_03", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_text_04", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_text_04", "itk_text_04", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_text_05", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_text_05", "itk_text_05", string.Empty);
					oSvcExecutor.SetSegmentContext("plf_state_segment", "1", false, Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, false);
					oSvcExecutor.SetServiceDataSource("hdnrt_stcontrol", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);
					// searcrmlout is OUT only, so fetch sends no grid rows and writes results into
					// columns 1 to 4 and 11 to 16; columns 5 to 9 are left as they are.
					oSvcExecutor.SetSegmentContext("searcrmlout", "2", true, Ramco.VW.RT.Web.Core.FlowAttribute.OUT, false);
					oSvcExecutor.SetServiceDataSource("doctype", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "2", string.Empty);
					oSvcExecutor.SetServiceDataSource("documentdate", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "4", string.Empty);
					oSvcExecutor.SetServiceDataSource("documentno", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "3", string.Empty);
					oSvcExecutor.SetServiceDataSource("gentype", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "1", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_grid_date_01", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "14", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_grid_numeric_01", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "15", "ITKPR_G1");
					oSvcExecutor.SetServiceDataSource("itk_grid_numeric_02", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "16", "ITKPR_G2");
					oSvcExecutor.SetServiceDataSource("itk_grid_text_01", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "11", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_grid_text_02", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "12", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_grid_text_03", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "13", string.Empty);
					if (iEDKEIExists)
					{
						// Under iEDKEIExists the base class runs the configured executor and its
						// result replaces blnReturn.
						blnReturn = base.ExecuteService(oSvcExecutor, sServiceName);
					}
					else if (blnReturn)
					{
						blnReturn = oSvcExecutor.ExecuteService();
					}
					// GetLastOutMTD is read whatever the outcome, but only a successful run passes
					// it to ProcessState, tagged tskstdscreeninit, with the current
					// hdnhdnrt_stcontrol value.
					strTaskState = oSvcExecutor.GetLastOutMTD();
					if (blnReturn)
					{
						ctrlState.ProcessState("NCDCN", "ims_cdcnadddcn", "helpondocument", strTaskState, sServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					if((bActEx))
					{
					   objActEx.ExecuteService_End(ref sServiceName);
					}
					return blnReturn;
				}
			   if (sServiceName.ToLower() == "cdchlpdocsrinit")
				{
					sTask = "cdcmaireeinit" ;
					oSvcExecutor.SetExecutionContext("ncdcn", "cdchlpdocsrinit", "ims_cdcnadddcn", "helpondocument");
					// For init, the header fields go IN only and hdnrt_stcontrol is not bound;
					// billtype, generationtype and status1 come back OUT through their own
					// segments into the three combos.
					oSvcExecutor.SetSegmentContext("_hseg", "2", false, Ramco.VW.RT.Web.Core.FlowAttribute.IN, false);
					oSvcExecutor.SetServiceDataSource("batchnofrom", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "txtbatchnofrom", "txtbatchnofrom", string.Empty);
					oSvcExecutor.SetServiceDataSource("currency", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "dspcurrency", "dspcurrency", string.Empty);
					oSvcExecutor.SetServiceDataSource("customercode", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "dspcustomercode", "dspcustomercode", string.Empty);
					oSvcExecutor.SetServiceDataSource("docdatefrom", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "txtdocdatefrom", "txtdocdatefrom", string.Empty);
					oSvcExecutor.SetServiceDataSource("docnofrom", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "txtdocnofrom", "txtdocnofrom", string.Empty);
					oSvcExecutor.SetServiceDataSource("financebook", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "dspfinancebook", "dspfinancebook", string.Empty);
					oSvcExecutor.SetServiceDataSource("guid", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "hdnguid", "hdnguid", string.Empty);
					oSvcExecutor.SetServiceDataSource("hidden1", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "hdnhidden1", "hdnhidden1", string.Empty);
					oSvcExecutor.SetServiceDataSource("hidden2", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "hdnhidden2", "hdnhidden2", string.Empty);
					oSvcExecutor.SetServiceDataSource("referencecode", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "dspreferencecode", "dspreferencecode", string.Empty);
					oSvcExecutor.SetServiceDataSource("timestamp", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "hdntimestamp", "hdntimestamp", string.Empty);
					oSvcExecutor.SetServiceDataSource("to1", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "txtto1", "txtto1", string.Empty);
					oSvcExecutor.SetServiceDataSource("to2", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "txtto2", "txtto2", string.Empty);
					oSvcExecutor.SetServiceDataSource("to3", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "txtto3", "txtto3", string.Empty);
					oSvcExecutor.SetSegmentContext("billtycbseg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.OUT, true);
					oSvcExecutor.SetServiceDataSource("billtype", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "cmbbilltype", "cmbbilltype", string.Empty);
					oSvcExecutor.SetSegmentContext("generacbseg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.OUT, true);
					oSvcExecutor.SetServiceDataSource("generationtype", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "cmbgenerationtype", "cmbgenerationtype", string.Empty);
					// The itk extension fields are INOUT in all three services.
					oSvcExecutor.SetSegmentContext("le__hdrseg", "3", false, Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, false);
					oSvcExecutor.SetServiceDataSource("itk_date_01", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_date_01", "itk_date_01", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_date_02", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_date_02", "itk_date_02", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_datetime_01", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_datetime_01", "itk_datetime_01", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_datetime_02", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_datetime_02", "itk_datetime_02", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_longtext_01", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_longtext_01", "itk_longtext_01", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_numeric_01", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					oSvcExecutor.SetServiceDataSource("itk_numeric_02", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					oSvcExecutor.SetServiceDataSource("itk_numeric_03", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					oSvcExecutor.SetServiceDataSource("itk_numeric_04", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					oSvcExecutor.SetServiceDataSource("itk_text_01", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_text_01", "itk_text_01", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_text_02", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_text_02", "itk_text_02", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_text_03", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_text_03", "itk_text_03", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_text_04", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_text_04", "itk_text_04", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_text_05", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_text_05", "itk_text_05", string.Empty);
					oSvcExecutor.SetSegmentContext("statuscbseg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.OUT, true);
					oSvcExecutor.SetServiceDataSource("status1", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "cmbstatus", "cmbstatus", string.Empty);
					if (iEDKEIExists)
					{
						blnReturn = base.ExecuteService(oSvcExecutor, sServiceName);
					}
					else if (blnReturn)
					{
						blnReturn = oSvcExecutor.ExecuteService();
					}
					strTaskState = oSvcExecutor.GetLastOutMTD();
					if (blnReturn)
					{
					// Init state is also tagged tskstdscreeninit, like fetch.
					ctrlState.ProcessState("NCDCN", "ims_cdcnadddcn", "helpondocument", strTaskState, sServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					if((bActEx))
					{
					   objActEx.ExecuteService_End(ref sServiceName);
					}
					return blnReturn;
				}
			   if (sServiceName.ToLower() == "cdchlpdocsrsearch")
				{
					// sTask is passed to ProcessState for this service, while the other two pass
					// tskstdscreeninit.
					sTask = "cdcmaireesearchtr" ;
					oSvcExecutor.SetExecutionContext("ncdcn", "cdchlpdocsrsearch", "ims_cdcnadddcn", "helpondocument");
					oSvcExecutor.SetSegmentContext("_hseg", "2", false, Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, false);
					oSvcExecutor.SetServiceDataSource("batchnofrom", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "txtbatchnofrom", "txtbatchnofrom", string.Empty);
					// Search also sends billtype, olddocnofrom and olddocumentno, the last bound
					// to txtto4.
					oSvcExecutor.SetServiceDataSource("billtype", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "cmbbilltype", "cmbbilltype", string.Empty);
					oSvcExecutor.SetServiceDataSource("currency", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "dspcurrency", "dspcurrency", string.Empty);
					oSvcExecutor.SetServiceDataSource("customercode", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "dspcustomercode", "dspcustomercode", string.Empty);
					oSvcExecutor.SetServiceDataSource("docdatefrom", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "txtdocdatefrom", "txtdocdatefrom", string.Empty);
					oSvcExecutor.SetServiceDataSource("docnofrom", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "txtdocnofrom", "txtdocnofrom", string.Empty);
					oSvcExecutor.SetServiceDataSource("financebook", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "dspfinancebook", "dspfinancebook", string.Empty);
					oSvcExecutor.SetServiceDataSource("generationtype", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "cmbgenerationtype", "cmbgenerationtype", string.Empty);
					oSvcExecutor.SetServiceDataSource("guid", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "hdnguid", "hdnguid", string.Empty);
					oSvcExecutor.SetServiceDataSource("hidden1", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "hdnhidden1", "hdnhidden1", string.Empty);
					oSvcExecutor.SetServiceDataSource("hidden2", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "hdnhidden2", "hdnhidden2", string.Empty);
					oSvcExecutor.SetServiceDataSource("olddocnofrom", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "txtolddocnofrom", "txtolddocnofrom", string.Empty);
					oSvcExecutor.SetServiceDataSource("olddocumentno", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "txtto4", "txtto4", string.Empty);
					oSvcExecutor.SetServiceDataSource("referencecode", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "dspreferencecode", "dspreferencecode", string.Empty);
					oSvcExecutor.SetServiceDataSource("status1", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "cmbstatus", "cmbstatus", string.Empty);
					oSvcExecutor.SetServiceDataSource("timestamp", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "hdntimestamp", "hdntimestamp", string.Empty);
					oSvcExecutor.SetServiceDataSource("to1", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "txtto1", "txtto1", string.Empty);
					oSvcExecutor.SetServiceDataSource("to2", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "txtto2", "txtto2", string.Empty);
					oSvcExecutor.SetServiceDataSource("to3", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "txtto3", "txtto3", string.Empty);
					oSvcExecutor.SetSegmentContext("le__hdrseg", "3", false, Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, false);
					oSvcExecutor.SetServiceDataSource("itk_date_01", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_date_01", "itk_date_01", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_date_02", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_date_02", "itk_date_02", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_datetime_01", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_datetime_01", "itk_datetime_01", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_datetime_02", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_datetime_02", "itk_datetime_02", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_longtext_01", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_longtext_01", "itk_longtext_01", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_numeric_01", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					oSvcExecutor.SetServiceDataSource("itk_numeric_02", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					oSvcExecutor.SetServiceDataSource("itk_numeric_03", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					oSvcExecutor.SetServiceDataSource("itk_numeric_04", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					oSvcExecutor.SetServiceDataSource("itk_text_01", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_text_01", "itk_text_01", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_text_02", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_text_02", "itk_text_02", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_text_03", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_text_03", "itk_text_03", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_text_04", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_text_04", "itk_text_04", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_text_05", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_text_05", "itk_text_05", string.Empty);
					oSvcExecutor.SetSegmentContext("plf_state_segment", "1", false, Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, false);
					oSvcExecutor.SetServiceDataSource("hdnrt_stcontrol", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);
					// searcrml sends the current grid rows IN, including the modeflag column set
					// by SetDataItem, and searcrmlout then writes the result rows back into
					// columns 1 to 9 and 11 to 16; column 10 is never bound.
					oSvcExecutor.SetSegmentContext("searcrml", "2", true, Ramco.VW.RT.Web.Core.FlowAttribute.IN, false);
					oSvcExecutor.SetServiceDataSource("doctype", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "mlsearchresults1", "2", string.Empty);
					oSvcExecutor.SetServiceDataSource("documentdate", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "mlsearchresults1", "4", string.Empty);
					oSvcExecutor.SetServiceDataSource("documentno", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "mlsearchresults1", "3", string.Empty);
					oSvcExecutor.SetServiceDataSource("gentype", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "mlsearchresults1", "1", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_grid_date_01", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "mlsearchresults1", "14", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_grid_numeric_01", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "mlsearchresults1", "15", "ITKPR_G1");
					oSvcExecutor.SetServiceDataSource("itk_grid_numeric_02", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "mlsearchresults1", "16", "ITKPR_G2");
					oSvcExecutor.SetServiceDataSource("itk_grid_text_01", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "mlsearchresults1", "11", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_grid_text_02", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "mlsearchresults1", "12", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_grid_text_03", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "mlsearchresults1", "13", string.Empty);
					oSvcExecutor.SetServiceDataSource("modeflag", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "mlsearchresults1", "modeflag", string.Empty);
					oSvcExecutor.SetSegmentContext("searcrmlout", "2", true, Ramco.VW.RT.Web.Core.FlowAttribute.OUT, false);
					oSvcExecutor.SetServiceDataSource("billtype1", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "8", string.Empty);
					oSvcExecutor.SetServiceDataSource("doctype", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "2", string.Empty);
					oSvcExecutor.SetServiceDataSource("documentdate", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "4", string.Empty);
					oSvcExecutor.SetServiceDataSource("documentinformation", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "9", string.Empty);
					oSvcExecutor.SetServiceDataSource("documentno", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "3", string.Empty);
					oSvcExecutor.SetServiceDataSource("gentype", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "1", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_grid_date_01", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "14", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_grid_numeric_01", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "15", "ITKPR_G1");
					oSvcExecutor.SetServiceDataSource("itk_grid_numeric_02", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "16", "ITKPR_G2");
					oSvcExecutor.SetServiceDataSource("itk_grid_text_01", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "11", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_grid_text_02", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "12", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_grid_text_03", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "13", string.Empty);
					// refdocamount fills column 5, which GetDataItem returns as documentamount;
					// documentinformation fills column 9, returned as olddocumentno.
					oSvcExecutor.SetServiceDataSource("refdocamount", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "5", "PAMT");
					oSvcExecutor.SetServiceDataSource("referencecode1", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "7", string.Empty);
					oSvcExecutor.SetServiceDataSource("schemecode", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "6", string.Empty);
					if (iEDKEIExists)
					{
						blnReturn = base.ExecuteService(oSvcExecutor, sServiceName);
					}
					else if (blnReturn)
					{
						blnReturn = oSvcExecutor.ExecuteService();
					}
					strTaskState = oSvcExecutor.GetLastOutMTD();
					if (blnReturn)
					{
						ctrlState.ProcessState("NCDCN", "ims_cdcnadddcn", "helpondocument", strTaskState, sServiceName, sTask, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					if((bActEx))
					{
					   objActEx.ExecuteService_End(ref sServiceName);
					}
					return blnReturn;
				}
				else
				{
					// Unknown services go to the base class with no executor under iEDKEIExists;
					// otherwise Invalid Service is thrown and reported as ILBO0019.
					if (iEDKEIExists)
					{
						return base.ExecuteService(null, sServiceName);
					}
					throw new System.Exception("Invalid Service");
				}
			}
			catch(System.Exception oEx)
			{
				if((bActEx))
				{
				   objActEx.ExecuteService_ErrHdlr(ref sServiceName, ref oEx);
				}
				FillMessageObject( "helpondocument : ExecuteService(sServiceName = \"" + sServiceName + "\")","ILBO0019",oEx.Message) ; 
				throw new System.Exception(oEx.Message,oEx);
			}
		}

		/// <summary>
		/// Declares the same bindings as ExecuteService and starts the service, returning its async
		/// result; state processing is left to EndExecuteService. Service names are compared
		/// exactly here, without lowercasing.
		/// </summary>
		protected override System.IAsyncResult BeginExecuteService(System.AsyncCallback cb, Ramco.VW.RT.State.VWRequestState reqState)
		{
			try
			{
				if((bActEx))
				{
				   objActEx.BeginExecuteService_Start(cb, reqState);
				}
				Ramco.VW.RT.Web.Core.ISessionManager oSessionMgr = (Ramco.VW.RT.Web.Core.ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];
				Ramco.VW.RT.Web.Core.IServiceExecutor oSvcExecutor = oSessionMgr.GetServiceExecutor();
				if (reqState.ServiceName == "cdchlpdocsrfet")
				{
					oSvcExecutor.SetExecutionContext("ncdcn", "cdchlpdocsrfet", "ims_cdcnadddcn", "helpondocument");
					oSvcExecutor.SetSegmentContext("_hseg", "2", false, Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, false);
					oSvcExecutor.SetServiceDataSource("batchnofrom", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "txtbatchnofrom", "txtbatchnofrom", string.Empty);
					oSvcExecutor.SetServiceDataSource("currency", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "dspcurrency", "dspcurrency", string.Empty);
					oSvcExecutor.SetServiceDataSource("customercode", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "dspcustomercode", "dspcustomercode", string.Empty);
					oSvcExecutor.SetServiceDataSource("docdatefrom", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "txtdocdatefrom", "txtdocdatefrom", string.Empty);
					oSvcExecutor.SetServiceDataSource("docnofrom", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "txtdocnofrom", "txtdocnofrom", string.Empty);
					oSvcExecutor.SetServiceDataSource("financebook", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "dspfinancebook", "dspfinancebook", string.Empty);
					oSvcExecutor.SetServiceDataSource("generationtype", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "cmbgenerationtype", "cmbgenerationtype", string.Empty);
					oSvcExecutor.SetServiceDataSource("guid", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "hdnguid", "hdnguid", string.Empty);
					oSvcExecutor.SetServiceDataSource("hidden1", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "hdnhidden1", "hdnhidden1", string.Empty);
					oSvcExecutor.SetServiceDataSource("hidden2", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "hdnhidden2", "hdnhidden2", string.Empty);
					oSvcExecutor.SetServiceDataSource("referencecode", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "dspreferencecode", "dspreferencecode", string.Empty);
					oSvcExecutor.SetServiceDataSource("status1", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "cmbstatus", "cmbstatus", string.Empty);
					oSvcExecutor.SetServiceDataSource("timestamp", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "hdntimestamp", "hdntimestamp", string.Empty);
					oSvcExecutor.SetServiceDataSource("to1", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "txtto1", "txtto1", string.Empty);
					oSvcExecutor.SetServiceDataSource("to2", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "txtto2", "txtto2", string.Empty);
					oSvcExecutor.SetServiceDataSource("to3", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "txtto3", "txtto3", string.Empty);
					oSvcExecutor.SetSegmentContext("le__hdrseg", "3", false, Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, false);
					oSvcExecutor.SetServiceDataSource("itk_date_01", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_date_01", "itk_date_01", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_date_02", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_date_02", "itk_date_02", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_datetime_01", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_datetime_01", "itk_datetime_01", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_datetime_02", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_datetime_02", "itk_datetime_02", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_longtext_01", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_longtext_01", "itk_longtext_01", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_numeric_01", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					oSvcExecutor.SetServiceDataSource("itk_numeric_02", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					oSvcExecutor.SetServiceDataSource("itk_numeric_03", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					oSvcExecutor.SetServiceDataSource("itk_numeric_04", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					oSvcExecutor.SetServiceDataSource("itk_text_01", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_text_01", "itk_text_01", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_text_02", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_text_02", "itk_text_02", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_text_03", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_text_03", "itk_text_03", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_text_04", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_text_04", "itk_text_04", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_text_05", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_text_05", "itk_text_05", string.Empty);
					oSvcExecutor.SetSegmentContext("plf_state_segment", "1", false, Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, false);
					oSvcExecutor.SetServiceDataSource("hdnrt_stcontrol", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);
					oSvcExecutor.SetSegmentContext("searcrmlout", "2", true, Ramco.VW.RT.Web.Core.FlowAttribute.OUT, false);
					oSvcExecutor.SetServiceDataSource("doctype", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "2", string.Empty);
					oSvcExecutor.SetServiceDataSource("documentdate", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "4", string.Empty);
					oSvcExecutor.SetServiceDataSource("documentno", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "3", string.Empty);
					oSvcExecutor.SetServiceDataSource("gentype", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "1", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_grid_date_01", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "14", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_grid_numeric_01", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "15", "ITKPR_G1");
					oSvcExecutor.SetServiceDataSource("itk_grid_numeric_02", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "16", "ITKPR_G2");
					oSvcExecutor.SetServiceDataSource("itk_grid_text_01", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "11", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_grid_text_02", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "12", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_grid_text_03", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "13", string.Empty);
					if (iEDKEIExists)
					{
						// Under iEDKEIExists the executor configured above is handed to the base
						// class, which starts the call.
						return base.BeginExecuteService(cb, reqState, oSvcExecutor);
					}
					return oSvcExecutor.BeginExecuteService(cb, reqState);
				}
				else if (reqState.ServiceName == "cdchlpdocsrinit")
				{
					// Init bindings match the synchronous branch: header IN, combos OUT through
					// their own segments, itk fields INOUT.
					oSvcExecutor.SetExecutionContext("ncdcn", "cdchlpdocsrinit", "ims_cdcnadddcn", "helpondocument");
					oSvcExecutor.SetSegmentContext("_hseg", "2", false, Ramco.VW.RT.Web.Core.FlowAttribute.IN, false);
					oSvcExecutor.SetServiceDataSource("batchnofrom", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "txtbatchnofrom", "txtbatchnofrom", string.Empty);
					oSvcExecutor.SetServiceDataSource("currency", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "dspcurrency", "dspcurrency", string.Empty);
					oSvcExecutor.SetServiceDataSource("customercode", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "dspcustomercode", "dspcustomercode", string.Empty);
					oSvcExecutor.SetServiceDataSource("docdatefrom", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "txtdocdatefrom", "txtdocdatefrom", string.Empty);
					oSvcExecutor.SetServiceDataSource("docnofrom", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "txtdocnofrom", "txtdocnofrom", string.Empty);
					oSvcExecutor.SetServiceDataSource("financebook", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "dspfinancebook", "dspfinancebook", string.Empty);
					oSvcExecutor.SetServiceDataSource("guid", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "hdnguid", "hdnguid", string.Empty);
					oSvcExecutor.SetServiceDataSource("hidden1", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "hdnhidden1", "hdnhidden1", string.Empty);
					oSvcExecutor.SetServiceDataSource("hidden2", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "hdnhidden2", "hdnhidden2", string.Empty);
					oSvcExecutor.SetServiceDataSource("referencecode", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "dspreferencecode", "dspreferencecode", string.Empty);
					oSvcExecutor.SetServiceDataSource("timestamp", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "hdntimestamp", "hdntimestamp", string.Empty);
					oSvcExecutor.SetServiceDataSource("to1", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "txtto1", "txtto1", string.Empty);
					oSvcExecutor.SetServiceDataSource("to2", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "txtto2", "txtto2", string.Empty);
					oSvcExecutor.SetServiceDataSource("to3", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "txtto3", "txtto3", string.Empty);
					oSvcExecutor.SetSegmentContext("billtycbseg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.OUT, true);
					oSvcExecutor.SetServiceDataSource("billtype", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "cmbbilltype", "cmbbilltype", string.Empty);
					oSvcExecutor.SetSegmentContext("generacbseg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.OUT, true);
					oSvcExecutor.SetServiceDataSource("generationtype", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "cmbgenerationtype", "cmbgenerationtype", string.Empty);
					oSvcExecutor.SetSegmentContext("le__hdrseg", "3", false, Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, false);
					oSvcExecutor.SetServiceDataSource("itk_date_01", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_date_01", "itk_date_01", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_date_02", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_date_02", "itk_date_02", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_datetime_01", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_datetime_01", "itk_datetime_01", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_datetime_02", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_datetime_02", "itk_datetime_02", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_longtext_01", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_longtext_01", "itk_longtext_01", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_numeric_01", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					oSvcExecutor.SetServiceDataSource("itk_numeric_02", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					oSvcExecutor.SetServiceDataSource("itk_numeric_03", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					oSvcExecutor.SetServiceDataSource("itk_numeric_04", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					oSvcExecutor.SetServiceDataSource("itk_text_01", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_text_01", "itk_text_01", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_text_02", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_text_02", "itk_text_02", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_text_03", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_text_03", "itk_text_03", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_text_04", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_text_04", "itk_text_04", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_text_05", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_text_05", "itk_text_05", string.Empty);
					oSvcExecutor.SetSegmentContext("statuscbseg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.OUT, true);
					oSvcExecutor.SetServiceDataSource("status1", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "cmbstatus", "cmbstatus", string.Empty);
					if (iEDKEIExists)
					{
						return base.BeginExecuteService(cb, reqState, oSvcExecutor);
					}
					return oSvcExecutor.BeginExecuteService(cb, reqState);
				}
				else if (reqState.ServiceName == "cdchlpdocsrsearch")
				{
					// Search bindings match the synchronous branch, including the modeflag column
					// sent IN and the result columns written OUT.
					oSvcExecutor.SetExecutionContext("ncdcn", "cdchlpdocsrsearch", "ims_cdcnadddcn", "helpondocument");
					oSvcExecutor.SetSegmentContext("_hseg", "2", false, Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, false);
					oSvcExecutor.SetServiceDataSource("batchnofrom", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "txtbatchnofrom", "txtbatchnofrom", string.Empty);
					oSvcExecutor.SetServiceDataSource("billtype", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "cmbbilltype", "cmbbilltype", string.Empty);
					oSvcExecutor.SetServiceDataSource("currency", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "dspcurrency", "dspcurrency", string.Empty);
					oSvcExecutor.SetServiceDataSource("customercode", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "dspcustomercode", "dspcustomercode", string.Empty);
					oSvcExecutor.SetServiceDataSource("docdatefrom", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "txtdocdatefrom", "txtdocdatefrom", string.Empty);
					oSvcExecutor.SetServiceDataSource("docnofrom", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "txtdocnofrom", "txtdocnofrom", string.Empty);
					oSvcExecutor.SetServiceDataSource("financebook", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "dspfinancebook", "dspfinancebook", string.Empty);
					oSvcExecutor.SetServiceDataSource("generationtype", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "cmbgenerationtype", "cmbgenerationtype", string.Empty);
					oSvcExecutor.SetServiceDataSource("guid", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "hdnguid", "hdnguid", string.Empty);
					oSvcExecutor.SetServiceDataSource("hidden1", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "hdnhidden1", "hdnhidden1", string.Empty);
					oSvcExecutor.SetServiceDataSource("hidden2", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "hdnhidden2", "hdnhidden2", string.Empty);
					oSvcExecutor.SetServiceDataSource("olddocnofrom", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "txtolddocnofrom", "txtolddocnofrom", string.Empty);
					oSvcExecutor.SetServiceDataSource("olddocumentno", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "txtto4", "txtto4", string.Empty);
					oSvcExecutor.SetServiceDataSource("referencecode", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "dspreferencecode", "dspreferencecode", string.Empty);
					oSvcExecutor.SetServiceDataSource("status1", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "cmbstatus", "cmbstatus", string.Empty);
					oSvcExecutor.SetServiceDataSource("timestamp", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "hdntimestamp", "hdntimestamp", string.Empty);
					oSvcExecutor.SetServiceDataSource("to1", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "txtto1", "txtto1", string.Empty);
					oSvcExecutor.SetServiceDataSource("to2", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "txtto2", "txtto2", string.Empty);
					oSvcExecutor.SetServiceDataSource("to3", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "txtto3", "txtto3", string.Empty);
					oSvcExecutor.SetSegmentContext("le__hdrseg", "3", false, Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, false);
					oSvcExecutor.SetServiceDataSource("itk_date_01", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_date_01", "itk_date_01", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_date_02", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_date_02", "itk_date_02", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_datetime_01", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_datetime_01", "itk_datetime_01", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_datetime_02", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_datetime_02", "itk_datetime_02", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_longtext_01", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_longtext_01", "itk_longtext_01", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_numeric_01", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					oSvcExecutor.SetServiceDataSource("itk_numeric_02", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					oSvcExecutor.SetServiceDataSource("itk_numeric_03", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					oSvcExecutor.SetServiceDataSource("itk_numeric_04", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					oSvcExecutor.SetServiceDataSource("itk_text_01", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_text_01", "itk_text_01", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_text_02", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_text_02", "itk_text_02", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_text_03", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_text_03", "itk_text_03", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_text_04", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_text_04", "itk_text_04", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_text_05", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "itk_text_05", "itk_text_05", string.Empty);
					oSvcExecutor.SetSegmentContext("plf_state_segment", "1", false, Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, false);
					oSvcExecutor.SetServiceDataSource("hdnrt_stcontrol", Ramco.VW.RT.Web.Core.FlowAttribute.INOUT, "helpondocument", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);
					oSvcExecutor.SetSegmentContext("searcrml", "2", true, Ramco.VW.RT.Web.Core.FlowAttribute.IN, false);
					oSvcExecutor.SetServiceDataSource("doctype", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "mlsearchresults1", "2", string.Empty);
					oSvcExecutor.SetServiceDataSource("documentdate", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "mlsearchresults1", "4", string.Empty);
					oSvcExecutor.SetServiceDataSource("documentno", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "mlsearchresults1", "3", string.Empty);
					oSvcExecutor.SetServiceDataSource("gentype", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "mlsearchresults1", "1", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_grid_date_01", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "mlsearchresults1", "14", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_grid_numeric_01", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "mlsearchresults1", "15", "ITKPR_G1");
					oSvcExecutor.SetServiceDataSource("itk_grid_numeric_02", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "mlsearchresults1", "16", "ITKPR_G2");
					oSvcExecutor.SetServiceDataSource("itk_grid_text_01", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "mlsearchresults1", "11", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_grid_text_02", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "mlsearchresults1", "12", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_grid_text_03", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "mlsearchresults1", "13", string.Empty);
					oSvcExecutor.SetServiceDataSource("modeflag", Ramco.VW.RT.Web.Core.FlowAttribute.IN, "helpondocument", "mlsearchresults1", "modeflag", string.Empty);
					oSvcExecutor.SetSegmentContext("searcrmlout", "2", true, Ramco.VW.RT.Web.Core.FlowAttribute.OUT, false);
					oSvcExecutor.SetServiceDataSource("billtype1", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "8", string.Empty);
					oSvcExecutor.SetServiceDataSource("doctype", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "2", string.Empty);
					oSvcExecutor.SetServiceDataSource("documentdate", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "4", string.Empty);
					oSvcExecutor.SetServiceDataSource("documentinformation", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "9", string.Empty);
					oSvcExecutor.SetServiceDataSource("documentno", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "3", string.Empty);
					oSvcExecutor.SetServiceDataSource("gentype", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "1", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_grid_date_01", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "14", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_grid_numeric_01", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "15", "ITKPR_G1");
					oSvcExecutor.SetServiceDataSource("itk_grid_numeric_02", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "16", "ITKPR_G2");
					oSvcExecutor.SetServiceDataSource("itk_grid_text_01", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "11", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_grid_text_02", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "12", string.Empty);
					oSvcExecutor.SetServiceDataSource("itk_grid_text_03", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "13", string.Empty);
					oSvcExecutor.SetServiceDataSource("refdocamount", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "5", "PAMT");
					oSvcExecutor.SetServiceDataSource("referencecode1", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "7", string.Empty);
					oSvcExecutor.SetServiceDataSource("schemecode", Ramco.VW.RT.Web.Core.FlowAttribute.OUT, "helpondocument", "mlsearchresults1", "6", string.Empty);
					if (iEDKEIExists)
					{
						return base.BeginExecuteService(cb, reqState, oSvcExecutor);
					}
					return oSvcExecutor.BeginExecuteService(cb, reqState);
				}
				else
				{
					if (iEDKEIExists)
					{
						// Unknown services are handed to the base class with no executor, or
						// rejected with Invalid Service.
						return base.BeginExecuteService(cb, reqState, null);
					}
					throw new System.Exception("Invalid Service");
				}
			}
			catch(System.Exception oEx)
			{
				if((bActEx))
				{
				   objActEx.BeginExecuteService_ErrHdlr(cb, reqState, ref oEx);
				}
				FillMessageObject( "helpondocument : BeginExecuteService(sServiceName = \"" + reqState.ServiceName + "\")","ILBO0019",oEx.Message) ; 
				throw new System.Exception(oEx.Message, oEx);
			}
		}

		/// <summary>
		/// Completes the service named on the request state and, on success, passes the returned
		/// task state to ctrlState as ExecuteService does; cdchlpdocsrsearch is tagged with the
		/// request's task name, the other two with tskstdscreeninit. Unknown services return true
		/// without iEDKEIExists. No start hook runs here, only the end and error hooks.
		/// </summary>
		protected override bool EndExecuteService(System.IAsyncResult ar)
		{
			string strTaskState = null;
			bool blnReturn = true;
			// reqState is taken from the async state with as, outside the try, and the catch uses
			// it again for the message text.
			Ramco.VW.RT.State.VWRequestState reqState = ar.AsyncState as Ramco.VW.RT.State.VWRequestState;
			try
			{
				Ramco.VW.RT.Web.Core.ISessionManager oSessionMgr = (Ramco.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				Ramco.VW.RT.Web.Core.IServiceExecutor oSvcExecutor = oSessionMgr.GetServiceExecutor();
				if (reqState.ServiceName == "cdchlpdocsrfet")
				{
					// blnReturn starts true, so the executor's EndExecuteService is always called.
					if (blnReturn)
					{
						blnReturn = oSvcExecutor.EndExecuteService(ar);
					}
					strTaskState = oSvcExecutor.GetLastOutMTD();
					if (blnReturn)
					{
						ctrlState.ProcessState("NCDCN", "ims_cdcnadddcn", "helpondocument", strTaskState, reqState.ServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					if((bActEx))
					{
					   objActEx.EndExecuteService_End(ref ar);
					}
					return blnReturn;
				}
				else if (reqState.ServiceName == "cdchlpdocsrinit")
				{
					if (blnReturn)
					{
						blnReturn = oSvcExecutor.EndExecuteService(ar);
					}
					strTaskState = oSvcExecutor.GetLastOutMTD();
					if (blnReturn)
					{
						ctrlState.ProcessState("NCDCN", "ims_cdcnadddcn", "helpondocument", strTaskState, reqState.ServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					if((bActEx))
					{
					   objActEx.EndExecuteService_End(ref ar);
					}
					return blnReturn;
				}
				else if (reqState.ServiceName == "cdchlpdocsrsearch")
				{
					if (blnReturn)
					{
						blnReturn = oSvcExecutor.EndExecuteService(ar);
					}
					strTaskState = oSvcExecutor.GetLastOutMTD();
					if (blnReturn)
					{
						// The search state is tagged with reqState.TaskName, which
						// BeginPerformTask dispatched on.
						ctrlState.ProcessState("NCDCN", "ims_cdcnadddcn", "helpondocument", strTaskState, reqState.ServiceName, reqState.TaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					if((bActEx))
					{
					   objActEx.EndExecuteService_End(ref ar);
					}
					return blnReturn;
				}
				else
				{
					if (iEDKEIExists)
					{
						return base.EndExecuteService(ar);
					}
					// Without iEDKEIExists an unknown service completes as success.
					return true;
				}
			}
			catch(System.Exception oEx)
			{
				if((bActEx))
				{
				   objActEx.EndExecuteService_ErrHdlr(ref ar, ref oEx);
				}
				FillMessageObject( "helpondocument : EndExecuteService(sServiceName = \"" + reqState.ServiceName + "\")","ILBO0019",oEx.Message) ; 
				throw new System.Exception(oEx.Message,oEx);
			}
		}

		// Encapsulated method for creating Message Object
		private void FillMessageObject( string sMethod, string sErrNumber, string sErrMessage)
		{
			// Records an error in the session message object under the given code and method text.
			// Any failure here, including a missing session manager, is swallowed, so the caller's
			// own rethrow is what surfaces.
			try
			{
				if((bActEx))
				{
				   // The extension hook runs first and receives the same three strings.
				   objActEx.FillMessageObject(sMethod, sErrNumber, sErrMessage);
				}
				Ramco.VW.RT.Web.Core.ISessionManager oSessionMgr = (Ramco.VW.RT.Web.Core.ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];
				Ramco.VW.RT.Web.Core.IMessage oMsgObject = oSessionMgr.GetMessageObject();
				oMsgObject.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
			}
			catch(System.Exception)
			{
			}
		}
	}
}
