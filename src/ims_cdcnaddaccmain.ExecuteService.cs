namespace ims_cdcnadddcn
{
	using System;
	using Ramco.VW.RT.Web.Core;

	/// <summary>
	/// ExecuteService and BeginExecuteService of the main screen. Both bind through BindService, so
	/// the synchronous and the asynchronous path move the same data; EndExecuteService
	/// (ims_cdcnaddaccmain_RAD.cs) finishes the asynchronous calls.
	/// </summary>
	internal sealed partial class ims_cdcnaddaccmain : CILBO
	{
		// One row per service: the service, the task whose state ProcessState records, what that task
		// renders back in GetTaskData besides the header ("itk", "state", "grid"; "lists" =
		// the combo lists of the init service), and the header controls it does not render, which
		// therefore only go in ("*" = the whole header). Init and fetch run under "tskstdscreeninit",
		// as in EndExecuteService; fetch returns everything GetScreenData renders.
		private static readonly string[][] s_aServices = new string[][]
		{
			new string[] { "cdccrnotesrinit", "tskstdscreeninit", "itk lists", "*" },
			new string[] { "cdccrnotesrfet", "tskstdscreeninit", "itk state grid", "" },
			new string[] { "cdccrnotesraccoun", "cdcmainscaccounui", "itk state grid", "*" },
			new string[] { "cdccrnotesraccout", "cdcmainscaccoutui", "itk state", "cmbaddressid cmbbilltype cmbpropertyno dspolddocumentno dspreferenceinvoiceno hdng3cdcnvwlnk1" },
			new string[] { "cdccrnotesrcdcnac", "cdcmainsccdcnactr", "itk state grid", "dspolddocumentno dspreferenceinvoiceno" },
			new string[] { "cdccrnotesrcdcnad", "cdcmainsccdcnadtr", "itk state grid", "cmbpropertyno dspolddocumentno dspreferenceinvoiceno dspschemename hdng2cdcnadddcnlnk13a" },
			new string[] { "cdccrnotesrcurren", "cdcmainsccurrenui", "itk state", "cmbaddressid cmbbilltype cmbpropertyno dspolddocumentno dspreferenceinvoiceno hdng2cdcnadddcnlnk13a hdng3cdcnvwlnk1" },
			new string[] { "cdccrnotesrdocumc", "cdcmainscdocumcui", "itk state", "cmbaddressid cmbgenerationtype cmbnumberingtype cmbreceiptmethod dspcreationby dspolddocumentno dspreferenceinvoiceno hdncdcnadddcnlnk2 hdng2cdcnadddcnlnk13a hdng3cdcnvwlnk1" },
			new string[] { "cdccrnotesrdocumt", "cdcmainscdocumtui", "itk state grid", "hdng3cdcnvwlnk1" },
			new string[] { "cdccrnotesrfinanc", "cdcmainscfinancui", "itk state", "cmbaddressid cmbbilltype cmbpropertyno dspolddocumentno dspreferenceinvoiceno hdng3cdcnvwlnk1" },
			new string[] { "cdccrnotesrmode1", "cdcmainscmode1ui", "itk state grid", "dspolddocumentno dspreferenceinvoiceno hdng2cdcnadddcnlnk13a hdng3cdcnvwlnk1" },
			new string[] { "cdccrnotesrrefere", "cdcmainscrefereui", "itk state", "cmbgenerationtype cmbnumberingtype dspolddocumentno dspreferenceinvoiceno hdncdcnadddcnlnk13 hdncdcnadddcnlnk2 hdncdcnadddcnlnk22 hdncdcnadddcnmodlnk2 hdncdcnattnotelnk hdng2cdcnadddcnlnk13a hdng3cdcnaulnk1 hdng3cdcnvwlnk1 hdnhidden1 txtdocumentdate txtduedate" },
			new string[] { "cdccrnotesrschemc", "cdcmainscschemcui", "itk state", "cmbaddressid cmbpropertyno dspolddocumentno dspreferenceinvoiceno txtcust_code" },
			new string[] { "cdccrnotesrusage1", "cdcmainscusage1ui", "itk state grid", "*" },
			// The print and tax tasks render nothing: the header and the itk fields only go in.
			new string[] { "cdccrnotesrprintb", "cdcmainscprintbtr", "", "*" },
			new string[] { "cdcmainscsrtaxcal", "cdcmainsctaxcallk", "", "*" },
		};

		// Header controls (segment "_hseg"), in GetScreenData's order. The data item is the id without
		// its three-letter prefix, which is also the name SetDataItem gives each of them.
		private static readonly string[] s_aHeaderControls = new string[]
		{
			"cmbaccountcode", "cmbaddressid", "cmbbilltype", "cmbcurrency", "cmbdoctype", "cmbdocumentcategory",
			"cmbfinancebook", "cmbgenerationtype", "cmbmode", "cmbnumberingtype", "cmbpropertyno", "cmbreceiptmethod",
			"dspaccountdescription", "dspcreateddate", "dspcreationby", "dspcustomername", "dspexchangerate",
			"dspfinancebookdesc", "dspmodifiedby", "dspmodifieddate", "dspolddocumentno", "dsppayinfo", "dsppaysch",
			"dsppurpose", "dspreferenceinvoiceno", "dspschemename", "dspstatus", "dsptotalamount",
			"hdnactivityid", "hdncdcnadddcnlnk13", "hdncdcnadddcnlnk2", "hdncdcnadddcnlnk22", "hdncdcnadddcnmodlnk2",
			"hdncdcnattnotelnk", "hdncsouinstance", "hdndocumenttype", "hdng2cdcnadddcnlnk13a", "hdng3cdcnaulnk1",
			"hdng3cdcnvwlnk1", "hdnguid", "hdnhidden_control1", "hdnhidden_control2", "hdnhidden1", "hdnouinstid",
			"hdntimestamp", "txtcomments", "txtcust_code", "txtcustomernoteamount", "txtcustomernotedate",
			"txtcustomernoteno", "txtdocumentdate", "txtdocumentno", "txtduedate", "txtreferencecode", "txtschemecode"
		};

		// Segment "le__hdrseg": the data item is the control id.
		private static readonly string[] s_aItkControls = new string[]
		{
			"itk_date_01", "itk_date_02", "itk_datetime_01", "itk_datetime_02", "itk_longtext_01",
			"itk_numeric_01", "itk_numeric_02", "itk_numeric_03", "itk_numeric_04",
			"itk_text_01", "itk_text_02", "itk_text_03", "itk_text_04", "itk_text_05"
		};

		// {data item, column} of grid "mlmlsearchresults", named as in SetDataItem. SetDataItem does
		// not name columns 15 to 20 (hidden by default in GetScreenData); their types (3 char, date,
		// numeric G1, numeric G2) match the siblings' itk_grid_* columns, so they take those names.
		private static readonly string[] s_aGridColumns = new string[]
		{
			"accountcodeml", "1", "debitcredit", "2", "transactionamountml", "3", "remarks", "4",
			"refdocno", "7", "refdocdate", "8", "refdocamount", "9", "costcenter", "10",
			"analysiscode", "11", "subanalysiscode", "12", "usage", "13", "accountdescription1", "14",
			"itk_grid_text_01", "15", "itk_grid_text_02", "16", "itk_grid_text_03", "17",
			"itk_grid_date_01", "18", "itk_grid_numeric_01", "19", "itk_grid_numeric_02", "20"
		};

		// {view, precision key}: the SCT_<key>_PRECISION context values that AddViewInfo uses.
		private static readonly string[] s_aPrecisionKeys = new string[]
		{
			"dspexchangerate", "PEXCHRATE", "dsptotalamount", "PAMT", "txtcustomernoteamount", "PAMT",
			"itk_numeric_01", "ITKPR_1", "itk_numeric_02", "ITKPR_2", "itk_numeric_03", "ITKPR_3", "itk_numeric_04", "ITKPR_4",
			"3", "PAMT", "9", "PAMT", "19", "ITKPR_G1", "20", "ITKPR_G2"
		};

		/// <summary>
		/// Binds and runs one service by name. On success the returned MTD is applied to the control
		/// state under the task that runs the service. An unknown service goes to the base class when
		/// base extensions exist, and throws otherwise.
		/// </summary>
		protected override bool ExecuteService(string sServiceName)
		{
			bool bReturn = true;
			try
			{
				if (bActEx)
				{
					objActEx.ExecuteService_Start(ref sServiceName);
				}
				ISessionManager oSessionMgr = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				IServiceExecutor oSvcExecutor = oSessionMgr.GetServiceExecutor();
				string sTask = BindService(oSvcExecutor, sServiceName);
				if (sTask == null)
				{
					if (iEDKEIExists)
					{
						return base.ExecuteService(null, sServiceName);
					}
					throw new Exception("Invalid Service");
				}
				if (iEDKEIExists)
				{
					bReturn = base.ExecuteService(oSvcExecutor, sServiceName);
				}
				else
				{
					bReturn = oSvcExecutor.ExecuteService();
				}
				string sLastOutMTD = oSvcExecutor.GetLastOutMTD();
				if (bReturn)
				{
					ctrlState.ProcessState("NCDCN", "ims_cdcnadddcn", "ims_cdcnaddaccmain", sLastOutMTD, sServiceName, sTask, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
				}
				if (bActEx)
				{
					objActEx.ExecuteService_End(ref sServiceName);
				}
				return bReturn;
			}
			catch (Exception e)
			{
				if (bActEx)
				{
					objActEx.ExecuteService_ErrHdlr(ref sServiceName, ref e);
				}
				FillMessageObject("ims_cdcnaddaccmain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// Asynchronous counterpart of ExecuteService, with the same bindings. EndExecuteService
		/// ends the call and applies the control state.
		/// </summary>
		protected override System.IAsyncResult BeginExecuteService(System.AsyncCallback cb, Ramco.VW.RT.State.VWRequestState reqState)
		{
			try
			{
				if (bActEx)
				{
					objActEx.BeginExecuteService_Start(cb, reqState);
				}
				ISessionManager oSessionMgr = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				IServiceExecutor oSvcExecutor = oSessionMgr.GetServiceExecutor();
				if (BindService(oSvcExecutor, reqState.ServiceName) == null)
				{
					if (iEDKEIExists)
					{
						return base.BeginExecuteService(cb, reqState, null);
					}
					throw new Exception("Invalid Service");
				}
				if (iEDKEIExists)
				{
					return base.BeginExecuteService(cb, reqState, oSvcExecutor);
				}
				return oSvcExecutor.BeginExecuteService(cb, reqState);
			}
			catch (Exception e)
			{
				if (bActEx)
				{
					objActEx.BeginExecuteService_ErrHdlr(cb, reqState, ref e);
				}
				FillMessageObject("ims_cdcnaddaccmain : BeginExecuteService(sServiceName = \"" + reqState.ServiceName + "\")", "ILBO0019", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// Sets the execution context, segments and data sources of a service from s_aServices and
		/// returns the task its state is recorded under, or null when the service is unknown (then
		/// nothing is bound). Names match exactly, as in EndExecuteService.
		/// </summary>
		private string BindService(IServiceExecutor oSvcExecutor, string sServiceName)
		{
			string[] aService = null;
			foreach (string[] aRow in s_aServices)
			{
				if (aRow[0] == sServiceName)
				{
					aService = aRow;
					break;
				}
			}
			if (aService == null)
			{
				return null;
			}
			bool bLists = HasWord(aService[2], "lists");
			bool bAllIn = aService[3] == "*";
			oSvcExecutor.SetExecutionContext("ncdcn", sServiceName, "ims_cdcnadddcn", "ims_cdcnaddaccmain");

			// Header: what the task renders goes both ways, the rest only in. The init service
			// sends the header in without the combos, whose lists it returns below.
			oSvcExecutor.SetSegmentContext("_hseg", "2", false, bAllIn ? FlowAttribute.IN : FlowAttribute.INOUT, false);
			foreach (string sControlID in s_aHeaderControls)
			{
				if (!(bLists && sControlID.StartsWith("cmb")))
				{
					BindItem(oSvcExecutor, sControlID.Substring(3), (bAllIn || HasWord(aService[3], sControlID)) ? FlowAttribute.IN : FlowAttribute.INOUT, sControlID, sControlID);
				}
			}
			if (bLists)
			{
				// One multi-instance segment per combo, named as the siblings name theirs: the
				// first six letters of the data item and "cbseg" (e.g. "billtycbseg").
				foreach (string sControlID in s_aHeaderControls)
				{
					if (sControlID.StartsWith("cmb"))
					{
						string sDataItem = sControlID.Substring(3);
						oSvcExecutor.SetSegmentContext(sDataItem.Substring(0, Math.Min(6, sDataItem.Length)) + "cbseg", "1", true, FlowAttribute.OUT, true);
						BindItem(oSvcExecutor, sDataItem, FlowAttribute.OUT, sControlID, sControlID);
					}
				}
			}

			// The itk fields go with the header: both ways when the task renders them, else in only.
			FlowAttribute eItkFlow = HasWord(aService[2], "itk") ? FlowAttribute.INOUT : FlowAttribute.IN;
			oSvcExecutor.SetSegmentContext("le__hdrseg", "3", false, eItkFlow, false);
			foreach (string sControlID in s_aItkControls)
			{
				BindItem(oSvcExecutor, sControlID, eItkFlow, sControlID, sControlID);
			}

			// The state segment is bound only where the task renders it (not for init, as in the
			// siblings' init services, nor for print and tax).
			if (HasWord(aService[2], "state"))
			{
				oSvcExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.INOUT, false);
				BindItem(oSvcExecutor, "hdnrt_stcontrol", FlowAttribute.INOUT, "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol");
			}

			// The grid, one instance per row, with its columns as views. "searcrml" is the
			// siblings' name for their search-results grid segment; the row mode flag goes in
			// only, as in their search services.
			if (HasWord(aService[2], "grid"))
			{
				oSvcExecutor.SetSegmentContext("searcrml", "2", true, FlowAttribute.INOUT, false);
				for (int i = 0; i < s_aGridColumns.Length; i += 2)
				{
					BindItem(oSvcExecutor, s_aGridColumns[i], FlowAttribute.INOUT, "mlmlsearchresults", s_aGridColumns[i + 1]);
				}
				BindItem(oSvcExecutor, "modeflag", FlowAttribute.IN, "mlmlsearchresults", "modeflag");
			}
			return aService[1];
		}

		// Binds one data item to a control view of this screen, with the view's precision key.
		private void BindItem(IServiceExecutor oSvcExecutor, string sDataItem, FlowAttribute eFlow, string sControlID, string sViewName)
		{
			string sPrecision = string.Empty;
			for (int i = 0; i < s_aPrecisionKeys.Length; i += 2)
			{
				if (s_aPrecisionKeys[i] == sViewName)
				{
					sPrecision = s_aPrecisionKeys[i + 1];
				}
			}
			oSvcExecutor.SetServiceDataSource(sDataItem, eFlow, "ims_cdcnaddaccmain", sControlID, sViewName, sPrecision);
		}

		// True when sWord is one of the space-separated words of sList.
		private static bool HasWord(string sList, string sWord)
		{
			return Array.IndexOf(sList.Split(' '), sWord) >= 0;
		}
	}
}
