/*
 * Drives one screen: it declares the screen's edit, combo and grid controls, binds them to two
 * back-end services, and answers the runtime's calls to read, write, render and run tasks. The
 * constructor loads the screen definition, registers views and then identities, and reads a flag
 * string that can switch on a server callout object and a client callout. The fetch service
 * "cdchlprefsrfet" runs in PreProcess3, and the search service "cdchlprefsrsearch" runs for task
 * "cdcmaieensearchtr"; both fill grid mlsearchresults1. Link "335057" brings launcher data in
 * through SetDataItem and returns selected grid rows through GetDataItem.
 */
using System;
using System.Web;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.State;
using Ramco.VW.RT.AsyncResult;
using System.Xml;
using System.Collections;
using Plf.Ui.Ramco.Utility;
using System.Collections.Generic;
namespace ims_cdcnadddcn
{
	/// <summary>
	/// Sealed screen class. Its controls, flags, helpers and context dictionary are all instance
	/// fields that the runtime's entry points share. Because the class is marked Serializable,
	/// serializing the object also serializes every field with it, including the helpers and the
	/// callout object.
	/// </summary>
	[Serializable]
	internal sealed class helponreferencecode : CILBO
	{ 
		/// <summary>
		/// Optional server-side callout, created by reflection in the constructor when the first
		/// character of the callout flag is "y". Each call into it in this class sits behind a
		/// bActEx check, so no hook runs when creation failed or the flag is off. Hooks receive
		/// htContextItems and many arguments by ref, so a hook can replace values that this class
		/// then goes on to use.
		/// </summary>
		private Plf.Ramco.WebCallout.Interface.IIlboCallOut objActEx ;
		/// <summary>
		/// Used only inside the constructor to read the callout flag string. It is disposed there
		/// straight after, so no other method can rely on it.
		/// </summary>
		private Plf.Itk.Ramco.Callout.ApplicationCallOut oAppCallOut;

        /// <summary>
        /// True only when the flag asks for the server callout and the callout object was created.
        /// The constructor's catch resets it to false, so a missing callout assembly leaves the
        /// screen working without hooks.
        /// </summary>
        private bool bActEx ;
        /// <summary>
        /// Set from the second character of the callout flag. Its only effect is in GetScreenData,
        /// where for tab "" it adds a "callout" element whose enabled attribute is "True".
        /// </summary>
        private bool bClientEx;

		/// <summary>
		/// Report helper used by the "tskstdezreport" task in PerformTask and BeginPerformTask. It
		/// works out the report id, parameter value and path from the event details.
		/// </summary>
		private EzReport oReportCtrl ;
		/// <summary>
		/// Tracks control state across service calls. PreProcess1 clears it, and ExecuteService and
		/// EndExecuteService give it the last service output after a success. GetScreenData and
		/// GetTaskData merge it into the rendered XML. Clear() sets it to null, and those later
		/// users do not check for null, so Clear() must come after the object's last render or
		/// service call.
		/// </summary>
		private Plf.Ui.Ramco.Utility.ControlState ctrlState ;

		/// <summary>
		/// Created in the constructor and given the session context by ref in IsCustomised. No
		/// other method in this class reads it afterwards.
		/// </summary>
		private Plf.Ui.Ramco.Utility.CustomURL oCustomURL;


		/// <summary>
		/// Control-extension helper; bCE holds whether InitializeCETable succeeded for this screen.
		/// When bCE is true, tasks clear "ICT_CONTROLEXT_LINKID", the "tskstdclink" task runs an
		/// extension task, unhandled SetDataItem links are passed to it, and GetTaskData lets it
		/// add control data. GetScreenData calls GetCEIconDetails on it whatever bCE holds.
		/// </summary>
		private Plf.Ui.Ramco.Utility.ControlExtensions oCE;
		private bool bCE;
	/// <summary>
	/// Dynamic-link helper; bLink holds whether InitializeLinkData succeeded. It fills the
	/// itk_select_link combo in GetScreenData, runs the "tskstdlink" task with the selected key,
	/// takes unhandled SetDataItem links and adds task data. GetScreenData checks it for null,
	/// while its other users check only bLink.
	/// </summary>
	private Plf.Ui.Ramco.Utility.DynamicLink oDlink;
	private bool bLink;
		/// <summary>
		/// Builds the screen in a fixed order. First come the control objects and the context
		/// dictionary, then the helper objects and the callout flag, then the definition load,
		/// AddViewInfo and InitializeControls, with a callout hook after each stage. The control
		/// fields must exist before AddViewInfo and InitializeControls, which dereference every one
		/// of them. Any exception from the try block is rethrown wrapped, with the same message.
		/// </summary>
		public helponreferencecode()
		{
			// The three rvwrt_ controls hold the values of context names ICT_PARENTCOMPONENT,
			// ICT_PARENTOU and ICT_LAUNCHINGOU, which SetContextValue and GetContextValue redirect
			// to them. They get views in AddViewInfo but no identity in InitializeControls.
			m_conrvwrt_cctxt_component = new Ramco.VW.RT.Web.Controls.Edit();
			m_conrvwrt_cctxt_ou = new Ramco.VW.RT.Web.Controls.Edit();
			m_conrvwrt_lctxt_ou = new Ramco.VW.RT.Web.Controls.Edit();
			m_contxtreportid = new Ramco.VW.RT.Web.Controls.Edit() ;
			m_contxtreportparamvalue = new Ramco.VW.RT.Web.Controls.Edit() ;
			m_contxtreportpath = new Ramco.VW.RT.Web.Controls.Edit() ;
			m_condspfinancebook = new Ramco.VW.RT.Web.Controls.Edit();
			m_condsppurpose = new Ramco.VW.RT.Web.Controls.Edit();
			m_condspschemecode = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnguid = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhdnrt_stcontrol = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhidden1 = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhidden2 = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhidden3 = new Ramco.VW.RT.Web.Controls.Edit();
			m_conhdnhidden4 = new Ramco.VW.RT.Web.Controls.Edit();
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
			m_conmlsearchresults1 = new Ramco.VW.RT.Web.Controls.Multiline();
			m_contxtcity = new Ramco.VW.RT.Web.Controls.Edit();
			m_contxtcustomercode = new Ramco.VW.RT.Web.Controls.Edit();
			m_contxtcustomername = new Ramco.VW.RT.Web.Controls.Edit();
			m_contxtproperty = new Ramco.VW.RT.Web.Controls.Edit();
			m_contxtreferencecode = new Ramco.VW.RT.Web.Controls.Edit();
			m_contxtstate = new Ramco.VW.RT.Web.Controls.Edit();
			m_contxtzipcode = new Ramco.VW.RT.Web.Controls.Edit();
			// Created before the callout hooks and before the ICT_ SetContextValue calls below,
			// since both can write into it. SetContextValue stores every name except the three
			// redirected ones here, by key.
			htContextItems = new Dictionary<string, object>();
			plfrt_glv_ctrlpublish = new Ramco.VW.RT.Web.Controls.Edit();
	// Data-driven task helper. Only GetScreenData uses it, to get the "ddt" XML for this screen.
	this.oDDTask = new Plf.Ui.Ramco.Utility.DataDrivenTask();

			// Only the first and third pre-process flags are raised in the constructor.
			// PreProcess1 transfers data in, and PreProcess3 runs the fetch service.
			this.IsPreProcess1 = true;
			this.IsPreProcess3 = true;

			this.oDlink = new DynamicLink();
		// The component, activity and screen codes passed here are the same three literals used in
		// every helper call and service binding in the class. Changing one of them means changing
		// it in all of those places.
		this.bLink = this.oDlink.InitializeLinkData("NCDCN", "ims_cdcnadddcn", "helponreferencecode");

		this.oCE = new Plf.Ui.Ramco.Utility.ControlExtensions() ;
		// The last argument is an empty string. The result, bCE, gates most extension calls made
		// later.
		this.bCE = oCE.InitializeCETable("NCDCN", "ims_cdcnadddcn", "helponreferencecode", string.Empty) ;


			// The flag string is read one position at a time. Character 0 controls the server
			// callout and character 1 the client callout. For example, "yN" creates the callout
			// object and leaves bClientEx false, "ny" does the reverse, and a null or empty string
			// turns both off.
			string sAppCallOutY = string.Empty ;
			this.oAppCallOut = new Plf.Itk.Ramco.Callout.ApplicationCallOut();
			sAppCallOutY = this.oAppCallOut.GetApplicationCallOut("NCDCN", "ims_cdcnadddcn", string.Empty, "helponreferencecode", 0, null);
			if (!string.IsNullOrEmpty(sAppCallOutY))
			{
				// The comparison ignores case, so "Y" and "y" both switch the callout on. Any
				// other first character leaves bActEx false.
				if (string.Compare(sAppCallOutY.Substring(0, 1), "y", true) == 0)
				{
					this.bActEx = true;
					try
					{
						// Loads the type "ims_cdcnadddcn_.helponreferencecode" from assembly
						// "ims_cdcnadddcn_" and unwraps the handle. If the load fails, or the type
						// does not implement the callout interface, the exception lands in the
						// catch below and the callout stays off.
						this.objActEx = (Plf.Ramco.WebCallout.Interface.IIlboCallOut) Activator.CreateInstance("ims_cdcnadddcn_", "ims_cdcnadddcn_.helponreferencecode").Unwrap() ;
					}
					catch ( Exception )
					{
						this.bActEx = false;
					}
				}
				// Only the client flag is set here. It needs no object, so the client callout can
				// be on while the server callout failed to load.
				if (string.Compare(sAppCallOutY.Substring(1, 1), "y", true) == 0)
				{
					this.bClientEx = true;
				}
			}
			// Disposed straight after the flag is read, whatever the flag held.
			this.oAppCallOut.Dispose();


			// Runs before the try, so an exception from Constructor_Start leaves the constructor
			// unwrapped and is not logged.
			if (bActEx)
			{
				this.objActEx.Constructor_Start(ref this.htContextItems) ;
			}

			try
			{
				ctrlState = new Plf.Ui.Ramco.Utility.ControlState() ;
				oReportCtrl = new EzReport() ;

				// These calls go through the overridden SetContextValue, so the values land in
				// htContextItems and pass through the SetContextValue hooks when the callout is
				// on.
				this.SetContextValue("ICT_COMPONENTNAME", "NCDCN") ;
				this.SetContextValue("ICT_COMPONENTDESCRIPTION", "IMS Customer Credit Debit Note") ;
				this.SetContextValue("ICT_ACTIVITYNAME", "ims_cdcnadddcn") ;
				this.SetContextValue("ICT_ACTIVITYDESCRIPTION", "Create Account Based  Note") ;
				this.SetContextValue("ICT_ILBOCODE", "helponreferencecode") ;
				this.SetContextValue("ICT_ILBODESCRIPTION", "Help On Reference Code") ;

				// Needs an active HTTP context whose session holds a "SessionManager" entry. If
				// the entry is missing, the manager is null, the next call fails inside the try,
				// and the exception is rethrown wrapped.
				ISessionManager oTempSessionManager = (ISessionManager) HttpContext.Current.Session["SessionManager"];
				IContext oLocalContext = oTempSessionManager.GetContextObject();
			
				this.oCustomURL = new Plf.Ui.Ramco.Utility.CustomURL() ;
				// The session context is passed by ref, so IsCustomised can replace the object
				// held in oLocalContext. Nothing later in the constructor reads that variable.
				this.oCustomURL.IsCustomised(ref oLocalContext, "NCDCN", "ims_cdcnadddcn", "helponreferencecode") ;

				// Loads the screen definition before any view is registered. AddViewInfo and
				// InitializeControls run only after this returns.
				base.LoadILBODefinition("NCDCN", "ims_cdcnadddcn", "helponreferencecode");

				// Views are registered before identities are set. Each stage has its own hook
				// after it, so a hook sees the controls exactly as that stage leaves them.
				this.AddViewInfo() ;
	
				if (this.bActEx)
				{
					this.objActEx.Constructor_After_AddViewInfo(ref this.htContextItems) ;
				}

				this.InitializeControls() ;
				if (this.bActEx)
				{
					this.objActEx.Constructor_After_InitializeControls(ref this.htContextItems) ;
				}
				// Constructor_End follows straight after Constructor_After_InitializeControls,
				// with no step between them.
				if (this.bActEx)
				{
					this.objActEx.Constructor_End(ref this.htContextItems) ;
				}
			}

			catch( System.Exception e)
			{
				// Wraps the error with the same message and keeps the original as the inner
				// exception. Callers see System.Exception whatever the original type was.
				throw new System.Exception(e.Message, e);
			}

		}

		/// <summary>
		/// Releases the control-state and dynamic-link helpers and nulls them. Calling it a second
		/// time does nothing, because both fields are checked for null first. It touches neither
		/// the controls, the context dictionary nor the bCE and bLink flags.
		/// </summary>
		public void Clear()
		{
		     if (ctrlState != null) 
		     {
		        ctrlState.Clear();
				ctrlState = null;
		     }
			if (this.oDlink != null ) 
			{
				this.oDlink.Clear();
				this.oDlink=null ;
			}
		}

		/// <summary>
		/// One field per screen control. GetControl maps each control id to one of these fields,
		/// and the constructor creates all of them before their first use.
		/// </summary>
		private Ramco.VW.RT.Web.Controls.Edit m_conrvwrt_cctxt_component ;
		private Ramco.VW.RT.Web.Controls.Edit m_conrvwrt_cctxt_ou ;
		private Ramco.VW.RT.Web.Controls.Edit m_conrvwrt_lctxt_ou ;
		private Ramco.VW.RT.Web.Controls.Edit m_contxtreportid ;
		private Ramco.VW.RT.Web.Controls.Edit m_contxtreportparamvalue ;
		private Ramco.VW.RT.Web.Controls.Edit m_contxtreportpath ;
		private Ramco.VW.RT.Web.Controls.Edit m_condspfinancebook ;
		private Ramco.VW.RT.Web.Controls.Edit m_condsppurpose ;
		private Ramco.VW.RT.Web.Controls.Edit m_condspschemecode ;
		private Ramco.VW.RT.Web.Controls.Edit m_conhdnguid ;
		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnrt_stcontrol ;
		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhidden1 ;
		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhidden2 ;
		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhidden3 ;
		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhidden4 ;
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
		private Ramco.VW.RT.Web.Controls.Multiline m_conmlsearchresults1 ;
		private Ramco.VW.RT.Web.Controls.Edit m_contxtcity ;
		private Ramco.VW.RT.Web.Controls.Edit m_contxtcustomercode ;
		private Ramco.VW.RT.Web.Controls.Edit m_contxtcustomername ;
		private Ramco.VW.RT.Web.Controls.Edit m_contxtproperty ;
		private Ramco.VW.RT.Web.Controls.Edit m_contxtreferencecode ;
		private Ramco.VW.RT.Web.Controls.Edit m_contxtstate ;
		private Ramco.VW.RT.Web.Controls.Edit m_contxtzipcode ;
		/// <summary>
		/// Context store for names set through SetContextValue. ICT_PARENTOU, ICT_PARENTCOMPONENT
		/// and ICT_LAUNCHINGOU do not enter it that way, because they are kept in the rvwrt_
		/// controls. It is passed by ref to most callout hooks, so a hook may add or change
		/// entries.
		/// </summary>
		private Dictionary<string, object> htContextItems ;
		/// <summary>
		/// Control with id "plfrt_glv_ctrlpublish" and its own view. It is cleared, identified and
		/// updated from postbacks like the others, but neither GetScreenData nor GetTaskData
		/// renders it.
		/// </summary>
		private Ramco.VW.RT.Web.Controls.Edit plfrt_glv_ctrlpublish ;
		private Plf.Ui.Ramco.Utility.DataDrivenTask oDDTask;

		/// <summary>
		/// Gives each control its id and control type, then hands over to the base class when
		/// iEDKEIExists is set. ResetControls calls this method again after clearing the controls,
		/// so it runs more than once on the same controls.
		/// </summary>
		private void InitializeControls()
		{
			if (this.bActEx)
			{
				this.objActEx.InitializeControls_Start(ref this.htContextItems) ;
			}

			try
			{

				// The second argument sets the control type: RTEDITEX for the three dsp fields,
				// RTEDITLONG for itk_longtext_01 and itk_text_01, RTCOMBO for the link selector,
				// RTMULTILINE for the grid and RTEDIT for the rest. The three report fields get
				// the ids "reportid", "reportparamvalue" and "reportpath".
				this.plfrt_glv_ctrlpublish.SetIdentity("plfrt_glv_ctrlpublish", ControlType.RTEDIT);
				this.m_contxtreportid.SetIdentity("reportid", ControlType.RTEDIT);
				this.m_contxtreportparamvalue.SetIdentity("reportparamvalue", ControlType.RTEDIT);
				this.m_contxtreportpath.SetIdentity("reportpath", ControlType.RTEDIT);
				this.m_condspfinancebook.SetIdentity("dspfinancebook", ControlType.RTEDITEX);
				this.m_condsppurpose.SetIdentity("dsppurpose", ControlType.RTEDITEX);
				this.m_condspschemecode.SetIdentity("dspschemecode", ControlType.RTEDITEX);
				this.m_conhdnguid.SetIdentity("hdnguid", ControlType.RTEDIT);
				this.m_conhdnhdnrt_stcontrol.SetIdentity("hdnhdnrt_stcontrol", ControlType.RTEDIT);
				this.m_conhdnhidden1.SetIdentity("hdnhidden1", ControlType.RTEDIT);
				this.m_conhdnhidden2.SetIdentity("hdnhidden2", ControlType.RTEDIT);
				this.m_conhdnhidden3.SetIdentity("hdnhidden3", ControlType.RTEDIT);
				this.m_conhdnhidden4.SetIdentity("hdnhidden4", ControlType.RTEDIT);
				this.m_conhdntimestamp.SetIdentity("hdntimestamp", ControlType.RTEDIT);
				this.m_conitk_date_01.SetIdentity("itk_date_01", ControlType.RTEDIT);
				this.m_conitk_date_02.SetIdentity("itk_date_02", ControlType.RTEDIT);
				this.m_conitk_datetime_01.SetIdentity("itk_datetime_01", ControlType.RTEDIT);
				this.m_conitk_datetime_02.SetIdentity("itk_datetime_02", ControlType.RTEDIT);
				this.m_conitk_longtext_01.SetIdentity("itk_longtext_01", ControlType.RTEDITLONG);
				this.m_conitk_numeric_01.SetIdentity("itk_numeric_01", ControlType.RTEDIT);
				this.m_conitk_numeric_02.SetIdentity("itk_numeric_02", ControlType.RTEDIT);
				this.m_conitk_numeric_03.SetIdentity("itk_numeric_03", ControlType.RTEDIT);
				this.m_conitk_numeric_04.SetIdentity("itk_numeric_04", ControlType.RTEDIT);
				this.m_conitk_select_link.SetIdentity("itk_select_link", ControlType.RTCOMBO);
				this.m_conitk_text_01.SetIdentity("itk_text_01", ControlType.RTEDITLONG);
				this.m_conitk_text_02.SetIdentity("itk_text_02", ControlType.RTEDIT);
				this.m_conitk_text_03.SetIdentity("itk_text_03", ControlType.RTEDIT);
				this.m_conitk_text_04.SetIdentity("itk_text_04", ControlType.RTEDIT);
				this.m_conitk_text_05.SetIdentity("itk_text_05", ControlType.RTEDIT);
				this.m_conmlsearchresults1.SetIdentity("mlsearchresults1", ControlType.RTMULTILINE);
				this.m_contxtcity.SetIdentity("txtcity", ControlType.RTEDIT);
				this.m_contxtcustomercode.SetIdentity("txtcustomercode", ControlType.RTEDIT);
				this.m_contxtcustomername.SetIdentity("txtcustomername", ControlType.RTEDIT);
				this.m_contxtproperty.SetIdentity("txtproperty", ControlType.RTEDIT);
				this.m_contxtreferencecode.SetIdentity("txtreferencecode", ControlType.RTEDIT);
				this.m_contxtstate.SetIdentity("txtstate", ControlType.RTEDIT);
				this.m_contxtzipcode.SetIdentity("txtzipcode", ControlType.RTEDIT);

				// Base initialisation runs after this class has set its own identities, so the
				// base code sees them already in place.
				if (this.iEDKEIExists) 
				{
	
					base.InitializeControls();

				}

				if (this.bActEx)
				{
					this.objActEx.InitializeControls_End(ref this.htContextItems) ;
				}
			}

			catch (System.Exception e)
			{
				if (this.bActEx)
				{
					this.objActEx.InitializeControls_ErrHdlr(ref this.htContextItems, ref e) ;
				}
				// Records the error in the session messages under code "ILBO0001" before
				// rethrowing. The other entry points do the same with their own fixed codes, and
				// some sync and async pairs share a code.
				this.FillMessageObject("helponreferencecode : InitializeControls()", "ILBO0001", e.Message);
				throw new System.Exception(e.Message, e);
			}
		}


		/// <summary>
		/// Empties every control except the three rvwrt_ context holders, then reruns
		/// InitializeControls. The parent and launching values stored through SetContextValue
		/// therefore survive a reset, and htContextItems is not touched either; only screen data is
		/// cleared.
		/// </summary>
		public override void ResetControls()
		{
			if (this.bActEx)
			{
				this.objActEx.ResetControls_Start(ref this.htContextItems) ;
			}

			try
			{
				this.m_contxtreportid.Clear();
				this.m_contxtreportparamvalue.Clear();
				this.m_contxtreportpath.Clear();
				this.m_condspfinancebook.Clear();
				this.m_condsppurpose.Clear();
				this.m_condspschemecode.Clear();
				this.m_conhdnguid.Clear();
				this.m_conhdnhdnrt_stcontrol.Clear();
				this.m_conhdnhidden1.Clear();
				this.m_conhdnhidden2.Clear();
				this.m_conhdnhidden3.Clear();
				this.m_conhdnhidden4.Clear();
				this.m_conhdntimestamp.Clear();
				this.m_conitk_date_01.Clear();
				this.m_conitk_date_02.Clear();
				this.m_conitk_datetime_01.Clear();
				this.m_conitk_datetime_02.Clear();
				this.m_conitk_longtext_01.Clear();
				this.m_conitk_numeric_01.Clear();
				this.m_conitk_numeric_02.Clear();
				this.m_conitk_numeric_03.Clear();
				this.m_conitk_numeric_04.Clear();
				this.m_conitk_select_link.Clear();
				this.m_conitk_text_01.Clear();
				this.m_conitk_text_02.Clear();
				this.m_conitk_text_03.Clear();
				this.m_conitk_text_04.Clear();
				this.m_conitk_text_05.Clear();
				this.m_conmlsearchresults1.Clear();
				this.m_contxtcity.Clear();
				this.m_contxtcustomercode.Clear();
				this.m_contxtcustomername.Clear();
				this.m_contxtproperty.Clear();
				this.m_contxtreferencecode.Clear();
				this.m_contxtstate.Clear();
				this.m_contxtzipcode.Clear();
				this.plfrt_glv_ctrlpublish.Clear();

				InitializeControls();
				if (this.bActEx)
				{
					this.objActEx.ResetControls_End(ref this.htContextItems) ;
				}
			}
			catch (System.Exception e)
			{
				if (this.bActEx)
				{
					this.objActEx.ResetControls_ErrHdlr(ref this.htContextItems, ref e) ;
				}
				this.FillMessageObject("helponreferencecode : ResetControls()", "ILBO0002", e.Message);
				throw new System.Exception(e.Message, e);
			}
		}
	

		/// <summary>
		/// Registers the data views each control exposes, each with a data type and, for numeric
		/// views, a precision read from the session context. The boolean second argument is false
		/// for the three report views, the combo's hidden-value view, the three rvwrt_ holders and
		/// plfrt_glv_ctrlpublish, and true for every other view.
		/// </summary>
		private void AddViewInfo()
		{
			if (this.bActEx)
			{
				this.objActEx.AddViewInfo_Start(ref this.htContextItems) ;
			}

			try
			{
				// The session context is fetched here so that numeric views can read their
				// precision names and the closing hooks can receive it by ref.
				ISessionManager oTempSessionManager = (ISessionManager) HttpContext.Current.Session["SessionManager"];
				IContext oLocalContext = oTempSessionManager.GetContextObject();
			
				this.m_contxtreportid.AddView("txtreportid", false, "char", string.Empty, string.Empty);
				this.m_contxtreportparamvalue.AddView("txtreportparamvalue", false, "char", string.Empty, string.Empty);
				this.m_contxtreportpath.AddView("txtreportpath", false, "char", string.Empty, string.Empty);
				this.m_condspfinancebook.AddView("dspfinancebook", true, "char", string.Empty, string.Empty);
				this.m_condsppurpose.AddView("dsppurpose", true, "char", string.Empty, string.Empty);
				this.m_condspschemecode.AddView("dspschemecode", true, "char", string.Empty, string.Empty);
				this.m_conhdnguid.AddView("hdnguid", true, "char", string.Empty, string.Empty);
				this.m_conhdnhdnrt_stcontrol.AddView("hdnhdnrt_stcontrol", true, "char", string.Empty, string.Empty);
				this.m_conhdnhidden1.AddView("hdnhidden1", true, "char", string.Empty, string.Empty);
				this.m_conhdnhidden2.AddView("hdnhidden2", true, "char", string.Empty, string.Empty);
				this.m_conhdnhidden3.AddView("hdnhidden3", true, "char", string.Empty, string.Empty);
				this.m_conhdnhidden4.AddView("hdnhidden4", true, "char", string.Empty, string.Empty);
				// hdntimestamp is the only view typed "integer"; the date and date-time fields
				// below use "date" and "date-time".
				this.m_conhdntimestamp.AddView("hdntimestamp", true, "integer", string.Empty, string.Empty);
				this.m_conitk_date_01.AddView("itk_date_01", true, "date", string.Empty, string.Empty);
				this.m_conitk_date_02.AddView("itk_date_02", true, "date", string.Empty, string.Empty);
				this.m_conitk_datetime_01.AddView("itk_datetime_01", true, "date-time", string.Empty, string.Empty);
				this.m_conitk_datetime_02.AddView("itk_datetime_02", true, "date-time", string.Empty, string.Empty);
				this.m_conitk_longtext_01.AddView("itk_longtext_01", true, "char", string.Empty, string.Empty);
				// Precision comes from the context names SCT_ITKPR_1_PRECISION to
				// SCT_ITKPR_4_PRECISION. The cast accepts null, but a non-string value throws
				// InvalidCastException, which the catch wraps. The service bindings give the same
				// items the precision keys "ITKPR_1" to "ITKPR_4".
				this.m_conitk_numeric_01.AddView("itk_numeric_01", true, "numeric", string.Empty, (string)oLocalContext.GetContextValue("SCT_ITKPR_1_PRECISION"));
				this.m_conitk_numeric_02.AddView("itk_numeric_02", true, "numeric", string.Empty, (string)oLocalContext.GetContextValue("SCT_ITKPR_2_PRECISION"));
				this.m_conitk_numeric_03.AddView("itk_numeric_03", true, "numeric", string.Empty, (string)oLocalContext.GetContextValue("SCT_ITKPR_3_PRECISION"));
				this.m_conitk_numeric_04.AddView("itk_numeric_04", true, "numeric", string.Empty, (string)oLocalContext.GetContextValue("SCT_ITKPR_4_PRECISION"));
				this.m_conitk_select_link.AddView("itk_select_link", true, "char", string.Empty, string.Empty);
				// The combo has two views: "itk_select_link" for the visible text and
				// "itk_select_link_hv" for the hidden key. GetScreenData fills both lists at the
				// same index, and the "tskstdlink" task reads the key from the hidden view.
				this.m_conitk_select_link.AddView("itk_select_link_hv", false, "char", string.Empty, string.Empty);
				this.m_conitk_text_01.AddView("itk_text_01", true, "char", string.Empty, string.Empty);
				this.m_conitk_text_02.AddView("itk_text_02", true, "char", string.Empty, string.Empty);
				this.m_conitk_text_03.AddView("itk_text_03", true, "char", string.Empty, string.Empty);
				this.m_conitk_text_04.AddView("itk_text_04", true, "char", string.Empty, string.Empty);
				this.m_conitk_text_05.AddView("itk_text_05", true, "char", string.Empty, string.Empty);
				// Grid columns are named by number. Columns "1" to "7" are display-only and "8" to
				// "13" are edit boxes. The services map refcode to 1, custcode to 2, custname to
				// 3, city1 to 4, state1 to 5, zipcode1 to 6, property_ml to 7, the three grid
				// texts to 8, 9 and 10, the grid date to 11, and the two grid numerics to 12 and
				// 13.
				this.m_conmlsearchresults1.AddView("1", true, "char", string.Empty, string.Empty);

				// A page holds 24 rows, and 8 of them show at once, so one full page spans three
				// visible windows of rows.
				this.m_conmlsearchresults1.SetPageRowCount(24);
				this.m_conmlsearchresults1.SetVisibleRowCount(8);
				this.m_conmlsearchresults1.SetColumnProperties("1", "displayonly", "");

                // The edit-box columns 8 to 13 are sent as hidden by the default launch content
                // that GetScreenData uses when no stored layout exists.
                this.m_conmlsearchresults1.AddView("10", true, "char", string.Empty, string.Empty);
				this.m_conmlsearchresults1.SetColumnProperties("10", "editbox", "");

                this.m_conmlsearchresults1.AddView("11", true, "date", string.Empty, string.Empty);
				this.m_conmlsearchresults1.SetColumnProperties("11", "editbox", "");

                // The grid numeric precisions come from SCT_ITKPR_G1_PRECISION and
                // SCT_ITKPR_G2_PRECISION. They pair with the keys "ITKPR_G1" and "ITKPR_G2" that
                // the service bindings use for columns 12 and 13.
                this.m_conmlsearchresults1.AddView("12", true, "numeric", string.Empty, (string)oLocalContext.GetContextValue("SCT_ITKPR_G1_PRECISION"));
				this.m_conmlsearchresults1.SetColumnProperties("12", "editbox", "");

                this.m_conmlsearchresults1.AddView("13", true, "numeric", string.Empty, (string)oLocalContext.GetContextValue("SCT_ITKPR_G2_PRECISION"));
				this.m_conmlsearchresults1.SetColumnProperties("13", "editbox", "");
				this.m_conmlsearchresults1.AddView("2", true, "char", string.Empty, string.Empty);
				this.m_conmlsearchresults1.SetColumnProperties("2", "displayonly", "");
				this.m_conmlsearchresults1.AddView("3", true, "char", string.Empty, string.Empty);
				this.m_conmlsearchresults1.SetColumnProperties("3", "displayonly", "");
				this.m_conmlsearchresults1.AddView("4", true, "char", string.Empty, string.Empty);
				this.m_conmlsearchresults1.SetColumnProperties("4", "displayonly", "");
				this.m_conmlsearchresults1.AddView("5", true, "char", string.Empty, string.Empty);
				this.m_conmlsearchresults1.SetColumnProperties("5", "displayonly", "");
				this.m_conmlsearchresults1.AddView("6", true, "char", string.Empty, string.Empty);
				this.m_conmlsearchresults1.SetColumnProperties("6", "displayonly", "");
				this.m_conmlsearchresults1.AddView("7", true, "char", string.Empty, string.Empty);
				this.m_conmlsearchresults1.SetColumnProperties("7", "displayonly", "");

                this.m_conmlsearchresults1.AddView("8", true, "char", string.Empty, string.Empty);
				this.m_conmlsearchresults1.SetColumnProperties("8", "editbox", "");

                this.m_conmlsearchresults1.AddView("9", true, "char", string.Empty, string.Empty);
				this.m_conmlsearchresults1.SetColumnProperties("9", "editbox", "");
				this.m_contxtcity.AddView("txtcity", true, "char", string.Empty, string.Empty);
				this.m_contxtcustomercode.AddView("txtcustomercode", true, "char", string.Empty, string.Empty);
				this.m_contxtcustomername.AddView("txtcustomername", true, "char", string.Empty, string.Empty);
				this.m_contxtproperty.AddView("txtproperty", true, "char", string.Empty, string.Empty);
				this.m_contxtreferencecode.AddView("txtreferencecode", true, "char", string.Empty, string.Empty);
				this.m_contxtstate.AddView("txtstate", true, "char", string.Empty, string.Empty);
				this.m_contxtzipcode.AddView("txtzipcode", true, "char", string.Empty, string.Empty);
				// Views for the three context holders. Their values come from SetContextValue, and
				// rvwrt_lctxt_ou can also be set by SetDataItem item "csou".
				this.m_conrvwrt_lctxt_ou.AddView("rvwrt_lctxt_ou", false, "char", string.Empty, string.Empty);
				this.m_conrvwrt_cctxt_ou.AddView("rvwrt_cctxt_ou", false, "char", string.Empty, string.Empty);
				this.m_conrvwrt_cctxt_component.AddView("rvwrt_cctxt_component", false, "char", string.Empty, string.Empty);

				// Base views are added after this class's own views and before
				// plfrt_glv_ctrlpublish, whose view is registered last.
				if (this.iEDKEIExists)
				{
					base.AddViewInfo();
				}


				this.plfrt_glv_ctrlpublish.AddView("plfrt_glv_ctrlpublish", false, "char", string.Empty, string.Empty);

				if (this.bActEx)
				{
					// The two hooks receive the same arguments one after the other. Each can swap
					// the session manager or context by ref, but this method does not use either
					// afterwards.
					this.objActEx.AddViewInfo_After_Context(ref this.htContextItems, ref oTempSessionManager, ref oLocalContext) ;
				}

				if (this.bActEx)
				{
					this.objActEx.AddViewInfo_End(ref this.htContextItems, ref oTempSessionManager, ref oLocalContext) ;
				}

			}
			catch (System.Exception e)
			{
				// Unlike the other entry points, this catch calls no callout error hook. It only
				// records "ILBO0003" and rethrows.
				this.FillMessageObject("helponreferencecode : AddViewInfo()", "ILBO0003", e.Message);
				throw new System.Exception(e.Message, e);
			}

		}


		/// <summary>
		/// Looks up a control by its id after lower-casing it, so "TxtCity" and "txtcity" return
		/// the same field. GetControl_Start runs first and may rewrite sControlID by ref. An
		/// unknown id goes to the base class when iEDKEIExists is set; otherwise "Invalid
		/// ControlID" is thrown, logged as "ILBO0004" and rethrown wrapped.
		/// </summary>
		public override IControl GetControl(string sControlID)
		{
			if (this.bActEx)
			{
				objActEx.GetControl_Start(ref this.htContextItems, ref sControlID) ;
			}

			try
			{
				switch (sControlID.ToLower())
				{
					case "txtreportid":
						 return m_contxtreportid;
					case "txtreportparamvalue":
						 return m_contxtreportparamvalue;
					case "txtreportpath":
						 return m_contxtreportpath;
					case "dspfinancebook":
						 return m_condspfinancebook;
					case "dsppurpose":
						 return m_condsppurpose;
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
					case "txtcity":
						 return m_contxtcity;
					case "txtcustomercode":
						 return m_contxtcustomercode;
					case "txtcustomername":
						 return m_contxtcustomername;
					case "txtproperty":
						 return m_contxtproperty;
					case "txtreferencecode":
						 return m_contxtreferencecode;
					case "txtstate":
						 return m_contxtstate;
					case "txtzipcode":
						 return m_contxtzipcode;
					case "plfrt_glv_ctrlpublish":
						 return plfrt_glv_ctrlpublish;
					case "rvwrt_cctxt_component":
						 return m_conrvwrt_cctxt_component;
					case "rvwrt_cctxt_ou":
						 return m_conrvwrt_cctxt_ou;
					case "rvwrt_lctxt_ou":
						 return m_conrvwrt_lctxt_ou;
					default:
						if (this.iEDKEIExists) 
						{
							return base.GetControl(sControlID);
						}
						else
						{
							throw new System.Exception("Invalid ControlID");
						}
			
				}
			}
			catch (System.Exception e)
			{
				if (this.bActEx)
				{
					objActEx.GetControl_ErrHdlr(ref this.htContextItems, ref sControlID, ref e) ;
				}
				this.FillMessageObject("helponreferencecode : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
				throw new System.Exception(e.Message, e);
			}
		}


		/// <summary>
		/// Returns one value from a selected grid row for link "335057". nInstance is passed to
		/// GetNthSelectedRow, and the row index it returns is used to read a column: custcode from
		/// column "2", custname from "3" and refcode from "1". Any other item name on this link
		/// returns an empty string. An unknown link goes to the base class, or throws "Invalid
		/// LinkID".
		/// </summary>
		public override string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
		{
			long lInstance;
			string sReturn;
			try
			{
				if (this.bActEx)
				{
					// The start hook can rewrite the link, item and instance by ref before the
					// switch, so the switch uses the hook's values.
					this.objActEx.GetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref this.htContextItems) ;
				}

				// Link ids and item names are compared exactly, without lower-casing, unlike
				// GetControl.
				switch(sLinkID)
				{
					case "335057":
					{
						switch(sDataItemName)
						{
							case "custcode":
								 lInstance = m_conmlsearchresults1.GetNthSelectedRow(nInstance);
								 sReturn = m_conmlsearchresults1.GetControlValue("2", lInstance);
								 break;
							case "custname":
								 lInstance = m_conmlsearchresults1.GetNthSelectedRow(nInstance);
								 sReturn = m_conmlsearchresults1.GetControlValue("3", lInstance);
								 break;
							case "refcode":
								 lInstance = m_conmlsearchresults1.GetNthSelectedRow(nInstance);
								 sReturn = m_conmlsearchresults1.GetControlValue("1", lInstance);
								 break;
							default:
								 sReturn = String.Empty;
								 break;
						}
						break;
					}
					default:
						if (this.iEDKEIExists) 
						{
							sReturn = base.GetDataItem(sLinkID, sDataItemName, nInstance);
						}
						else
						{
							throw new System.Exception("Invalid LinkID");
						}
						break;
				}
			}
			catch (System.Exception e)
			{
				if (this.bActEx)
				{
					objActEx.GetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref this.htContextItems, ref e) ;
				}
				// The logged text includes the link, item and instance, under code "ILBO0005".
				this.FillMessageObject("helponreferencecode : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
				throw new System.Exception(e.Message, e);
			}
			return sReturn;
		}


		/// <summary>
		/// Reports how many instances a data item has for link "335057". All three known items
		/// return the number of selected grid rows, so a caller reading custcode, custname and
		/// refcode gets the same count for each. For example, with four rows selected each returns
		/// 4, and any other item name returns 0.
		/// </summary>
		public override long GetDataItemInstances(string sLinkID, string sDataItemName)
		{
			long lInstances;
			try
			{
				if (this.bActEx)
				{
					this.objActEx.GetDataItemInstances_Start(ref sLinkID, ref sDataItemName, ref this.htContextItems) ;
				}

				switch(sLinkID)
				{
					case "335057":
					{
						switch(sDataItemName)
						{
							case "custcode":
								 lInstances = m_conmlsearchresults1.GetNumSelectedRows();
								 break;
							case "custname":
								 lInstances = m_conmlsearchresults1.GetNumSelectedRows();
								 break;
							case "refcode":
								 lInstances = m_conmlsearchresults1.GetNumSelectedRows();
								 break;
							default:
								 lInstances = 0;
								 break;
						}
						break;
					}
					default:
						if (this.iEDKEIExists) 
						{
							lInstances = base.GetDataItemInstances(sLinkID, sDataItemName);
						}
						else
						{
							throw new System.Exception("Invalid LinkID");
						}
						break;
				}
			}
			catch (System.Exception e)
			{
				if (this.bActEx)
				{
					objActEx.GetDataItemInstances_ErrHdlr(ref sLinkID, ref sDataItemName, ref this.htContextItems, ref e) ;
				}
				this.FillMessageObject("helponreferencecode : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
				throw new System.Exception(e.Message, e);
			}
			return lInstances;
		}


		/// <summary>
		/// Writes incoming values for link "335057" into this screen. Plain items go to header
		/// controls at instance 0. The items city1, state1 and zipcode1 go to grid columns "4", "5"
		/// and "6" of row nInstance. Item names not listed are ignored without error.
		/// SetDataItem_End runs only when nothing threw.
		/// </summary>
		public override void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
		{
			try
			{
				if (this.bActEx)
				{
					this.objActEx.SetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref this.htContextItems) ;
				}

				switch(sLinkID)
				{
					case "335057":
					{
						switch(sDataItemName)
						{
							case "city":
								m_contxtcity.SetControlValue("txtcity", sValue, 0);
								break;
							case "city1":
								// Each grid write first clears the row's "modeflag" value. The
								// search service reads modeflag back as an IN column of the grid
								// segment.
								m_conmlsearchresults1.SetPagedControlValue("modeflag", string.Empty, nInstance);
								m_conmlsearchresults1.SetControlValue("4", sValue, nInstance);
								break;
							case "csou":
								// "csou" fills the launching-unit holder that
								// GetContextValue("ICT_LAUNCHINGOU") reads back.
								m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", sValue, 0);
								break;
							case "customercode":
								m_contxtcustomercode.SetControlValue("txtcustomercode", sValue, 0);
								break;
							case "customername":
								m_contxtcustomername.SetControlValue("txtcustomername", sValue, 0);
								break;
							case "financebook":
								m_condspfinancebook.SetControlValue("dspfinancebook", sValue, 0);
								break;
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
							case "purpose":
								m_condsppurpose.SetControlValue("dsppurpose", sValue, 0);
								break;
							case "referencecode":
								m_contxtreferencecode.SetControlValue("txtreferencecode", sValue, 0);
								break;
							case "schemecode":
								m_condspschemecode.SetControlValue("dspschemecode", sValue, 0);
								break;
							case "state":
								m_contxtstate.SetControlValue("txtstate", sValue, 0);
								break;
							case "state1":
								m_conmlsearchresults1.SetPagedControlValue("modeflag", string.Empty, nInstance);
								m_conmlsearchresults1.SetControlValue("5", sValue, nInstance);
								break;
							case "timestamp":
								m_conhdntimestamp.SetControlValue("hdntimestamp", sValue, 0);
								break;
							case "zipcode":
								m_contxtzipcode.SetControlValue("txtzipcode", sValue, 0);
								break;
							case "zipcode1":
								m_conmlsearchresults1.SetPagedControlValue("modeflag", string.Empty, nInstance);
								m_conmlsearchresults1.SetControlValue("6", sValue, nInstance);
								break;
						}


						break;
					}
					// For any other link, the base class gets the value first when iEDKEIExists is
					// set. The extension and dynamic-link helpers then each get it too, if
					// enabled. No "Invalid LinkID" is thrown here, so an unknown link is ignored
					// when all three are off. For link "335057" neither helper is called.
					default:
						if (this.iEDKEIExists) 
						{
							base.SetDataItem(sLinkID, sDataItemName, nInstance, sValue);
						}
						

						if ( bCE )
						{
							this.oCE.SetCEDataItem(this, "ims_cdcnadddcn", "helponreferencecode", sLinkID, sDataItemName, nInstance, sValue);
						}
					
						if ( bLink ) 
						{
							this.oDlink.SetDynamicLinkDataItem(this, "ims_cdcnadddcn", "helponreferencecode", sLinkID, sDataItemName, nInstance, sValue);
						}


						break;
				}
				
				if (this.bActEx)
				{
					objActEx.SetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref this.htContextItems) ;
				}
			}
			catch (System.Exception e)
			{
				if (this.bActEx)
				{
					objActEx.SetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref this.htContextItems, ref e) ;
				}
				// The logged text includes the value being written, under code "ILBO0007".
				this.FillMessageObject("helponreferencecode : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
				throw new System.Exception(e.Message, e);
			}
		}


		/// <summary>
		/// Returns a global variable from the base class when iEDKEIExists is set, and null
		/// otherwise. The hook can rewrite the name by ref before the lookup. This catch calls no
		/// callout error hook.
		/// </summary>
		public override IGlobalVariable  GetVariable(string sVariable)
		{
			try
			{
				if (this.bActEx)
				{
					objActEx.GetVariable(ref sVariable, ref this.htContextItems) ;
				}

				if (this.iEDKEIExists) 
				{
					return base.GetVariable(sVariable);
				}
				else
				{
					return null;
				}
			}
			catch (System.Exception e)
			{
				this.FillMessageObject("helponreferencecode : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", e.Message);
				throw new System.Exception(e.Message, e);
			}
		}


		/// <summary>
		/// Runs a screen task chosen by event name and reports whether it completed. The report and
		/// search tasks return from inside their own case. The two link tasks return their helper's
		/// result when enabled; otherwise they fall through to PerformTask_End and return true.
		/// Unlike the other entry points, an exception here is not rethrown: it is logged as
		/// "ILBO0009" and the method returns false.
		/// </summary>
		public override bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
		{
			sTargetURL = string.Empty;
			string sReportID = string.Empty;
			string sReportParamValue = string.Empty;
			string sReportPath = string.Empty;
            long lSubscriptionID = 0;
            bool bTaskStatus = false;

            IDataBroker oDataBroker;
            IScreenObjectLauncher oScreenLauncher;
			IReportManager oReportManager;
			IMessage oMessage;
			IContext oContext;
			ISessionManager oSessionManager;
			bool bIsPerformTask;

			try
			{

				if (this.bActEx)
				{
					objActEx.PerformTask_Start(sControlID, sEventName, sEventDetails, ref sTargetURL, ref this.htContextItems) ;
				}

				// The extension link id and the dynamic event name are emptied at the start of
				// every task. The "tskstdlink" case sets the event name again below.
				if (bCE)
				{
					this.SetContextValue("ICT_CONTROLEXT_LINKID", string.Empty);
				}
				
				if (bLink)
				{
					this.SetContextValue("ICT_DYNAMIC_EVENTNAME", string.Empty);
				}
				
				oSessionManager = (ISessionManager) HttpContext.Current.Session["SessionManager"];
				oDataBroker = oSessionManager.GetDataBroker();
				oScreenLauncher = oSessionManager.GetScreenObjectLauncher();
				oMessage = oSessionManager.GetMessageObject();
				oReportManager = (IReportManager) oSessionManager.GetContextObject();
				oContext = oSessionManager.GetContextObject();

                switch(sEventName)
				{
					// Report task. It subscribes a link to the "ezreports" screen and asks the
					// report helper for the id, parameter value and path. It writes those to the
					// three report edits and subscribes them as IN data for the link, naming those
					// edits as the sources. It then launches the screen and returns its URL in
					// sTargetURL. The controls get their values before the launch.
					case "tskstdezreport":
                    {
						oContext.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
					
						// The link is subscribed before any data, because each SubscribeData call
						// below needs the subscription id returned here.
						lSubscriptionID = oDataBroker.SubscribeLink("ims_cdcnadddcn", "helponreferencecode", "ezreports", "ezreports", "12429");
					
                        oReportCtrl.PopulateReportParameter(this, "NCDCN", "ims_cdcnadddcn", "helponreferencecode", sEventDetails, ref sReportID, ref sReportParamValue, ref sReportPath);
				
						m_contxtreportid.SetControlValue("txtreportid", sReportID);
						m_contxtreportparamvalue.SetControlValue("txtreportparamvalue", sReportParamValue);
						m_contxtreportpath.SetControlValue("txtreportpath", sReportPath);
					
						oDataBroker.SubscribeData(lSubscriptionID, "reportid", FlowAttribute.IN, false, "helponreferencecode", "txtreportid", "txtreportid");
                        oDataBroker.SubscribeData(lSubscriptionID, "reportparamvalue", FlowAttribute.IN, false, "helponreferencecode", "txtreportparamvalue", "txtreportparamvalue");
                        oDataBroker.SubscribeData(lSubscriptionID, "reportpath", FlowAttribute.IN, false, "helponreferencecode", "txtreportpath", "txtreportpath");
					
						sTargetURL = oScreenLauncher.LaunchScreenObject("ezreports", "ezreports", "ims_cdcnadddcn", "helponreferencecode", sControlID);
                        return true;
                    }
					
					// Search task. It records the last task type as "TRANS", runs the search
					// service between the callout's context and service hooks, and returns the
					// service outcome. PerformTask_End is not reached for this task.
					case "cdcmaieensearchtr":
					{
							oContext.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");

							if (this.bActEx)
							{
								objActEx.PerformTask_After_Context(sControlID, sEventName, sEventDetails, ref sTargetURL, ref this.htContextItems, ref oContext, ref oSessionManager, ref oMessage, ref oScreenLauncher, ref oDataBroker) ;
							}

							if (this.bActEx)
							{
								objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, ref sTargetURL, ref this.htContextItems, ref oContext, ref oSessionManager, ref oMessage, ref oScreenLauncher, ref oDataBroker) ;
							}

							bTaskStatus = this.ExecuteService("cdchlprefsrsearch");

							if (this.bActEx)
							{
								objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, ref sTargetURL, ref this.htContextItems, ref oContext, ref oSessionManager, ref oMessage, ref oScreenLauncher, ref oDataBroker, ref bTaskStatus) ;
							}
							
							return bTaskStatus;
					}

					// Runs an extension task only when bCE is set, returning its result. Otherwise
					// it breaks out of the switch, and the method ends with true.
					case "tskstdclink":
					{
						sTargetURL = string.Empty;

						if ( bCE )
						{
							return oCE.ExecuteCETask(this, "ims_cdcnadddcn", "helponreferencecode", sControlID, sEventDetails, ref sTargetURL);
						}
						break;
					}
					// The event name stored for the dynamic link is the hidden key of the combo's
					// current selection, which GetScreenData filled from the dynamic task table.
					// The same key chooses the task to run.
					case "tskstdlink":
					{
						sTargetURL = string.Empty;

						if ( bLink )
						{
							this.SetContextValue("ICT_DYNAMIC_EVENTNAME", m_conitk_select_link.GetControlValue("itk_select_link_hv"));
							return this.oDlink.ExecuteDynamicLinkTask("ims_cdcnadddcn", "helponreferencecode", sControlID, m_conitk_select_link.GetControlValue("itk_select_link_hv"), string.Empty, ref sTargetURL);
						}
						break;
					}
							// Unknown events go to the base class when iEDKEIExists is set.
							// Otherwise nothing runs and the method still returns true.
							default:
						if (this.iEDKEIExists) 
						{
							return base.PerformTask(sControlID, sEventName, sEventDetails, out sTargetURL);
						}
						break;
				}
					
				if (this.bActEx)
				{
					objActEx.PerformTask_End(sControlID, sEventName, sEventDetails, ref sTargetURL, ref this.htContextItems, ref oContext, ref oSessionManager, ref oMessage, ref oScreenLauncher, ref oDataBroker, ref bTaskStatus) ;
				}
				bIsPerformTask = true;
			}
			catch (System.Exception e)
			{
				if (this.bActEx)
				{
					objActEx.PerformTask_ErrHdlr(sControlID, sEventName, sEventDetails, ref sTargetURL, ref this.htContextItems, ref e) ;
				}
				this.FillMessageObject("helponreferencecode : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
				bIsPerformTask = false;
			}

			return bIsPerformTask;
		}


        /// <summary>
        /// Starts a task without blocking and returns the IAsyncResult that EndPerformTask later
        /// receives. It switches on reqState.TaskName. The report task launches through
        /// BeginLaunchScreenObject, and the search task sets the service name and calls
        /// BeginExecuteService. The two link tasks complete at once with an empty response; their
        /// work happens in EndPerformTask. An unknown task without iEDKEIExists completes with a
        /// null response.
        /// </summary>
        public override IAsyncResult BeginPerformTask(AsyncCallback cb, VWRequestState reqState)
        {

            string sReportID = string.Empty;
            string sReportParamValue = string.Empty;
            string sReportPath = string.Empty;
            long lSubscriptionID = 0;
            IAsyncResult ar;

            IDataBroker oDataBroker;
            IScreenObjectLauncher oScreenLauncher;
            IReportManager oReportManager;
            IMessage oMessage;
            IContext oContext;
            ISessionManager oSessionManager;

            try
            {
                if (this.bActEx)
                {
                    objActEx.BeginPerformTask_Start(cb, reqState, ref this.htContextItems);
                }

                if (bCE)
                {
                    this.SetContextValue("ICT_CONTROLEXT_LINKID", string.Empty);
                }

                if (bLink)
                {
                    this.SetContextValue("ICT_DYNAMIC_EVENTNAME", string.Empty);
                }

                oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                oDataBroker = oSessionManager.GetDataBroker();
                oScreenLauncher = oSessionManager.GetScreenObjectLauncher();
                oMessage = oSessionManager.GetMessageObject();
                oReportManager = (IReportManager)oSessionManager.GetContextObject();
                oContext = oSessionManager.GetContextObject(); 

                switch (reqState.TaskName)
				{
					case "tskstdezreport":
                    {
						oContext.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
						lSubscriptionID = oDataBroker.SubscribeLink("ims_cdcnadddcn", "helponreferencecode", "ezreports", "ezreports", "12429");
                        oReportCtrl.PopulateReportParameter(this, "NCDCN", "ims_cdcnadddcn", "helponreferencecode", reqState.EventDetails, ref sReportID, ref sReportParamValue, ref sReportPath);
						
						m_contxtreportid.SetControlValue("txtreportid", sReportID);
						m_contxtreportparamvalue.SetControlValue("txtreportparamvalue", sReportParamValue);
						m_contxtreportpath.SetControlValue("txtreportpath", sReportPath);
						
						oDataBroker.SubscribeData(lSubscriptionID, "reportid", FlowAttribute.IN, false, "helponreferencecode", "txtreportid", "txtreportid");
                        oDataBroker.SubscribeData(lSubscriptionID, "reportparamvalue", FlowAttribute.IN, false, "helponreferencecode", "txtreportparamvalue", "txtreportparamvalue");
                        oDataBroker.SubscribeData(lSubscriptionID, "reportpath", FlowAttribute.IN, false, "helponreferencecode", "txtreportpath", "txtreportpath");

						// The traversal records the source and target screens on the request state
						// before the asynchronous launch.
						reqState.SetTraversal("ezreports", "ezreports", "ims_cdcnadddcn", "helponreferencecode");
                        ar = oScreenLauncher.BeginLaunchScreenObject(cb, reqState);
						break;
                    }
					
					case "cdcmaieensearchtr":
					{
							oContext.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");

							if (this.bActEx)
							{
								objActEx.BeginPerformTask_After_Context(cb, reqState, ref this.htContextItems, ref oContext,
									ref oSessionManager, ref oMessage, ref oScreenLauncher, ref oDataBroker);
										
							}

							if (this.bActEx)
							{
								objActEx.BeginPerformTask_Before_ExecuteService(cb, reqState, ref this.htContextItems, ref oContext,
										ref oSessionManager, ref oMessage, ref oScreenLauncher, ref oDataBroker);
							}
						 
							// BeginExecuteService and EndExecuteService switch on the service name
							// set here. The transaction scope is set to 0, whereas
							// BeginPreProcess3 uses TransactionScope.TASK.
							reqState.ServiceName = "cdchlprefsrsearch";
                            reqState.TransactionScope = 0;

                            ar = this.BeginExecuteService(cb, reqState);
						break;
					}

					case "tskstdclink":
					{
                        // A fresh VWResponseState is completed here so that EndPerformTask has a
                        // response state to carry the target URL of the extension or link task.
                        ar = oSessionManager.SetAsyncCompleted(new VWResponseState());
						break;
					}
					case "tskstdlink":
					{
                       ar = oSessionManager.SetAsyncCompleted(new VWResponseState());
						break;
					}
					default:
                       if (this.iEDKEIExists)
                       {
                           ar = base.BeginPerformTask(cb, reqState);
                       }
                       else
                       {
                       ar = oSessionManager.SetAsyncCompleted(null);
                       }
						break;
				}
			}
                
            catch (System.Exception e)
            {
                if (this.bActEx)
                {
                    objActEx.BeginPerformTask_ErrHdlr(cb, reqState, ref htContextItems, ref e);
                }
                this.FillMessageObject("helponreferencecode : BeginPerformTask(sControlID = \"" + reqState.Control + "\",  sEventName = \"" + reqState.EventName + "\", sEventDetails = \"" + reqState.EventDetails + "\")", "ILBO0009", e.Message);
                // After logging code "ILBO0009", this rethrows the caught exception object itself,
                // not a wrapped copy as most other entry points do.
                throw e;
            }
            return ar;
        }


        /// <summary>
        /// Finishes a task started by BeginPerformTask. ar must be the VWAsyncResult created for
        /// that request: its AsyncState supplies the request state, and its ResponseState receives
        /// the target URL. The report and search tasks end their asynchronous operation here, and
        /// the two link tasks do their actual work here. Any exception is logged as "ILBO0009" and
        /// the method returns false.
        /// </summary>
        public override bool EndPerformTask(IAsyncResult ar)
        {
            VWAsyncResult oVWAsyncResult = ar as VWAsyncResult;
            VWRequestState reqState = oVWAsyncResult.AsyncState as VWRequestState;
            string sReportID = string.Empty;
            string sReportParamValue = string.Empty;
            string sReportPath = string.Empty;
            VWResponseState resState;
            bool bTaskStatus = false;
            bool bIsPerformTask;
            
            IDataBroker oDataBroker;
            IScreenObjectLauncher oScreenLauncher;
            IReportManager oReportManager;
            IMessage oMessage;
            IContext oContext;
            ISessionManager oSessionManager;
            string sTargetURL;

            try
            {

                if (bCE)
                {
                    this.SetContextValue("ICT_CONTROLEXT_LINKID", string.Empty);
                }
                if (bLink)
                {
                    this.SetContextValue("ICT_DYNAMIC_EVENTNAME", string.Empty);
                }

                oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                oDataBroker = oSessionManager.GetDataBroker();
                oScreenLauncher = oSessionManager.GetScreenObjectLauncher();
                oMessage = oSessionManager.GetMessageObject();
                oReportManager = (IReportManager)oSessionManager.GetContextObject();
                oContext = oSessionManager.GetContextObject();
                // The link cases below write their target URL into this response state instead of
                // returning it.
                resState = oVWAsyncResult.ResponseState;

                switch (reqState.TaskName)
                {
					case "tskstdezreport":
                    {
						sTargetURL = oScreenLauncher.EndLaunchScreenObject(ar);
						return true;
                    }
					
					case "cdcmaieensearchtr":
					{
                        
						// Ends the search service, which also updates control state. The callout
						// may change bTaskStatus by ref before it is returned.
						bTaskStatus = this.EndExecuteService(ar);

						if (this.bActEx)
						{
							objActEx.EndPerformTask_After_ExecuteService(ar, ref this.htContextItems, ref oContext, ref oSessionManager, ref oMessage, ref oScreenLauncher, ref oDataBroker, ref bTaskStatus) ;
						}
							
						return bTaskStatus;
					}
					
					case "tskstdclink":
					{
						sTargetURL = string.Empty;

						if ( bCE )
						{
							// The URL set by the extension task is copied into the response state,
							// and the case returns true.
							this.oCE.ExecuteCETask(this, "ims_cdcnadddcn", "helponreferencecode", reqState.Control, reqState.EventDetails, ref sTargetURL);
							resState.TargetURL = sTargetURL;
						}
						return true;
					}
					case "tskstdlink":
					{
						sTargetURL= string.Empty;
						if ( bLink )
						{
							// The dynamic event name is set again from the combo's hidden key,
							// after the reset at the top of this method, and the same key chooses
							// the task.
							this.SetContextValue("ICT_DYNAMIC_EVENTNAME", m_conitk_select_link.GetControlValue("itk_select_link_hv"));
							this.oDlink.ExecuteDynamicLinkTask("ims_cdcnadddcn", "helponreferencecode", reqState.Control, m_conitk_select_link.GetControlValue("itk_select_link_hv"), string.Empty, ref sTargetURL);
							resState.TargetURL = sTargetURL;
						}
						return true;
					}
							default:
                        if (this.iEDKEIExists)
                        {
                            return base.EndPerformTask(ar);
                        }
                        break;
                }

                // Reached only for unknown tasks when iEDKEIExists is false. bTaskStatus is still
                // false when it is passed to the hook, yet the method returns true.
                if (this.bActEx)
                {
                    objActEx.EndPerformTask_End(ar, ref htContextItems, ref oContext, ref oSessionManager, ref oMessage, ref oScreenLauncher, ref oDataBroker, ref bTaskStatus);
                }
                bIsPerformTask = true;
            }
            catch (System.Exception e)
            {
                if (this.bActEx)
                {
                    objActEx.EndPerformTask_ErrHdlr(ar, ref htContextItems, ref e);
                }
                this.FillMessageObject("helponreferencecode : PerformTask(sControlID = \"" + reqState.Control + "\",  sEventName = \"" + reqState.EventName + "\", sEventDetails = \"" + reqState.EventDetails + "\")", "ILBO0009", e.Message);
                bIsPerformTask = false;
            }
            return bIsPerformTask;
        }


		/// <summary>
		/// Applies data posted back from the browser. For tab "", the focus control and scroll
		/// positions in attributes "fc", "ihsp" and "ivsp" are stored in context, where
		/// GetScreenData reads them back. Each child of the first child node then goes to the
		/// control whose id matches its "n" attribute exactly. An unmatched id goes to the base
		/// class, or throws "Invalid ControlID".
		/// </summary>
		public override void UpdateScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
		{
			try
			{
                if (this.bActEx)
                {
                    objActEx.UpdateScreenData_Start(ref sTabName, ref nodeScreenInfo, ref this.htContextItems) ;
                }

                XmlNode nodeControl;
                XmlNode nodeControls;										
				ISessionManager oSessionManager;
				IContext oContext;
				string sCurTask;
				oSessionManager = (ISessionManager) HttpContext.Current.Session["SessionManager"];
				oContext = oSessionManager.GetContextObject();
			
				sCurTask = (string) oContext.GetContextValue("SCT_CURRENT_TASK");

				switch (sTabName.ToLower()) 
				{
					
					case "":
					
						if (this.bActEx)
						{
							this.objActEx.UpdateScreenData_Inside_SelectCase_TabName(ref sTabName, ref nodeScreenInfo, ref this.htContextItems) ;
						}

						// All three attributes must be present. A missing one makes the indexer
						// return null and .Value throws; the catch logs that as "ILBO0010" and
						// rethrows.
						SetContextValue("ICT_FOCUSCONTROL", nodeScreenInfo.Attributes["fc"].Value);
						SetContextValue("ICT_ILBOHSP", nodeScreenInfo.Attributes["ihsp"].Value);
						SetContextValue("ICT_ILBOVSP", nodeScreenInfo.Attributes["ivsp"].Value);
						break;

					default:
                        base.UpdateScreenData(sTabName, nodeScreenInfo);
						break;
				}

				// Only the first child of nodeScreenInfo is read as the control list. A node with
				// no children leaves nodeControls null, and the loop throws.
				nodeControls = nodeScreenInfo.ChildNodes[0];
				for(int nCntr = 0; nCntr < nodeControls.ChildNodes.Count; nCntr++)
				{
					nodeControl = nodeControls.ChildNodes[nCntr];
					// Ids such as "txtreportid" and the rvwrt_ holders have no case here. A posted
					// node for one of them needs iEDKEIExists, or the update throws.
					switch(nodeControl.Attributes["n"].Value) 
					{
						case "dspfinancebook":
							m_condspfinancebook.UpdateControlData(nodeControl);
							break;
						case "dsppurpose":
							m_condsppurpose.UpdateControlData(nodeControl);
							break;
						case "dspschemecode":
							m_condspschemecode.UpdateControlData(nodeControl);
							break;
						case "hdnguid":
							m_conhdnguid.UpdateControlData(nodeControl);
							break;
						case "hdnhdnrt_stcontrol":
							m_conhdnhdnrt_stcontrol.UpdateControlData(nodeControl);
							break;
						case "hdnhidden1":
							m_conhdnhidden1.UpdateControlData(nodeControl);
							break;
						case "hdnhidden2":
							m_conhdnhidden2.UpdateControlData(nodeControl);
							break;
						case "hdnhidden3":
							m_conhdnhidden3.UpdateControlData(nodeControl);
							break;
						case "hdnhidden4":
							m_conhdnhidden4.UpdateControlData(nodeControl);
							break;
						case "hdntimestamp":
							m_conhdntimestamp.UpdateControlData(nodeControl);
							break;
						case "itk_date_01":
							m_conitk_date_01.UpdateControlData(nodeControl);
							break;
						case "itk_date_02":
							m_conitk_date_02.UpdateControlData(nodeControl);
							break;
						case "itk_datetime_01":
							m_conitk_datetime_01.UpdateControlData(nodeControl);
							break;
						case "itk_datetime_02":
							m_conitk_datetime_02.UpdateControlData(nodeControl);
							break;
						case "itk_longtext_01":
							m_conitk_longtext_01.UpdateControlData(nodeControl);
							break;
						case "itk_numeric_01":
							m_conitk_numeric_01.UpdateControlData(nodeControl);
							break;
						case "itk_numeric_02":
							m_conitk_numeric_02.UpdateControlData(nodeControl);
							break;
						case "itk_numeric_03":
							m_conitk_numeric_03.UpdateControlData(nodeControl);
							break;
						case "itk_numeric_04":
							m_conitk_numeric_04.UpdateControlData(nodeControl);
							break;
						case "itk_select_link":
							m_conitk_select_link.UpdateControlData(nodeControl);
							break;
						case "itk_text_01":
							m_conitk_text_01.UpdateControlData(nodeControl);
							break;
						case "itk_text_02":
							m_conitk_text_02.UpdateControlData(nodeControl);
							break;
						case "itk_text_03":
							m_conitk_text_03.UpdateControlData(nodeControl);
							break;
						case "itk_text_04":
							m_conitk_text_04.UpdateControlData(nodeControl);
							break;
						case "itk_text_05":
							m_conitk_text_05.UpdateControlData(nodeControl);
							break;
						case "mlsearchresults1":
							m_conmlsearchresults1.UpdateControlData(nodeControl);
							break;
						case "txtcity":
							m_contxtcity.UpdateControlData(nodeControl);
							break;
						case "txtcustomercode":
							m_contxtcustomercode.UpdateControlData(nodeControl);
							break;
						case "txtcustomername":
							m_contxtcustomername.UpdateControlData(nodeControl);
							break;
						case "txtproperty":
							m_contxtproperty.UpdateControlData(nodeControl);
							break;
						case "txtreferencecode":
							m_contxtreferencecode.UpdateControlData(nodeControl);
							break;
						case "txtstate":
							m_contxtstate.UpdateControlData(nodeControl);
							break;
						case "txtzipcode":
							m_contxtzipcode.UpdateControlData(nodeControl);
							break;
						case "plfrt_glv_ctrlpublish":
							plfrt_glv_ctrlpublish.UpdateControlData(nodeControl);
							break;
						default:
                            if (this.iEDKEIExists)
                            {
                                base.UpdateControlData(nodeControl);
                            }
                            else
                            {
                                throw new System.Exception("Invalid ControlID");
                            }
                            break;
						}
					}
                if (this.bActEx)
                {
                    objActEx.UpdateScreenData_End(ref sTabName, ref nodeScreenInfo, ref this.htContextItems) ;
                }
			}
			catch (System.Exception e)
			{
				if (this.bActEx)
				{
					objActEx.UpdateScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref this.htContextItems, ref e) ;
				}
				// The logged text includes the whole posted XML.
				this.FillMessageObject("helponreferencecode : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
				throw new System.Exception(e.Message, e);
			}
		}


		/// <summary>
		/// Pulls the launching screen's data in to this screen through the data broker. Control
		/// state from an earlier request is cleared first.
		/// </summary>
		public override bool PreProcess1()
		{
			try
			{
				// Skipped when Clear() has already set the field to null.
				if (this.ctrlState != null) 
				{
					this.ctrlState.Clear() ;
				}

				if (this.bActEx)
				{
					this.objActEx.PreProcess1_Start(ref this.htContextItems) ;
				}

				IDataBroker oDataBroker;
				ISessionManager oSessionManager = (ISessionManager) HttpContext.Current.Session["SessionManager"];
				oDataBroker = oSessionManager.GetDataBroker();
				// The transfer runs twice in a row. An exception from this first call reaches the
				// outer catch and is rethrown, while an exception from the second call below is
				// discarded.
				oDataBroker.Transfer(TransferDirection.IN, "ims_cdcnadddcn", "helponreferencecode");

				try
				{
					oDataBroker.Transfer(TransferDirection.IN, "ims_cdcnadddcn", "helponreferencecode");
				}
				catch(Exception)
				{}

				if (this.bActEx)
				{
					this.objActEx.PreProcess1_End(ref this.htContextItems) ;
				}

				// With iEDKEIExists set, the base result decides the outcome; otherwise the method
				// returns true.
				if (this.iEDKEIExists) 
				{
					return base.PreProcess1();
				}
				else
				{
					return true;
				}
				
			}
			catch (System.Exception e)
			{
				if (this.bActEx)
				{
					this.objActEx.PreProcess1_ErrHdlr(ref this.htContextItems, ref e) ;
				}
				this.FillMessageObject("helponreferencecode : PreProcess1()", "ILBO0011", e.Message);
				throw new System.Exception(e.Message, e);
			}
		}


		/// <summary>
		/// Same IN transfer as PreProcess1. This method returns true whatever the base class
		/// returns.
		/// </summary>
		public override bool PreProcess2()
		{
			try
			{
				if (this.bActEx)
				{
					this.objActEx.PreProcess2_Start(ref this.htContextItems) ;
				}

				IDataBroker oDataBroker;
				ISessionManager oSessionManager = (ISessionManager) HttpContext.Current.Session["SessionManager"];
				oDataBroker = oSessionManager.GetDataBroker();
				// Data is transferred in before the base class runs its second stage.
				oDataBroker.Transfer(TransferDirection.IN, "ims_cdcnadddcn", "helponreferencecode");

				if (this.bActEx)
				{
					this.objActEx.PreProcess2_End(ref this.htContextItems) ;
				}

				if (this.iEDKEIExists) 
				{
				    base.PreProcess2();
				}
				return true;
			}
			catch (System.Exception e)
			{
				if (this.bActEx)
				{
					this.objActEx.PreProcess2_ErrHdlr(ref this.htContextItems, ref e) ;
				}
				this.FillMessageObject("helponreferencecode : PreProcess2()", "ILBO0012", e.Message);
				throw new System.Exception(e.Message, e);
			}
		}		
		
		/// <summary>
		/// Starts the second pre-process stage asynchronously. It fires the same PreProcess2_Start
		/// hook as the synchronous path but does no transfer, which EndPreProcess2 does instead.
		/// Without iEDKEIExists it throws with the message shown; the catch logs that as "ILBO0012"
		/// and rethrows it wrapped.
		/// </summary>
		public override IAsyncResult BeginPreProcess2(AsyncCallback cb, VWRequestState reqState)
        {
            IAsyncResult ar;

            try
			{
				if (this.bActEx)
				{
					this.objActEx.PreProcess2_Start(ref this.htContextItems) ;
				}

              if (this.iEDKEIExists)
              {
                  ar= base.BeginPreProcess2(cb, reqState);
              }
              else
              {
                  throw new System.Exception("//No Initialization Tasks are defined for the ILBO.");
              }
              return ar;
			}
			catch (System.Exception e)
			{
				if (this.bActEx)
				{
					this.objActEx.PreProcess2_ErrHdlr(ref this.htContextItems, ref e) ;
				}
				this.FillMessageObject("helponreferencecode : BeginPreProcess2()", "ILBO0012", e.Message);
				throw new System.Exception(e.Message, e);
			}
		}

        /// <summary>
        /// Completes the asynchronous second stage. PreProcess2_Start runs again here, so with the
        /// callout on the start hook fires twice per cycle, once in Begin and once here. The base
        /// class finishes its part first and only then is data transferred in, the reverse of the
        /// synchronous order. It returns true whatever the base class returns.
        /// </summary>
        public override bool EndPreProcess2(IAsyncResult ar)
        {
            try
            {
                if (this.bActEx)
                {
                    this.objActEx.PreProcess2_Start(ref this.htContextItems);
                }

                IDataBroker oDataBroker;
                ISessionManager oSessionManager = (ISessionManager) HttpContext.Current.Session["SessionManager"]; 
                oDataBroker = oSessionManager.GetDataBroker();
                if (this.iEDKEIExists)
                {
                    base.EndPreProcess2(ar);
                }
                oDataBroker.Transfer(TransferDirection.IN, "ims_cdcnadddcn", "helponreferencecode");

                if (this.bActEx)
                {
                    this.objActEx.PreProcess2_End(ref this.htContextItems);
                }
                return true;
            }
            catch (System.Exception e)
            {
                if (this.bActEx)
                {
                    this.objActEx.PreProcess2_ErrHdlr(ref this.htContextItems, ref e);
                }
                this.FillMessageObject("helponreferencecode : EndPreProcess2()", "ILBO0012", e.Message);
                throw new System.Exception(e.Message, e);
            }
        }
		
		/// <summary>
		/// Runs the fetch service "cdchlprefsrfet" and returns its outcome. When iEDKEIExists is
		/// set, the base result replaces that outcome: a fetch returning false followed by a base
		/// result of true gives true. Exceptions are logged as "ILBO0013" and rethrown wrapped.
		/// </summary>
		public override bool PreProcess3()
		{
			bool bState = false;

			try
			{
				if (this.bActEx)
				{
					this.objActEx.PreProcess3_Start(ref this.htContextItems) ;
				}

				bState = ExecuteService("cdchlprefsrfet");
			
				if (this.bActEx)
				{
					this.objActEx.PreProcess3_After_ExecuteService(ref this.htContextItems) ;
				}

				if (this.iEDKEIExists) 
				{
					bState = base.PreProcess3();
				}
				return bState;
			}

			catch(Exception e)
			{
				if (this.bActEx)
				{
					this.objActEx.PreProcess3_ErrHdlr(ref this.htContextItems, ref e) ;
				}
				this.FillMessageObject("helponreferencecode : PreProcess3()", "ILBO0013", e.Message);
				throw new System.Exception(e.Message, e);
			}
		}


        /// <summary>
        /// Starts the fetch service asynchronously with transaction scope TASK. BeginExecuteService
        /// sets up the bindings, and EndPreProcess3 receives the result.
        /// </summary>
        public override IAsyncResult BeginPreProcess3(AsyncCallback cb, VWRequestState reqState)
        {
            try
            {
                if (this.bActEx)
                {
                    this.objActEx.PreProcess3_Start(ref this.htContextItems);
                }

                reqState.ServiceName = "cdchlprefsrfet";
                reqState.TransactionScope = Ramco.VW.RT.State.TransactionScope.TASK;

                return BeginExecuteService(cb, reqState);

            }

            catch (Exception e)
            {
                if (this.bActEx)
                {
                    this.objActEx.PreProcess3_ErrHdlr(ref this.htContextItems, ref e);
                }
                this.FillMessageObject("helponreferencecode : BeginPreProcess3()", "ILBO0013", e.Message);
                throw new System.Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Ends the fetch. PreProcess3_Start fires again here, as it did in BeginPreProcess3.
        /// Unlike PreProcess3, no base-class step follows, so the outcome is the service's alone.
        /// </summary>
        public override bool EndPreProcess3(IAsyncResult ar)
        {
            bool bState = false;

            try
            {
                if (this.bActEx)
                {
                    this.objActEx.PreProcess3_Start(ref this.htContextItems);
                }

                bState = EndExecuteService(ar);

                if (this.bActEx)
                {
                    this.objActEx.PreProcess3_After_ExecuteService(ref this.htContextItems);
                }
                return bState;
            }

            catch (Exception e)
            {
                if (this.bActEx)
                {
                    this.objActEx.PreProcess3_ErrHdlr(ref this.htContextItems, ref e);
                }
                this.FillMessageObject("helponreferencecode : EndPreProcess3()", "ILBO0013", e.Message);
                throw new System.Exception(e.Message, e);
            }
        }


		/// <summary>
		/// Three names are read from hidden controls: ICT_PARENTCOMPONENT from
		/// rvwrt_cctxt_component, ICT_PARENTOU from rvwrt_cctxt_ou and ICT_LAUNCHINGOU from
		/// rvwrt_lctxt_ou. Every other name is looked up in htContextItems, and a missing key gives
		/// null. For example, after SetContextValue("ICT_PARENTOU", "U1") this returns the
		/// control's value "U1", not a dictionary entry.
		/// </summary>
		public override object GetContextValue(string sContextName)
		{
			try
			{
				if (this.bActEx)
				{
					this.objActEx.GetContextValue_Start(ref sContextName, ref this.htContextItems) ;
				}
	
				// Names are compared exactly, so "ict_parentou" in lower case is treated as an
				// ordinary dictionary key.
				if (sContextName != "ICT_PARENTOU"
					&& sContextName != "ICT_PARENTCOMPONENT"
					&& sContextName != "ICT_LAUNCHINGOU")
				{
					if (this.htContextItems.ContainsKey(sContextName))
					{
						return this.htContextItems[sContextName];
					}
					else
					{
						return null;
					}
				}
	
				if (sContextName == "ICT_PARENTCOMPONENT")
				{
					return this.m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component");
				}

				if (sContextName == "ICT_PARENTOU")
				{
					return this.m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou");
				}

				if (sContextName == "ICT_LAUNCHINGOU")
				{
					return this.m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou");
				}
				
				return null ;
			}
			catch (System.Exception e)
			{
				if (this.bActEx)
				{
					this.objActEx.GetContextValue_ErrHdlr(ref sContextName, ref this.htContextItems, ref e) ;
				}
				this.FillMessageObject("helponreferencecode : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
				throw new System.Exception(e.Message, e);
			}
		}


		/// <summary>
		/// Stores a context value. Ordinary names are written into htContextItems, replacing any
		/// earlier value for the same key. The three redirected names are written into their hidden
		/// controls and return early, which skips SetContextValue_End. Their value is cast to
		/// string, so a non-string value throws; that is logged as "ILBO0015" and rethrown wrapped.
		/// </summary>
		public override void SetContextValue(string sContextName, object sContextValue)
		{
			try
			{
				if (this.bActEx)
				{
					this.objActEx.SetContextValue_Start(ref sContextName, ref sContextValue, ref this.htContextItems) ;
				}

				if (sContextName != "ICT_PARENTOU"
					&& sContextName != "ICT_PARENTCOMPONENT"
					&& sContextName != "ICT_LAUNCHINGOU")
				{
					this.htContextItems[sContextName] = sContextValue;
				}
	
				if (sContextName == "ICT_PARENTCOMPONENT")
				{
					this.m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component", (string) sContextValue);
					return;
				}
				else if (sContextName == "ICT_PARENTOU")
				{
					this.m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou", (string) sContextValue);
					return;
				}
				else if (sContextName == "ICT_LAUNCHINGOU")
				{
					this.m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", (string) sContextValue);
					return;
				}

				if (this.bActEx)
				{
					this.objActEx.SetContextValue_End(ref sContextName, ref sContextValue, ref this.htContextItems) ;
				}
			}
			catch (System.Exception e)
			{
				if (this.bActEx)
				{
					this.objActEx.SetContextValue_ErrHdlr(ref sContextName, ref sContextValue, ref this.htContextItems, ref e) ;
				}
				this.FillMessageObject("helponreferencecode : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
				throw new System.Exception(e.Message, e);
			}
		}

        /// <summary>
        /// Builds the XML the browser renders. It appends an "ii" element for screen properties,
        /// then "dti" and "ci" containers, and lets control state add to them. For tab "" it writes
        /// the main controls' data into "ci" and then optional extras: launch layout, glossary,
        /// extension icons, data-driven tasks and client events. Other tabs go to the base class,
        /// or throw "Invalid TabName".
        /// </summary>
        public override void GetScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
        {
            try
            {
                if (bActEx)
                {
                    this.objActEx.GetScreenData_Start(ref sTabName, ref nodeScreenInfo, ref this.htContextItems);
                }
                XmlDocument xmlOutDoc = nodeScreenInfo.OwnerDocument;
                XmlDocument xmlDoc = new XmlDocument();
                XmlElement nodeIlboProps;
                XmlElement nodeData;
                XmlElement nodeControls;
                IContext objContext;

                ISessionManager oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                objContext = oSessionManager.GetContextObject();
                IAuthorizedContext objAuthCtxt = oSessionManager.GetAuthorizedInfoObject();						

                nodeIlboProps = xmlOutDoc.CreateElement("ii");
                nodeScreenInfo.AppendChild(nodeIlboProps);
                // The "dst" attribute and SCT_SETPAGE_STATUS are both reset to "0" on every
                // render.
                nodeIlboProps.SetAttribute("dst", "0");

                objContext.SetContextValue("SCT_SETPAGE_STATUS", "0");

                if (sTabName == "")
                {

                    nodeIlboProps.SetAttribute("at", (string)GetContextValue("ICT_ACTIVE_TAB"));
                    // Records whether the screen was opened as help. "HELP" is stored only when no
                    // help type is stored yet, the last task type is "HELP" and a parent screen is
                    // recorded. Once "NOTHELP" is stored, that first condition can no longer pass.
                    // For example, the first render after a help launch stores "HELP", emits ttype
                    // "HELP" and blanks SCT_LASTTASK_TYPE, and later renders keep emitting "HELP"
                    // from the stored value.
                    if ((string)objContext.GetContextValue("SCT_LASTTASK_TYPE") == "HELP" && GetContextValue("ICT_PARENTILBO") != null && GetContextValue("ICT_HELPTASK_TYPE") == null)
                    {
                        SetContextValue("ICT_HELPTASK_TYPE", objContext.GetContextValue("SCT_LASTTASK_TYPE"));
                    }
                    if ((string)GetContextValue("ICT_HELPTASK_TYPE") == "HELP")
                    {
                        nodeIlboProps.SetAttribute("ttype", "HELP");
                        objContext.SetContextValue("SCT_LASTTASK_TYPE", "");
                    }

                    else
                    {
                        SetContextValue("ICT_HELPTASK_TYPE", "NOTHELP");
                        nodeIlboProps.SetAttribute("ttype", "NOTHELP");
                    }

					// Skipped when Clear() has nulled the helper. Otherwise the dynamic task table
					// for the login language is copied into the combo.
					if ( this.oDlink != null ) 
					{
						Hashtable oDynamicTasks = this.oDlink.GetIlboTasks("NCDCN", "ims_cdcnadddcn", "helponreferencecode", objContext.GetContextValue("SCT_LOGINLANGID").ToString(), string.Empty);
						if (oDynamicTasks != null && oDynamicTasks.Count > 0)
						{
							// The keys are copied into an array one slot longer than the table,
							// starting at index 1, so slot 0 stays empty and list indexes start at
							// 1. For example, two tasks give an array of length 3 and list items 1
							// and 2. Each item has its key in the hidden list and its text in the
							// visible list, at the same index.
							string[] sKeys = new string[oDynamicTasks.Count+1];
							oDynamicTasks.Keys.CopyTo(sKeys, 1);
							for (int i = 1, nSize = sKeys.Length; i < nSize; i++)
							{
								m_conitk_select_link.AddListItem("itk_select_link_hv", i, sKeys[i].ToString());
								m_conitk_select_link.AddListItem("itk_select_link", i, oDynamicTasks[sKeys[i]].ToString());
							}
						}

						// Task data for the dynamic links is sent under a "dlink" element when
						// there is any.
						XmlNode tasksNodeData = this.oDlink.GetIlboTaskData("NCDCN", "ims_cdcnadddcn", "helponreferencecode", objContext.GetContextValue("SCT_LOGINLANGID").ToString(), string.Empty);
						if (tasksNodeData != null)
						{
							XmlElement nodeDynamicData = nodeScreenInfo.OwnerDocument.CreateElement("dlink");
							nodeDynamicData.InnerXml = tasksNodeData.OuterXml;
							nodeScreenInfo.AppendChild(nodeDynamicData);
						}
					}
                }

                nodeData = xmlOutDoc.CreateElement("dti");
                nodeScreenInfo.AppendChild(nodeData);
                nodeControls = xmlOutDoc.CreateElement("ci");
                nodeScreenInfo.AppendChild(nodeControls);

                // Control state for the whole screen is merged here with an empty task name;
                // GetTaskData passes the task name instead.
                this.ctrlState.UpdateTaskDataState("helponreferencecode", sTabName, string.Empty, "USER", ref nodeScreenInfo);

                switch (sTabName.ToLower())
                {
                    case "":
                        // The focus and scroll values stored by UpdateScreenData are echoed back,
                        // and both scroll values are then reset to "0". A later render with no new
                        // postback therefore sends 0.
                        nodeIlboProps.SetAttribute("fc", (string) GetContextValue("ICT_FOCUSCONTROL"));
                        nodeIlboProps.SetAttribute("ihsp", (string) GetContextValue("ICT_ILBOHSP"));
                        SetContextValue("ICT_ILBOHSP", "0");
                        nodeIlboProps.SetAttribute("ivsp", (string) GetContextValue("ICT_ILBOVSP"));
                        SetContextValue("ICT_ILBOVSP", "0");

                       // The three report edits, the rvwrt_ holders and plfrt_glv_ctrlpublish are
                       // not rendered to the browser.
                       m_condspfinancebook.RenderAsXML(RenderType.RTDATA, nodeControls);
                       m_condsppurpose.RenderAsXML(RenderType.RTDATA, nodeControls);
                       m_condspschemecode.RenderAsXML(RenderType.RTDATA, nodeControls);
                       m_conhdnguid.RenderAsXML(RenderType.RTDATA, nodeControls);
                       m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.RTDATA, nodeControls);
                       m_conhdnhidden1.RenderAsXML(RenderType.RTDATA, nodeControls);
                       m_conhdnhidden2.RenderAsXML(RenderType.RTDATA, nodeControls);
                       m_conhdnhidden3.RenderAsXML(RenderType.RTDATA, nodeControls);
                       m_conhdnhidden4.RenderAsXML(RenderType.RTDATA, nodeControls);
                       m_conhdntimestamp.RenderAsXML(RenderType.RTDATA, nodeControls);
                       m_conitk_date_01.RenderAsXML(RenderType.RTDATA, nodeControls);
                       m_conitk_date_02.RenderAsXML(RenderType.RTDATA, nodeControls);
                       m_conitk_datetime_01.RenderAsXML(RenderType.RTDATA, nodeControls);
                       m_conitk_datetime_02.RenderAsXML(RenderType.RTDATA, nodeControls);
                       m_conitk_longtext_01.RenderAsXML(RenderType.RTDATA, nodeControls);
                       m_conitk_numeric_01.RenderAsXML(RenderType.RTDATA, nodeControls);
                       m_conitk_numeric_02.RenderAsXML(RenderType.RTDATA, nodeControls);
                       m_conitk_numeric_03.RenderAsXML(RenderType.RTDATA, nodeControls);
                       m_conitk_numeric_04.RenderAsXML(RenderType.RTDATA, nodeControls);
                       m_conitk_text_01.RenderAsXML(RenderType.RTDATA, nodeControls);
                       m_conitk_text_02.RenderAsXML(RenderType.RTDATA, nodeControls);
                       m_conitk_text_03.RenderAsXML(RenderType.RTDATA, nodeControls);
                       m_conitk_text_04.RenderAsXML(RenderType.RTDATA, nodeControls);
                       m_conitk_text_05.RenderAsXML(RenderType.RTDATA, nodeControls);
                       m_conmlsearchresults1.RenderAsXML(RenderType.RTDATA, nodeControls);
                       m_contxtcity.RenderAsXML(RenderType.RTDATA, nodeControls);
                       m_contxtcustomercode.RenderAsXML(RenderType.RTDATA, nodeControls);
                       m_contxtcustomername.RenderAsXML(RenderType.RTDATA, nodeControls);
                       m_contxtproperty.RenderAsXML(RenderType.RTDATA, nodeControls);
                       m_contxtreferencecode.RenderAsXML(RenderType.RTDATA, nodeControls);
                       m_contxtstate.RenderAsXML(RenderType.RTDATA, nodeControls);
                       m_contxtzipcode.RenderAsXML(RenderType.RTDATA, nodeControls);
                       m_conitk_select_link.RenderAsXML(RenderType.RTDATA, nodeControls);
                        // Base data is added after this class's controls and before the extras.
                        if (this.iEDKEIExists)
                        {
                            base.GetScreenData(sTabName, nodeScreenInfo);
                        }
                        // The extras are optional. Any exception inside this block is swallowed,
                        // so a failure drops the failing step and every step after it, while the
                        // data already written stays in place.
                        try
                        {
                            if (bClientEx)
                            {
                                XmlElement nodeCallout = xmlOutDoc.CreateElement("callout");
                                nodeCallout.SetAttribute("enabled", bClientEx.ToString());
                                nodeScreenInfo.AppendChild(nodeCallout);
                            }

                            string sData;
                            Plf.Ui.Ramco.Utility.MLLaunchState oMLLaunchState = new Plf.Ui.Ramco.Utility.MLLaunchState();
                            sData = oMLLaunchState.GetLaunchContent(
                                "NCDCN",
                                "ims_cdcnadddcn",
                                "helponreferencecode",
                                sTabName, null);
                            oMLLaunchState.Clear();
                            if (string.IsNullOrEmpty(sData))
                            {
                                // With no stored launch content, grid columns 10, 11, 12, 13, 8
                                // and 9, which are the edit-box columns, are sent as hidden.
                                sData = "<mlsearchresults1><views><vw n='10' visible='n'/><vw n='11' visible='n'/><vw n='12' visible='n'/><vw n='13' visible='n'/><vw n='8' visible='n'/><vw n='9' visible='n'/></views></mlsearchresults1>";
                            }
                            XmlElement nodeSegmentProps = xmlOutDoc.CreateElement("st");
                            nodeSegmentProps.InnerXml = sData;
                            nodeScreenInfo.AppendChild(nodeSegmentProps);
                            string sGlossaryData = string.Empty;
                            Plf.Ui.Ramco.Utility.Glossary oGlossary = new Plf.Ui.Ramco.Utility.Glossary();
                            // The glossary is fetched for the login language, with the context
                            // value cast to string. It is appended only when it is not empty.
                            sGlossaryData = oGlossary.GetGlossaryContent("NCDCN", "ims_cdcnadddcn", "helponreferencecode", sTabName, (string)objContext.GetContextValue("SCT_LOGINLANGID"), null);
                            oGlossary.Clear();
                            if (!String.IsNullOrEmpty(sGlossaryData))
                            {
                                XmlElement nodeGlossary = xmlOutDoc.CreateElement("glossary");
                                nodeGlossary.InnerXml = sGlossaryData;
                                nodeScreenInfo.AppendChild(nodeGlossary);
                            }

                            string sControlExtData = string.Empty;
                            // The first argument "1" is passed as given, as in the data-driven
                            // task call below. Each result is appended only when it is not empty.
                            sControlExtData = oCE.GetCEIconDetails("1", "NCDCN", "ims_cdcnadddcn", "helponreferencecode", string.Empty);
                            if ( !string.IsNullOrEmpty(sControlExtData) )
                            {
                                XmlElement nodeCEData = xmlOutDoc.CreateElement("controlextensions");
                                nodeCEData.InnerXml = sControlExtData;
                                nodeScreenInfo.AppendChild(nodeCEData);
                            }

                            string sDDTData = string.Empty;
                            sDDTData = this.oDDTask.GetDDTDetails("1", "NCDCN", "ims_cdcnadddcn", "helponreferencecode");
                            if ( !string.IsNullOrEmpty(sDDTData) )
                            {
                                XmlElement nodeDDTData = xmlOutDoc.CreateElement("ddt");
                                nodeDDTData.InnerXml = sDDTData;
                                nodeScreenInfo.AppendChild(nodeDDTData);
                            }

                            string sEvents;
                            Plf.Ui.Ramco.Utility.DynamicClientEvent oClientEvent = new Plf.Ui.Ramco.Utility.DynamicClientEvent();
                            sEvents = oClientEvent.GetEventDetails(
                                "NCDCN",
                                "ims_cdcnadddcn",
                                "helponreferencecode");
                            oClientEvent.Clear();
                            if (!string.IsNullOrEmpty(sEvents))
                            {
                                XmlElement nodeEvents = xmlOutDoc.CreateElement("dce");
                                nodeEvents.InnerXml = sEvents;
                                nodeScreenInfo.AppendChild(nodeEvents);
                            }
                        }
                        catch (System.Exception)
                        {
                        }
                        break;
                    // Tabs other than "" are not rendered here. Without iEDKEIExists the request
                    // fails with "Invalid TabName".
                    default:
                        if (this.iEDKEIExists)
                        {
                            base.GetScreenData(sTabName, nodeScreenInfo);
                        }
                        else
                        {
                            throw new System.Exception("Invalid TabName");
                        }
                            break;
                }

                if (bActEx)
                {
                    objActEx.GetScreenData_End(ref sTabName, ref nodeScreenInfo, ref this.htContextItems);
                }
            }
            catch (System.Exception e)
            {
                if ( this.bActEx )
                {
                    objActEx.GetScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref this.htContextItems, ref e);
                }
                this.FillMessageObject("helponreferencecode : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
                throw new System.Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Renders the data sent back after a task runs. For tab "" and task "cdcmaieensearchtr",
        /// it writes the main controls into a new "ci" element. Unlike GetScreenData, it leaves out
        /// hdnhidden3, hdnhidden4 and the link combo. After the end hook, the extension and
        /// dynamic-link helpers may add their own control data to the same element.
        /// </summary>
        public override void GetTaskData(string sTabName, string sTaskName, System.Xml.XmlNode nodeScreenInfo)
		{
			string sErrRowIndexes = string.Empty; 
			XmlDocument xmlOutDoc = new XmlDocument();
			try
			{
				if (this.bActEx)
				{
					this.objActEx.GetTaskData_Start(ref sTabName, ref sTaskName, ref nodeScreenInfo) ;
				}
				ISessionManager oSessionManager = (ISessionManager) HttpContext.Current.Session["SessionManager"];
	
				IContext objContext;

				objContext = oSessionManager.GetContextObject();


				XmlDocument xmlDoc = nodeScreenInfo.OwnerDocument;

				XmlElement nodeControls;
				
				nodeControls = xmlDoc.CreateElement("ci");
				nodeScreenInfo.AppendChild(nodeControls);

                // Control state is merged for this specific task, so only the state tied to the
                // task's outcome is sent.
                this.ctrlState.UpdateTaskDataState("helponreferencecode", sTabName, sTaskName, "USER", ref nodeScreenInfo);

				switch (sTabName.ToLower())
				{
					case "":
						// Task names are lower-cased before the comparison, so differences in case
						// still match.
						switch(sTaskName.ToLower())
						{
                            case "cdcmaieensearchtr":

								m_condspfinancebook.RenderAsXML(RenderType.RTDATA, nodeControls);
								m_condsppurpose.RenderAsXML(RenderType.RTDATA, nodeControls);
								m_condspschemecode.RenderAsXML(RenderType.RTDATA, nodeControls);
								m_conhdnguid.RenderAsXML(RenderType.RTDATA, nodeControls);
								m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.RTDATA, nodeControls);
								m_conhdnhidden1.RenderAsXML(RenderType.RTDATA, nodeControls);
								m_conhdnhidden2.RenderAsXML(RenderType.RTDATA, nodeControls);
								m_conhdntimestamp.RenderAsXML(RenderType.RTDATA, nodeControls);
								m_conitk_date_01.RenderAsXML(RenderType.RTDATA, nodeControls);
								m_conitk_date_02.RenderAsXML(RenderType.RTDATA, nodeControls);
								m_conitk_datetime_01.RenderAsXML(RenderType.RTDATA, nodeControls);
								m_conitk_datetime_02.RenderAsXML(RenderType.RTDATA, nodeControls);
								m_conitk_longtext_01.RenderAsXML(RenderType.RTDATA, nodeControls);
								m_conitk_numeric_01.RenderAsXML(RenderType.RTDATA, nodeControls);
								m_conitk_numeric_02.RenderAsXML(RenderType.RTDATA, nodeControls);
								m_conitk_numeric_03.RenderAsXML(RenderType.RTDATA, nodeControls);
								m_conitk_numeric_04.RenderAsXML(RenderType.RTDATA, nodeControls);
								m_conitk_text_01.RenderAsXML(RenderType.RTDATA, nodeControls);
								m_conitk_text_02.RenderAsXML(RenderType.RTDATA, nodeControls);
								m_conitk_text_03.RenderAsXML(RenderType.RTDATA, nodeControls);
								m_conitk_text_04.RenderAsXML(RenderType.RTDATA, nodeControls);
								m_conitk_text_05.RenderAsXML(RenderType.RTDATA, nodeControls);
								m_conmlsearchresults1.RenderAsXML(RenderType.RTDATA, nodeControls);
								m_contxtcity.RenderAsXML(RenderType.RTDATA, nodeControls);
								m_contxtcustomercode.RenderAsXML(RenderType.RTDATA, nodeControls);
								m_contxtcustomername.RenderAsXML(RenderType.RTDATA, nodeControls);
								m_contxtproperty.RenderAsXML(RenderType.RTDATA, nodeControls);
								m_contxtreferencecode.RenderAsXML(RenderType.RTDATA, nodeControls);
								m_contxtstate.RenderAsXML(RenderType.RTDATA, nodeControls);
								m_contxtzipcode.RenderAsXML(RenderType.RTDATA, nodeControls);

								break;
							// An unknown task on tab "" goes to the base class when iEDKEIExists
							// is set. Otherwise nothing is rendered and no error is raised, unlike
							// an unknown tab.
							default :
							    if (this.iEDKEIExists)
							    {
								    base.GetTaskData(sTabName, sTaskName, nodeScreenInfo);
								}

								break;

						}
					
						break;

					default:

					    if (this.iEDKEIExists)
					    {
							base.GetTaskData(sTabName, sTaskName, nodeScreenInfo);
						}
                        else
                        {
                            throw new System.Exception("Invalid TabName");
                        }
						break;

				}
				
				if (this.bActEx)
				{
					this.objActEx.GetTaskData_End(ref sTabName, ref sTaskName, ref nodeScreenInfo) ;		
				}
				
				// These helpers run after GetTaskData_End, so the callout's end hook does not see
				// what they add.
				if ( this.bCE )
				{			
					this.oCE.GetTaskData(this, sTabName, sTaskName, nodeControls);
				}
				

				if ( this.bLink )
				{
					this.oDlink.GetTaskData(this, sTabName, sTaskName, nodeControls);
				}
			}
			catch (System.Exception e)
			{
				if (this.bActEx)
				{
					objActEx.GetTaskData_ErrHdlr(ref sTabName, ref sTaskName, ref nodeScreenInfo, ref e) ;
				}
				this.FillMessageObject("helponreferencecode : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
				throw new System.Exception(e.Message, e);
			}
		}
		
		/// <summary>
		/// Maps a tab name to its page. Tab "" gives "ims_cdcnadddcn_helponreferencecode.htm",
		/// matched after lower-casing. Other tabs go to the base class, or throw "Invalid TabName".
		/// </summary>
		public override string GetDisplayURL(string sTabName)
		{
			try
			{
				if (this.bActEx)
				{
					this.objActEx.GetDisplayURL_Start(ref sTabName) ;
				}

				switch (sTabName.ToLower())
				{
					case "":
						return "ims_cdcnadddcn_helponreferencecode.htm";
					default:
						if (this.iEDKEIExists) 
						{
							return base.GetDisplayURL(sTabName);
						}
						else
						{
							throw new System.Exception("Invalid TabName");
						}
					
				}
			}
			catch (System.Exception e)
			{
				if (this.bActEx)
				{
					this.objActEx.GetDisplayURL_ErrHdlr(ref sTabName, ref e) ;
				}
				this.FillMessageObject("helponreferencecode : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
				throw new System.Exception(e.Message, e);
			}
		}
	
		/// <summary>
		/// Runs one of the two services synchronously. It takes the session's service executor,
		/// names the service, declares each data segment and binds every service item to a control
		/// or grid column with a flow direction. It then runs the service through the base class or
		/// directly. After a success it passes the last output, a calling-task name and the
		/// hdnrt_stcontrol value to ctrlState. Names match after lower-casing; any other name goes
		/// to the base class with no executor, or throws "Invalid Service".
		/// </summary>
		protected override bool ExecuteService(String sServiceName)
		{
			IServiceExecutor objCrud = null;
			string sLastOutMTD = null;
			bool bServiceOutcome = true;
			string sCallingService = null;
			try
			{
				if (this.bActEx)
				{
					this.objActEx.ExecuteService_Start(ref sServiceName) ;
				}

				//Activates the required ServiceExecutor instance.
				ISessionManager oSessionManager = (ISessionManager) HttpContext.Current.Session["SessionManager"];
				objCrud = oSessionManager.GetServiceExecutor();
				if (sServiceName.ToLower() == "cdchlprefsrfet")
				{
			
                    sCallingService = "cdcmaieenfth";
                    objCrud.SetExecutionContext("ncdcn", "cdchlprefsrfet", "ims_cdcnadddcn", "helponreferencecode");  

                    // Each segment is declared before the items bound to it. The third argument is
                    // true only for the segments bound to grid mlsearchresults1, "searcrml" and
                    // "searcrmlout", and false for the header segments.
                    objCrud.SetSegmentContext("_hseg", "2", false, FlowAttribute.INOUT, false); 

                      
                    // Each binding gives the service item, its flow, the screen, the control id
                    // and the view. The last argument is a precision key, which is empty except on
                    // numeric items.
                    objCrud.SetServiceDataSource("city", FlowAttribute.INOUT, "helponreferencecode", "txtcity", "txtcity", string.Empty);
                    objCrud.SetServiceDataSource("customercode", FlowAttribute.INOUT, "helponreferencecode", "txtcustomercode", "txtcustomercode", string.Empty);
                    objCrud.SetServiceDataSource("customername", FlowAttribute.INOUT, "helponreferencecode", "txtcustomername", "txtcustomername", string.Empty);
                    objCrud.SetServiceDataSource("financebook", FlowAttribute.INOUT, "helponreferencecode", "dspfinancebook", "dspfinancebook", string.Empty);
                    objCrud.SetServiceDataSource("guid", FlowAttribute.INOUT, "helponreferencecode", "hdnguid", "hdnguid", string.Empty);
                    objCrud.SetServiceDataSource("hidden1", FlowAttribute.INOUT, "helponreferencecode", "hdnhidden1", "hdnhidden1", string.Empty);
                    objCrud.SetServiceDataSource("hidden2", FlowAttribute.INOUT, "helponreferencecode", "hdnhidden2", "hdnhidden2", string.Empty);
                    objCrud.SetServiceDataSource("purpose", FlowAttribute.INOUT, "helponreferencecode", "dsppurpose", "dsppurpose", string.Empty);
                    objCrud.SetServiceDataSource("referencecode", FlowAttribute.INOUT, "helponreferencecode", "txtreferencecode", "txtreferencecode", string.Empty);
                    objCrud.SetServiceDataSource("schemecode", FlowAttribute.INOUT, "helponreferencecode", "dspschemecode", "dspschemecode", string.Empty);
                    objCrud.SetServiceDataSource("state", FlowAttribute.INOUT, "helponreferencecode", "txtstate", "txtstate", string.Empty);
                    objCrud.SetServiceDataSource("timestamp", FlowAttribute.INOUT, "helponreferencecode", "hdntimestamp", "hdntimestamp", string.Empty);
                    objCrud.SetServiceDataSource("zipcode", FlowAttribute.INOUT, "helponreferencecode", "txtzipcode", "txtzipcode", string.Empty);
                    
                    objCrud.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INOUT, false); 

                      
                    objCrud.SetServiceDataSource("itk_date_01", FlowAttribute.INOUT, "helponreferencecode", "itk_date_01", "itk_date_01", string.Empty);
                    objCrud.SetServiceDataSource("itk_date_02", FlowAttribute.INOUT, "helponreferencecode", "itk_date_02", "itk_date_02", string.Empty);
                    objCrud.SetServiceDataSource("itk_datetime_01", FlowAttribute.INOUT, "helponreferencecode", "itk_datetime_01", "itk_datetime_01", string.Empty);
                    objCrud.SetServiceDataSource("itk_datetime_02", FlowAttribute.INOUT, "helponreferencecode", "itk_datetime_02", "itk_datetime_02", string.Empty);
                    objCrud.SetServiceDataSource("itk_longtext_01", FlowAttribute.INOUT, "helponreferencecode", "itk_longtext_01", "itk_longtext_01", string.Empty);
                    // The precision keys "ITKPR_1" to "ITKPR_4" line up with the
                    // SCT_ITKPR_n_PRECISION context values used for these views in AddViewInfo.
                    objCrud.SetServiceDataSource("itk_numeric_01", FlowAttribute.INOUT, "helponreferencecode", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    objCrud.SetServiceDataSource("itk_numeric_02", FlowAttribute.INOUT, "helponreferencecode", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    objCrud.SetServiceDataSource("itk_numeric_03", FlowAttribute.INOUT, "helponreferencecode", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    objCrud.SetServiceDataSource("itk_numeric_04", FlowAttribute.INOUT, "helponreferencecode", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    objCrud.SetServiceDataSource("itk_text_01", FlowAttribute.INOUT, "helponreferencecode", "itk_text_01", "itk_text_01", string.Empty);
                    objCrud.SetServiceDataSource("itk_text_02", FlowAttribute.INOUT, "helponreferencecode", "itk_text_02", "itk_text_02", string.Empty);
                    objCrud.SetServiceDataSource("itk_text_03", FlowAttribute.INOUT, "helponreferencecode", "itk_text_03", "itk_text_03", string.Empty);
                    objCrud.SetServiceDataSource("itk_text_04", FlowAttribute.INOUT, "helponreferencecode", "itk_text_04", "itk_text_04", string.Empty);
                    objCrud.SetServiceDataSource("itk_text_05", FlowAttribute.INOUT, "helponreferencecode", "itk_text_05", "itk_text_05", string.Empty);
                    
                    objCrud.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.INOUT, false); 

                      
                    objCrud.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INOUT, "helponreferencecode", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);
                    
                    // The fetch writes grid rows back but sends none in. It binds neither
                    // "property" in the header nor "property_ml" in column 7; only the search
                    // binds those.
                    objCrud.SetSegmentContext("searcrmlout", "2", true, FlowAttribute.OUT, false); 

                      
                    objCrud.SetServiceDataSource("city1", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "4", string.Empty);
                    objCrud.SetServiceDataSource("custcode", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "2", string.Empty);
                    objCrud.SetServiceDataSource("custname", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "3", string.Empty);
                    objCrud.SetServiceDataSource("itk_grid_date_01", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "11", string.Empty);
                    objCrud.SetServiceDataSource("itk_grid_numeric_01", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "12", "ITKPR_G1");
                    objCrud.SetServiceDataSource("itk_grid_numeric_02", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "13", "ITKPR_G2");
                    objCrud.SetServiceDataSource("itk_grid_text_01", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "8", string.Empty);
                    objCrud.SetServiceDataSource("itk_grid_text_02", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "9", string.Empty);
                    objCrud.SetServiceDataSource("itk_grid_text_03", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "10", string.Empty);
                    objCrud.SetServiceDataSource("refcode", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "1", string.Empty);
                    objCrud.SetServiceDataSource("state1", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "5", string.Empty);
                    objCrud.SetServiceDataSource("zipcode1", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "6", string.Empty);

                    // bServiceOutcome starts true, so without iEDKEIExists the executor always
                    // runs.
                    if (this.iEDKEIExists)
                    {
                        bServiceOutcome = base.ExecuteService(objCrud, sServiceName);
                    }
                    else
                    {
                        if ( bServiceOutcome )
                        {
                            bServiceOutcome = objCrud.ExecuteService();
                        }
                    }

                    // The last output is read even after a failure, but control state changes only
                    // after a success. The fetch passes "tskstdscreeninit" as the calling task.
                    sLastOutMTD = objCrud.GetLastOutMTD();
					if ( bServiceOutcome )
					{
						this.ctrlState.ProcessState("NCDCN", "ims_cdcnadddcn", "helponreferencecode", sLastOutMTD, sServiceName, "tskstdscreeninit", this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol") );
					}
					if (this.bActEx)
					{
						this.objActEx.ExecuteService_End(ref sServiceName) ;
					}
					return bServiceOutcome;
				}
				
				// The search sends the current grid rows in through segment "searcrml", including
				// each row's "modeflag", and reads the refreshed rows back through "searcrmlout".
				if (sServiceName.ToLower() == "cdchlprefsrsearch")
				{
			
                    sCallingService = "cdcmaieensearchtr";
                    objCrud.SetExecutionContext("ncdcn", "cdchlprefsrsearch", "ims_cdcnadddcn", "helponreferencecode");  

                    objCrud.SetSegmentContext("_hseg", "2", false, FlowAttribute.INOUT, false); 

                      
                    objCrud.SetServiceDataSource("city", FlowAttribute.INOUT, "helponreferencecode", "txtcity", "txtcity", string.Empty);
                    objCrud.SetServiceDataSource("customercode", FlowAttribute.INOUT, "helponreferencecode", "txtcustomercode", "txtcustomercode", string.Empty);
                    objCrud.SetServiceDataSource("customername", FlowAttribute.INOUT, "helponreferencecode", "txtcustomername", "txtcustomername", string.Empty);
                    objCrud.SetServiceDataSource("financebook", FlowAttribute.INOUT, "helponreferencecode", "dspfinancebook", "dspfinancebook", string.Empty);
                    objCrud.SetServiceDataSource("guid", FlowAttribute.INOUT, "helponreferencecode", "hdnguid", "hdnguid", string.Empty);
                    objCrud.SetServiceDataSource("hidden1", FlowAttribute.INOUT, "helponreferencecode", "hdnhidden1", "hdnhidden1", string.Empty);
                    objCrud.SetServiceDataSource("hidden2", FlowAttribute.INOUT, "helponreferencecode", "hdnhidden2", "hdnhidden2", string.Empty);
                    objCrud.SetServiceDataSource("property", FlowAttribute.INOUT, "helponreferencecode", "txtproperty", "txtproperty", string.Empty);
                    objCrud.SetServiceDataSource("purpose", FlowAttribute.INOUT, "helponreferencecode", "dsppurpose", "dsppurpose", string.Empty);
                    objCrud.SetServiceDataSource("referencecode", FlowAttribute.INOUT, "helponreferencecode", "txtreferencecode", "txtreferencecode", string.Empty);
                    objCrud.SetServiceDataSource("schemecode", FlowAttribute.INOUT, "helponreferencecode", "dspschemecode", "dspschemecode", string.Empty);
                    objCrud.SetServiceDataSource("state", FlowAttribute.INOUT, "helponreferencecode", "txtstate", "txtstate", string.Empty);
                    objCrud.SetServiceDataSource("timestamp", FlowAttribute.INOUT, "helponreferencecode", "hdntimestamp", "hdntimestamp", string.Empty);
                    objCrud.SetServiceDataSource("zipcode", FlowAttribute.INOUT, "helponreferencecode", "txtzipcode", "txtzipcode", string.Empty);
                    
                    objCrud.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INOUT, false); 

                      
                    objCrud.SetServiceDataSource("itk_date_01", FlowAttribute.INOUT, "helponreferencecode", "itk_date_01", "itk_date_01", string.Empty);
                    objCrud.SetServiceDataSource("itk_date_02", FlowAttribute.INOUT, "helponreferencecode", "itk_date_02", "itk_date_02", string.Empty);
                    objCrud.SetServiceDataSource("itk_datetime_01", FlowAttribute.INOUT, "helponreferencecode", "itk_datetime_01", "itk_datetime_01", string.Empty);
                    objCrud.SetServiceDataSource("itk_datetime_02", FlowAttribute.INOUT, "helponreferencecode", "itk_datetime_02", "itk_datetime_02", string.Empty);
                    objCrud.SetServiceDataSource("itk_longtext_01", FlowAttribute.INOUT, "helponreferencecode", "itk_longtext_01", "itk_longtext_01", string.Empty);
                    objCrud.SetServiceDataSource("itk_numeric_01", FlowAttribute.INOUT, "helponreferencecode", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    objCrud.SetServiceDataSource("itk_numeric_02", FlowAttribute.INOUT, "helponreferencecode", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    objCrud.SetServiceDataSource("itk_numeric_03", FlowAttribute.INOUT, "helponreferencecode", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    objCrud.SetServiceDataSource("itk_numeric_04", FlowAttribute.INOUT, "helponreferencecode", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    objCrud.SetServiceDataSource("itk_text_01", FlowAttribute.INOUT, "helponreferencecode", "itk_text_01", "itk_text_01", string.Empty);
                    objCrud.SetServiceDataSource("itk_text_02", FlowAttribute.INOUT, "helponreferencecode", "itk_text_02", "itk_text_02", string.Empty);
                    objCrud.SetServiceDataSource("itk_text_03", FlowAttribute.INOUT, "helponreferencecode", "itk_text_03", "itk_text_03", string.Empty);
                    objCrud.SetServiceDataSource("itk_text_04", FlowAttribute.INOUT, "helponreferencecode", "itk_text_04", "itk_text_04", string.Empty);
                    objCrud.SetServiceDataSource("itk_text_05", FlowAttribute.INOUT, "helponreferencecode", "itk_text_05", "itk_text_05", string.Empty);
                    
                    objCrud.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.INOUT, false); 

                      
                    objCrud.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INOUT, "helponreferencecode", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);
                    
                    objCrud.SetSegmentContext("searcrml", "2", true, FlowAttribute.IN, false); 

                      
                    objCrud.SetServiceDataSource("city1", FlowAttribute.IN, "helponreferencecode", "mlsearchresults1", "4", string.Empty);
                    objCrud.SetServiceDataSource("custcode", FlowAttribute.IN, "helponreferencecode", "mlsearchresults1", "2", string.Empty);
                    objCrud.SetServiceDataSource("custname", FlowAttribute.IN, "helponreferencecode", "mlsearchresults1", "3", string.Empty);
                    objCrud.SetServiceDataSource("itk_grid_date_01", FlowAttribute.IN, "helponreferencecode", "mlsearchresults1", "11", string.Empty);
                    objCrud.SetServiceDataSource("itk_grid_numeric_01", FlowAttribute.IN, "helponreferencecode", "mlsearchresults1", "12", "ITKPR_G1");
                    objCrud.SetServiceDataSource("itk_grid_numeric_02", FlowAttribute.IN, "helponreferencecode", "mlsearchresults1", "13", "ITKPR_G2");
                    objCrud.SetServiceDataSource("itk_grid_text_01", FlowAttribute.IN, "helponreferencecode", "mlsearchresults1", "8", string.Empty);
                    objCrud.SetServiceDataSource("itk_grid_text_02", FlowAttribute.IN, "helponreferencecode", "mlsearchresults1", "9", string.Empty);
                    objCrud.SetServiceDataSource("itk_grid_text_03", FlowAttribute.IN, "helponreferencecode", "mlsearchresults1", "10", string.Empty);
                    objCrud.SetServiceDataSource("modeflag", FlowAttribute.IN, "helponreferencecode", "mlsearchresults1", "modeflag", string.Empty);
                    objCrud.SetServiceDataSource("refcode", FlowAttribute.IN, "helponreferencecode", "mlsearchresults1", "1", string.Empty);
                    objCrud.SetServiceDataSource("state1", FlowAttribute.IN, "helponreferencecode", "mlsearchresults1", "5", string.Empty);
                    objCrud.SetServiceDataSource("zipcode1", FlowAttribute.IN, "helponreferencecode", "mlsearchresults1", "6", string.Empty);
                    
                    objCrud.SetSegmentContext("searcrmlout", "2", true, FlowAttribute.OUT, false); 

                      
                    objCrud.SetServiceDataSource("city1", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "4", string.Empty);
                    objCrud.SetServiceDataSource("custcode", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "2", string.Empty);
                    objCrud.SetServiceDataSource("custname", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "3", string.Empty);
                    objCrud.SetServiceDataSource("itk_grid_date_01", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "11", string.Empty);
                    objCrud.SetServiceDataSource("itk_grid_numeric_01", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "12", "ITKPR_G1");
                    objCrud.SetServiceDataSource("itk_grid_numeric_02", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "13", "ITKPR_G2");
                    objCrud.SetServiceDataSource("itk_grid_text_01", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "8", string.Empty);
                    objCrud.SetServiceDataSource("itk_grid_text_02", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "9", string.Empty);
                    objCrud.SetServiceDataSource("itk_grid_text_03", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "10", string.Empty);
                    objCrud.SetServiceDataSource("property_ml", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "7", string.Empty);
                    objCrud.SetServiceDataSource("refcode", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "1", string.Empty);
                    objCrud.SetServiceDataSource("state1", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "5", string.Empty);
                    objCrud.SetServiceDataSource("zipcode1", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "6", string.Empty);

                    if (this.iEDKEIExists)
                    {
                        bServiceOutcome = base.ExecuteService(objCrud, sServiceName);
                    }
                    else
                    {
                        if ( bServiceOutcome )
                        {
                            bServiceOutcome = objCrud.ExecuteService();
                        }
                    }

                    sLastOutMTD = objCrud.GetLastOutMTD();
					if ( bServiceOutcome )
					{
						// The search passes "cdcmaieensearchtr" as the calling task.
						// EndExecuteService takes the same name from reqState.TaskName when the
						// search was started asynchronously by BeginPerformTask.
						this.ctrlState.ProcessState("NCDCN", "ims_cdcnadddcn", "helponreferencecode", sLastOutMTD, sServiceName, sCallingService, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol") );
					}
					if (this.bActEx)
					{
						this.objActEx.ExecuteService_End(ref sServiceName) ;
					}
					return bServiceOutcome;
				}
				else if (this.iEDKEIExists)
				{
				    return base.ExecuteService(null, sServiceName) ;
				}
				else
				{
					throw new System.Exception("Invalid Service");
				}
			}
			catch (System.Exception e)
			{
				if (this.bActEx)
				{
					objActEx.ExecuteService_ErrHdlr(ref sServiceName, ref e) ;
				}
				this.FillMessageObject("helponreferencecode : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
				throw new System.Exception(e.Message, e);
			}
		}
		
		
		/// <summary>
		/// Starts a service asynchronously, with the same bindings as ExecuteService; control state
		/// is updated later, in EndExecuteService. Service names are compared exactly here. A name
		/// in different case that ExecuteService would accept goes to the base class, or throws
		/// "Invalid Service".
		/// </summary>
		protected override IAsyncResult BeginExecuteService(AsyncCallback cb, VWRequestState reqState)
		{
			try
			{
				if (this.bActEx)
				{
					this.objActEx.BeginExecuteService_Start(cb, reqState) ;
				}

				IAsyncResult aResult;

				ISessionManager oSessionManager = (ISessionManager) HttpContext.Current.Session["SessionManager"];
				IServiceExecutor oBroker = oSessionManager.GetServiceExecutor();

				// The fetch bindings match the synchronous fetch, including the absence of the
				// property items.
				if (reqState.ServiceName == "cdchlprefsrfet")
				{

                    oBroker.SetExecutionContext("ncdcn", "cdchlprefsrfet", "ims_cdcnadddcn", "helponreferencecode"); 
                      
                    oBroker.SetSegmentContext("_hseg", "2", false, FlowAttribute.INOUT, false); 

                      
                    oBroker.SetServiceDataSource("city", FlowAttribute.INOUT, "helponreferencecode", "txtcity", "txtcity", string.Empty);
                    oBroker.SetServiceDataSource("customercode", FlowAttribute.INOUT, "helponreferencecode", "txtcustomercode", "txtcustomercode", string.Empty);
                    oBroker.SetServiceDataSource("customername", FlowAttribute.INOUT, "helponreferencecode", "txtcustomername", "txtcustomername", string.Empty);
                    oBroker.SetServiceDataSource("financebook", FlowAttribute.INOUT, "helponreferencecode", "dspfinancebook", "dspfinancebook", string.Empty);
                    oBroker.SetServiceDataSource("guid", FlowAttribute.INOUT, "helponreferencecode", "hdnguid", "hdnguid", string.Empty);
                    oBroker.SetServiceDataSource("hidden1", FlowAttribute.INOUT, "helponreferencecode", "hdnhidden1", "hdnhidden1", string.Empty);
                    oBroker.SetServiceDataSource("hidden2", FlowAttribute.INOUT, "helponreferencecode", "hdnhidden2", "hdnhidden2", string.Empty);
                    oBroker.SetServiceDataSource("purpose", FlowAttribute.INOUT, "helponreferencecode", "dsppurpose", "dsppurpose", string.Empty);
                    oBroker.SetServiceDataSource("referencecode", FlowAttribute.INOUT, "helponreferencecode", "txtreferencecode", "txtreferencecode", string.Empty);
                    oBroker.SetServiceDataSource("schemecode", FlowAttribute.INOUT, "helponreferencecode", "dspschemecode", "dspschemecode", string.Empty);
                    oBroker.SetServiceDataSource("state", FlowAttribute.INOUT, "helponreferencecode", "txtstate", "txtstate", string.Empty);
                    oBroker.SetServiceDataSource("timestamp", FlowAttribute.INOUT, "helponreferencecode", "hdntimestamp", "hdntimestamp", string.Empty);
                    oBroker.SetServiceDataSource("zipcode", FlowAttribute.INOUT, "helponreferencecode", "txtzipcode", "txtzipcode", string.Empty);
                      
                    oBroker.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INOUT, false); 

                      
                    oBroker.SetServiceDataSource("itk_date_01", FlowAttribute.INOUT, "helponreferencecode", "itk_date_01", "itk_date_01", string.Empty);
                    oBroker.SetServiceDataSource("itk_date_02", FlowAttribute.INOUT, "helponreferencecode", "itk_date_02", "itk_date_02", string.Empty);
                    oBroker.SetServiceDataSource("itk_datetime_01", FlowAttribute.INOUT, "helponreferencecode", "itk_datetime_01", "itk_datetime_01", string.Empty);
                    oBroker.SetServiceDataSource("itk_datetime_02", FlowAttribute.INOUT, "helponreferencecode", "itk_datetime_02", "itk_datetime_02", string.Empty);
                    oBroker.SetServiceDataSource("itk_longtext_01", FlowAttribute.INOUT, "helponreferencecode", "itk_longtext_01", "itk_longtext_01", string.Empty);
                    oBroker.SetServiceDataSource("itk_numeric_01", FlowAttribute.INOUT, "helponreferencecode", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    oBroker.SetServiceDataSource("itk_numeric_02", FlowAttribute.INOUT, "helponreferencecode", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    oBroker.SetServiceDataSource("itk_numeric_03", FlowAttribute.INOUT, "helponreferencecode", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    oBroker.SetServiceDataSource("itk_numeric_04", FlowAttribute.INOUT, "helponreferencecode", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    oBroker.SetServiceDataSource("itk_text_01", FlowAttribute.INOUT, "helponreferencecode", "itk_text_01", "itk_text_01", string.Empty);
                    oBroker.SetServiceDataSource("itk_text_02", FlowAttribute.INOUT, "helponreferencecode", "itk_text_02", "itk_text_02", string.Empty);
                    oBroker.SetServiceDataSource("itk_text_03", FlowAttribute.INOUT, "helponreferencecode", "itk_text_03", "itk_text_03", string.Empty);
                    oBroker.SetServiceDataSource("itk_text_04", FlowAttribute.INOUT, "helponreferencecode", "itk_text_04", "itk_text_04", string.Empty);
                    oBroker.SetServiceDataSource("itk_text_05", FlowAttribute.INOUT, "helponreferencecode", "itk_text_05", "itk_text_05", string.Empty);
                      
                    oBroker.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.INOUT, false); 

                      
                    oBroker.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INOUT, "helponreferencecode", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);
                      
                    oBroker.SetSegmentContext("searcrmlout", "2", true, FlowAttribute.OUT, false); 

                      
                    oBroker.SetServiceDataSource("city1", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "4", string.Empty);
                    oBroker.SetServiceDataSource("custcode", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "2", string.Empty);
                    oBroker.SetServiceDataSource("custname", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "3", string.Empty);
                    oBroker.SetServiceDataSource("itk_grid_date_01", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "11", string.Empty);
                    oBroker.SetServiceDataSource("itk_grid_numeric_01", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "12", "ITKPR_G1");
                    oBroker.SetServiceDataSource("itk_grid_numeric_02", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "13", "ITKPR_G2");
                    oBroker.SetServiceDataSource("itk_grid_text_01", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "8", string.Empty);
                    oBroker.SetServiceDataSource("itk_grid_text_02", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "9", string.Empty);
                    oBroker.SetServiceDataSource("itk_grid_text_03", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "10", string.Empty);
                    oBroker.SetServiceDataSource("refcode", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "1", string.Empty);
                    oBroker.SetServiceDataSource("state1", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "5", string.Empty);
                    oBroker.SetServiceDataSource("zipcode1", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "6", string.Empty);
					// With iEDKEIExists set, the configured executor is handed to the base class
					// to start. Otherwise the executor starts the call itself.
					if (this.iEDKEIExists)
					{
						aResult = base.BeginExecuteService(cb, reqState , oBroker);
					}
					else 
					{
						aResult = oBroker.BeginExecuteService(cb, reqState);
					}
					return aResult;
				}
				else if (reqState.ServiceName == "cdchlprefsrsearch")
				{
                    oBroker.SetExecutionContext("ncdcn", "cdchlprefsrsearch", "ims_cdcnadddcn", "helponreferencecode"); 
                      
                    oBroker.SetSegmentContext("_hseg", "2", false, FlowAttribute.INOUT, false); 

                      
                    oBroker.SetServiceDataSource("city", FlowAttribute.INOUT, "helponreferencecode", "txtcity", "txtcity", string.Empty);
                    oBroker.SetServiceDataSource("customercode", FlowAttribute.INOUT, "helponreferencecode", "txtcustomercode", "txtcustomercode", string.Empty);
                    oBroker.SetServiceDataSource("customername", FlowAttribute.INOUT, "helponreferencecode", "txtcustomername", "txtcustomername", string.Empty);
                    oBroker.SetServiceDataSource("financebook", FlowAttribute.INOUT, "helponreferencecode", "dspfinancebook", "dspfinancebook", string.Empty);
                    oBroker.SetServiceDataSource("guid", FlowAttribute.INOUT, "helponreferencecode", "hdnguid", "hdnguid", string.Empty);
                    oBroker.SetServiceDataSource("hidden1", FlowAttribute.INOUT, "helponreferencecode", "hdnhidden1", "hdnhidden1", string.Empty);
                    oBroker.SetServiceDataSource("hidden2", FlowAttribute.INOUT, "helponreferencecode", "hdnhidden2", "hdnhidden2", string.Empty);
                    oBroker.SetServiceDataSource("property", FlowAttribute.INOUT, "helponreferencecode", "txtproperty", "txtproperty", string.Empty);
                    oBroker.SetServiceDataSource("purpose", FlowAttribute.INOUT, "helponreferencecode", "dsppurpose", "dsppurpose", string.Empty);
                    oBroker.SetServiceDataSource("referencecode", FlowAttribute.INOUT, "helponreferencecode", "txtreferencecode", "txtreferencecode", string.Empty);
                    oBroker.SetServiceDataSource("schemecode", FlowAttribute.INOUT, "helponreferencecode", "dspschemecode", "dspschemecode", string.Empty);
                    oBroker.SetServiceDataSource("state", FlowAttribute.INOUT, "helponreferencecode", "txtstate", "txtstate", string.Empty);
                    oBroker.SetServiceDataSource("timestamp", FlowAttribute.INOUT, "helponreferencecode", "hdntimestamp", "hdntimestamp", string.Empty);
                    oBroker.SetServiceDataSource("zipcode", FlowAttribute.INOUT, "helponreferencecode", "txtzipcode", "txtzipcode", string.Empty);
                      
                    oBroker.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INOUT, false); 

                      
                    oBroker.SetServiceDataSource("itk_date_01", FlowAttribute.INOUT, "helponreferencecode", "itk_date_01", "itk_date_01", string.Empty);
                    oBroker.SetServiceDataSource("itk_date_02", FlowAttribute.INOUT, "helponreferencecode", "itk_date_02", "itk_date_02", string.Empty);
                    oBroker.SetServiceDataSource("itk_datetime_01", FlowAttribute.INOUT, "helponreferencecode", "itk_datetime_01", "itk_datetime_01", string.Empty);
                    oBroker.SetServiceDataSource("itk_datetime_02", FlowAttribute.INOUT, "helponreferencecode", "itk_datetime_02", "itk_datetime_02", string.Empty);
                    oBroker.SetServiceDataSource("itk_longtext_01", FlowAttribute.INOUT, "helponreferencecode", "itk_longtext_01", "itk_longtext_01", string.Empty);
                    oBroker.SetServiceDataSource("itk_numeric_01", FlowAttribute.INOUT, "helponreferencecode", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    oBroker.SetServiceDataSource("itk_numeric_02", FlowAttribute.INOUT, "helponreferencecode", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    oBroker.SetServiceDataSource("itk_numeric_03", FlowAttribute.INOUT, "helponreferencecode", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    oBroker.SetServiceDataSource("itk_numeric_04", FlowAttribute.INOUT, "helponreferencecode", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    oBroker.SetServiceDataSource("itk_text_01", FlowAttribute.INOUT, "helponreferencecode", "itk_text_01", "itk_text_01", string.Empty);
                    oBroker.SetServiceDataSource("itk_text_02", FlowAttribute.INOUT, "helponreferencecode", "itk_text_02", "itk_text_02", string.Empty);
                    oBroker.SetServiceDataSource("itk_text_03", FlowAttribute.INOUT, "helponreferencecode", "itk_text_03", "itk_text_03", string.Empty);
                    oBroker.SetServiceDataSource("itk_text_04", FlowAttribute.INOUT, "helponreferencecode", "itk_text_04", "itk_text_04", string.Empty);
                    oBroker.SetServiceDataSource("itk_text_05", FlowAttribute.INOUT, "helponreferencecode", "itk_text_05", "itk_text_05", string.Empty);
                      
                    oBroker.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.INOUT, false); 

                      
                    oBroker.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INOUT, "helponreferencecode", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);
                      
                    oBroker.SetSegmentContext("searcrml", "2", true, FlowAttribute.IN, false); 

                      
                    oBroker.SetServiceDataSource("city1", FlowAttribute.IN, "helponreferencecode", "mlsearchresults1", "4", string.Empty);
                    oBroker.SetServiceDataSource("custcode", FlowAttribute.IN, "helponreferencecode", "mlsearchresults1", "2", string.Empty);
                    oBroker.SetServiceDataSource("custname", FlowAttribute.IN, "helponreferencecode", "mlsearchresults1", "3", string.Empty);
                    oBroker.SetServiceDataSource("itk_grid_date_01", FlowAttribute.IN, "helponreferencecode", "mlsearchresults1", "11", string.Empty);
                    oBroker.SetServiceDataSource("itk_grid_numeric_01", FlowAttribute.IN, "helponreferencecode", "mlsearchresults1", "12", "ITKPR_G1");
                    oBroker.SetServiceDataSource("itk_grid_numeric_02", FlowAttribute.IN, "helponreferencecode", "mlsearchresults1", "13", "ITKPR_G2");
                    oBroker.SetServiceDataSource("itk_grid_text_01", FlowAttribute.IN, "helponreferencecode", "mlsearchresults1", "8", string.Empty);
                    oBroker.SetServiceDataSource("itk_grid_text_02", FlowAttribute.IN, "helponreferencecode", "mlsearchresults1", "9", string.Empty);
                    oBroker.SetServiceDataSource("itk_grid_text_03", FlowAttribute.IN, "helponreferencecode", "mlsearchresults1", "10", string.Empty);
                    oBroker.SetServiceDataSource("modeflag", FlowAttribute.IN, "helponreferencecode", "mlsearchresults1", "modeflag", string.Empty);
                    oBroker.SetServiceDataSource("refcode", FlowAttribute.IN, "helponreferencecode", "mlsearchresults1", "1", string.Empty);
                    oBroker.SetServiceDataSource("state1", FlowAttribute.IN, "helponreferencecode", "mlsearchresults1", "5", string.Empty);
                    oBroker.SetServiceDataSource("zipcode1", FlowAttribute.IN, "helponreferencecode", "mlsearchresults1", "6", string.Empty);
                      
                    oBroker.SetSegmentContext("searcrmlout", "2", true, FlowAttribute.OUT, false); 

                      
                    oBroker.SetServiceDataSource("city1", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "4", string.Empty);
                    oBroker.SetServiceDataSource("custcode", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "2", string.Empty);
                    oBroker.SetServiceDataSource("custname", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "3", string.Empty);
                    oBroker.SetServiceDataSource("itk_grid_date_01", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "11", string.Empty);
                    oBroker.SetServiceDataSource("itk_grid_numeric_01", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "12", "ITKPR_G1");
                    oBroker.SetServiceDataSource("itk_grid_numeric_02", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "13", "ITKPR_G2");
                    oBroker.SetServiceDataSource("itk_grid_text_01", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "8", string.Empty);
                    oBroker.SetServiceDataSource("itk_grid_text_02", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "9", string.Empty);
                    oBroker.SetServiceDataSource("itk_grid_text_03", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "10", string.Empty);
                    oBroker.SetServiceDataSource("property_ml", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "7", string.Empty);
                    oBroker.SetServiceDataSource("refcode", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "1", string.Empty);
                    oBroker.SetServiceDataSource("state1", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "5", string.Empty);
                    oBroker.SetServiceDataSource("zipcode1", FlowAttribute.OUT, "helponreferencecode", "mlsearchresults1", "6", string.Empty);
					if (this.iEDKEIExists)
					{
						aResult = base.BeginExecuteService(cb, reqState , oBroker);
					}
					else 
					{
						aResult = oBroker.BeginExecuteService(cb, reqState);
					}
					return aResult;
				}
				else if (this.iEDKEIExists)
				{
				    // Unknown services go to the base class with no executor.
				    aResult= base.BeginExecuteService(cb, reqState , null);
				    return aResult;
				}
				else
				{
					throw new System.Exception("Invalid Service");
				}
			}
			catch (System.Exception e)
			{
				if (this.bActEx)
				{
					objActEx.BeginExecuteService_ErrHdlr(cb, reqState, ref e) ;
				}
				this.FillMessageObject("helponreferencecode : BeginExecuteService(sServiceName = \"" + reqState.ServiceName + "\")", "ILBO0019", e.Message);
				throw new System.Exception(e.Message, e);
			}
		}
		
		
		/// <summary>
		/// Completes a service started by BeginExecuteService. The request state is read from ar
		/// before the try. The executor is taken from the session again and ended with ar, and
		/// after a success its last output goes to ctrlState. An unknown service goes to the base
		/// class when iEDKEIExists is set, and otherwise returns true, where ExecuteService would
		/// throw.
		/// </summary>
		protected override bool EndExecuteService(IAsyncResult ar)
		{
			string sLastOutMTD = null;
			bool bServiceOutcome = true;
			VWRequestState reqState = ar.AsyncState as VWRequestState;
			try
			{
				ISessionManager oSessionManager = (ISessionManager) HttpContext.Current.Session["SessionManager"];
				IServiceExecutor oBroker = oSessionManager.GetServiceExecutor();

				if (reqState.ServiceName == "cdchlprefsrfet")
				{
					// bServiceOutcome starts true, so the executor's EndExecuteService always
					// runs.
					if ( bServiceOutcome )
					{
						bServiceOutcome = oBroker.EndExecuteService(ar);
					}

					sLastOutMTD = oBroker.GetLastOutMTD();
					if ( bServiceOutcome )
					{
						// As in the synchronous fetch, the calling task is "tskstdscreeninit".
						this.ctrlState.ProcessState("NCDCN", "ims_cdcnadddcn", "helponreferencecode", sLastOutMTD, reqState.ServiceName, "tskstdscreeninit", this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol") );
					}
					if (this.bActEx)
					{
						this.objActEx.EndExecuteService_End(ref ar) ;
					}
					return bServiceOutcome;
				}
				
				if (reqState.ServiceName == "cdchlprefsrsearch")
				{
					if ( bServiceOutcome )
					{
						bServiceOutcome = oBroker.EndExecuteService(ar);
					}

					sLastOutMTD = oBroker.GetLastOutMTD();
					if ( bServiceOutcome )
					{
						// The calling task is the request's task name, which is
						// "cdcmaieensearchtr" when the search was started by BeginPerformTask.
						this.ctrlState.ProcessState("NCDCN", "ims_cdcnadddcn", "helponreferencecode", sLastOutMTD, reqState.ServiceName, reqState.TaskName, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol") );
					}
					if (this.bActEx)
					{
						this.objActEx.EndExecuteService_End(ref ar) ;
					}
					return bServiceOutcome;
				}
				else if (this.iEDKEIExists)
				{
				    return base.EndExecuteService(ar) ;
				}
			    else
				{
                    return true;
				}
			}
			catch (System.Exception e)
			{
				if (this.bActEx)
				{
					objActEx.EndExecuteService_ErrHdlr(ref ar, ref e) ;
				}
				this.FillMessageObject("helponreferencecode : EndExecuteService(sServiceName = \"" + reqState.ServiceName + "\")", "ILBO0019", e.Message);
				throw new System.Exception(e.Message, e);
			}
		}
		
		
		/// <summary>
		/// Reports an error to the callout hook when the callout is on. It then adds the error to
		/// the session message object with the error code and the method text. Every failure inside
		/// is swallowed, so logging can never replace the exception the caller is about to rethrow.
		/// </summary>
		private void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
		{
			try
			{
				if (this.bActEx)
				{
					this.objActEx.FillMessageObject(sMethod, sErrNumber, sErrMessage) ;
				}

				ISessionManager oTempSessionManager = (ISessionManager) HttpContext.Current.Session["SessionManager"];
				IMessage oMessage = oTempSessionManager.GetMessageObject();
				oMessage.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
			}
			catch (System.Exception )
			{
			}
		}
	}
}
