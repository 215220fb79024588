/*
 * Manages the UI control objects of the ims_cdcnaddaccmain screen: it clears them, registers each
 * control's view (data type, precision and conversion), resolves a control id to its field, and
 * answers data-item lookups for links. Each public method calls matching hooks on objActEx when
 * bActEx is set: a start hook, an end hook, and in some methods an error hook. Every failure is
 * recorded through FillMessageObject with a method-specific ILBO code and then rethrown, wrapped
 * in a new Exception that keeps the original as its inner exception. AddViewInfo reads numeric
 * precisions from the session context, so it needs a live HTTP session holding a "SessionManager"
 * entry. ResetControls clears all values first and only then calls InitializeControls.
 */
using System;
using System.Web;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Plf.Ramco.WebCallout.Interface;
using Plf.Itk.Ramco.Callout;
using Plf.Ui.Ramco.Utility;
namespace ims_cdcnadddcn
{
	internal sealed partial class ims_cdcnaddaccmain:CILBO
	{	
		/// <summary>
		/// Clears the value of each listed control, then the publish control, then calls
		/// InitializeControls. The start hook runs outside the try block, so an exception it throws
		/// skips the error hook and the ILBO0002 message. An exception inside the try reaches the
		/// error hook, then FillMessageObject, and is then rethrown.
		/// </summary>
		public override void ResetControls()
		{
		if ( bActEx )
		{
			objActEx.ResetControls_Start ( ref htContextItems );
		}
		try 
		{
			// The three rvwrt context controls are registered in AddViewInfo and resolved in
			// GetControl, but they are not in this list, so a reset leaves their values as they
			// are.
			m_contxtreportid.Clear() ;
			m_contxtreportparamvalue.Clear() ;
			m_contxtreportpath.Clear() ;
			m_concmbaccountcode.Clear() ;
			m_concmbaddressid.Clear() ;
			m_concmbbilltype.Clear() ;
			m_concmbcurrency.Clear() ;
			m_concmbdoctype.Clear() ;
			m_concmbdocumentcategory.Clear() ;
			m_concmbfinancebook.Clear() ;
			m_concmbgenerationtype.Clear() ;
			m_concmbmode.Clear() ;
			m_concmbnumberingtype.Clear() ;
			m_concmbpropertyno.Clear() ;
			m_concmbreceiptmethod.Clear() ;
			m_condspaccountdescription.Clear() ;
			m_condspcreateddate.Clear() ;
			m_condspcreationby.Clear() ;
			m_condspcustomername.Clear() ;
			m_condspexchangerate.Clear() ;
			m_condspfinancebookdesc.Clear() ;
			m_condspmodifiedby.Clear() ;
			m_condspmodifieddate.Clear() ;
			m_condspolddocumentno.Clear() ;
			m_condsppayinfo.Clear() ;
			m_condsppaysch.Clear() ;
			m_condsppurpose.Clear() ;
			m_condspreferenceinvoiceno.Clear() ;
			m_condspschemename.Clear() ;
			m_condspstatus.Clear() ;
			m_condsptotalamount.Clear() ;
			m_conhdnactivityid.Clear() ;
			m_conhdncdcnadddcnlnk13.Clear() ;
			m_conhdncdcnadddcnlnk2.Clear() ;
			m_conhdncdcnadddcnlnk22.Clear() ;
			m_conhdncdcnadddcnmodlnk2.Clear() ;
			m_conhdncdcnattnotelnk.Clear() ;
			m_conhdncsouinstance.Clear() ;
			m_conhdndocumenttype.Clear() ;
			m_conhdng2cdcnadddcnlnk13a.Clear() ;
			m_conhdng3cdcnaulnk1.Clear() ;
			m_conhdng3cdcnvwlnk1.Clear() ;
			m_conhdnguid.Clear() ;
			m_conhdnhdnrt_stcontrol.Clear() ;
			m_conhdnhidden_control1.Clear() ;
			m_conhdnhidden_control2.Clear() ;
			m_conhdnhidden1.Clear() ;
			m_conhdnouinstid.Clear() ;
			m_conhdntimestamp.Clear() ;
			m_conitk_date_01.Clear() ;
			m_conitk_date_02.Clear() ;
			m_conitk_datetime_01.Clear() ;
			m_conitk_datetime_02.Clear() ;
			m_conitk_longtext_01.Clear() ;
			m_conitk_numeric_01.Clear() ;
			m_conitk_numeric_02.Clear() ;
			m_conitk_numeric_03.Clear() ;
			m_conitk_numeric_04.Clear() ;
			m_conitk_select_link.Clear() ;
			m_conitk_text_01.Clear() ;
			m_conitk_text_02.Clear() ;
			m_conitk_text_03.Clear() ;
			m_conitk_text_04.Clear() ;
			m_conitk_text_05.Clear() ;
			m_conmlmlsearchresults.Clear() ;
			m_contxtcomments.Clear() ;
			m_contxtcust_code.Clear() ;
			m_contxtcustomernoteamount.Clear() ;
			m_contxtcustomernotedate.Clear() ;
			m_contxtcustomernoteno.Clear() ;
			m_contxtdocumentdate.Clear() ;
			m_contxtdocumentno.Clear() ;
			m_contxtduedate.Clear() ;
			m_contxtreferencecode.Clear() ;
			m_contxtschemecode.Clear() ;

			// InitializeControls runs only after every Clear call, so whatever it sets is not
			// wiped out by them.
			plfrt_glv_ctrlpublish.Clear();
			InitializeControls() ;
			// The end hook is reached only when every clear and InitializeControls have succeeded.
			if ( bActEx )
			{
				objActEx.ResetControls_End ( ref htContextItems );
			}
		}
		catch ( Exception objException )
		{
			// The error hook receives the exception by reference, so the exception wrapped below
			// may be one the hook replaced.
			if ( bActEx )
			{
				objActEx.ResetControls_ErrHdlr ( ref htContextItems, ref objException );
			}
			FillMessageObject ( "ims_cdcnaddaccmain : ResetControls()" , "ILBO0002" , objException.Message ) ;
			// The new exception repeats the original message and keeps the original as
			// InnerException, so callers see the same text and the full cause.
			throw new Exception ( objException.Message , objException ) ;
		}
		} 

		/// <summary>
		/// Registers one or more views on each control: a view name, a boolean flag, a data type
		/// string, a precision for numerics and, in most calls, a ConversionType. The flag is false
		/// only for the report fields, the rvwrt context controls, the second select-link view and
		/// the publish control. If any step throws, including the session lookup, FillMessageObject
		/// records ILBO0003 and the exception is rethrown; this catch calls no error hook.
		/// </summary>
		private void AddViewInfo()
		{
			if ( bActEx )
			{
				objActEx.AddViewInfo_Start ( ref htContextItems );
			}
			try 
			{
				// If the session has no "SessionManager" entry, the cast yields null and the next
				// line throws NullReferenceException. If the entry holds another type, the cast
				// throws InvalidCastException. Either way the catch below handles it. Outside a
				// request, HttpContext.Current is null and this line throws.
				ISessionManager objSessionManager = ( ISessionManager ) HttpContext.Current.Session["SessionManager"];
				// objContext is the only source of the precision strings passed to the numeric
				// views below.
				IContext objContext = objSessionManager.GetContextObject();

				// The three report fields use the shorter AddView overload with no ConversionType
				// and the flag set to false.
				m_contxtreportid.AddView("txtreportid",false , "char" , string.Empty , string.Empty ) ;
				m_contxtreportparamvalue.AddView("txtreportparamvalue",false , "char" , string.Empty , string.Empty ) ;
				m_contxtreportpath.AddView("txtreportpath",false , "char" , string.Empty , string.Empty ) ;
				m_concmbaccountcode.AddView("cmbaccountcode" , true , "char" , string.Empty , string.Empty ) ;
				m_concmbaddressid.AddView("cmbaddressid" , true , "char" , string.Empty , string.Empty ) ;
				m_concmbbilltype.AddView("cmbbilltype" , true , "char" , string.Empty , string.Empty ) ;
				m_concmbcurrency.AddView("cmbcurrency" , true , "char" , string.Empty , string.Empty ) ;
				m_concmbdoctype.AddView("cmbdoctype" , true , "char" , string.Empty , string.Empty ) ;
				m_concmbdocumentcategory.AddView("cmbdocumentcategory" , true , "char" , string.Empty , string.Empty ) ;
				m_concmbfinancebook.AddView("cmbfinancebook" , true , "char" , string.Empty , string.Empty ) ;
				m_concmbgenerationtype.AddView("cmbgenerationtype" , true , "char" , string.Empty , string.Empty ) ;
				m_concmbmode.AddView("cmbmode" , true , "char" , string.Empty , string.Empty ) ;
				m_concmbnumberingtype.AddView("cmbnumberingtype" , true , "char" , string.Empty , string.Empty ) ;
				m_concmbpropertyno.AddView("cmbpropertyno" , true , "char" , string.Empty , string.Empty ) ;
				m_concmbreceiptmethod.AddView("cmbreceiptmethod" , true , "char" , string.Empty , string.Empty ) ;
				m_condspaccountdescription.AddView("dspaccountdescription" , true , "char" , string.Empty , string.Empty,ConversionType.None ) ;
				m_condspcreateddate.AddView("dspcreateddate" , true , "date" , string.Empty , string.Empty,ConversionType.Date ) ;
				m_condspcreationby.AddView("dspcreationby" , true , "char" , string.Empty , string.Empty,ConversionType.None ) ;
				m_condspcustomername.AddView("dspcustomername" , true , "char" , string.Empty , string.Empty,ConversionType.None ) ;
				// The precision is read per call from the context key and cast to string. A
				// non-string value throws InvalidCastException, while a missing value passes
				// through as null.
				m_condspexchangerate.AddView("dspexchangerate" , true , "numeric" , string.Empty,(string)objContext.GetContextValue("SCT_PEXCHRATE_PRECISION"),ConversionType.Number ) ;
				m_condspfinancebookdesc.AddView("dspfinancebookdesc" , true , "char" , string.Empty , string.Empty,ConversionType.None ) ;
				m_condspmodifiedby.AddView("dspmodifiedby" , true , "char" , string.Empty , string.Empty,ConversionType.None ) ;
				m_condspmodifieddate.AddView("dspmodifieddate" , true , "date" , string.Empty , string.Empty,ConversionType.Date ) ;
				m_condspolddocumentno.AddView("dspolddocumentno" , true , "char" , string.Empty , string.Empty,ConversionType.None ) ;
				m_condsppayinfo.AddView("dsppayinfo" , true , "char" , string.Empty , string.Empty,ConversionType.None ) ;
				m_condsppaysch.AddView("dsppaysch" , true , "char" , string.Empty , string.Empty,ConversionType.None ) ;
				m_condsppurpose.AddView("dsppurpose" , true , "char" , string.Empty , string.Empty,ConversionType.None ) ;
				m_condspreferenceinvoiceno.AddView("dspreferenceinvoiceno" , true , "char" , string.Empty , string.Empty,ConversionType.None ) ;
				m_condspschemename.AddView("dspschemename" , true , "char" , string.Empty , string.Empty,ConversionType.None ) ;
				m_condspstatus.AddView("dspstatus" , true , "char" , string.Empty , string.Empty,ConversionType.None ) ;
				// Amounts share the SCT_PAMT_PRECISION key, which is also used for
				// txtcustomernoteamount and grid columns 3 and 9. Changing that context value
				// changes all of them together.
				m_condsptotalamount.AddView("dsptotalamount" , true , "numeric" , string.Empty,(string)objContext.GetContextValue("SCT_PAMT_PRECISION"),ConversionType.Number ) ;
				m_conhdnactivityid.AddView("hdnactivityid" , true , "char" , string.Empty , string.Empty,ConversionType.None ) ;
				m_conhdncdcnadddcnlnk13.AddView("hdncdcnadddcnlnk13" , true , "char" , string.Empty , string.Empty,ConversionType.None ) ;
				m_conhdncdcnadddcnlnk2.AddView("hdncdcnadddcnlnk2" , true , "char" , string.Empty , string.Empty,ConversionType.None ) ;
				m_conhdncdcnadddcnlnk22.AddView("hdncdcnadddcnlnk22" , true , "char" , string.Empty , string.Empty,ConversionType.None ) ;
				m_conhdncdcnadddcnmodlnk2.AddView("hdncdcnadddcnmodlnk2" , true , "char" , string.Empty , string.Empty,ConversionType.None ) ;
				m_conhdncdcnattnotelnk.AddView("hdncdcnattnotelnk" , true , "char" , string.Empty , string.Empty,ConversionType.None ) ;
				m_conhdncsouinstance.AddView("hdncsouinstance" , true , "char" , string.Empty , string.Empty,ConversionType.None ) ;
				m_conhdndocumenttype.AddView("hdndocumenttype" , true , "char" , string.Empty , string.Empty,ConversionType.None ) ;
				m_conhdng2cdcnadddcnlnk13a.AddView("hdng2cdcnadddcnlnk13a" , true , "char" , string.Empty , string.Empty,ConversionType.None ) ;
				m_conhdng3cdcnaulnk1.AddView("hdng3cdcnaulnk1" , true , "char" , string.Empty , string.Empty,ConversionType.None ) ;
				m_conhdng3cdcnvwlnk1.AddView("hdng3cdcnvwlnk1" , true , "char" , string.Empty , string.Empty,ConversionType.None ) ;
				m_conhdnguid.AddView("hdnguid" , true , "char" , string.Empty , string.Empty,ConversionType.None ) ;
				m_conhdnhdnrt_stcontrol.AddView("hdnhdnrt_stcontrol" , true , "char" , string.Empty , string.Empty,ConversionType.None ) ;
				m_conhdnhidden_control1.AddView("hdnhidden_control1" , true , "char" , string.Empty , string.Empty,ConversionType.None ) ;
				m_conhdnhidden_control2.AddView("hdnhidden_control2" , true , "char" , string.Empty , string.Empty,ConversionType.None ) ;
				m_conhdnhidden1.AddView("hdnhidden1" , true , "char" , string.Empty , string.Empty,ConversionType.None ) ;
				// Both hidden integer fields use the overload without a ConversionType, unlike the
				// other hidden fields, which pass ConversionType.None.
				m_conhdnouinstid.AddView("hdnouinstid" , true , "integer" , string.Empty , string.Empty ) ;
				m_conhdntimestamp.AddView("hdntimestamp" , true , "integer" , string.Empty , string.Empty ) ;
				m_conitk_date_01.AddView("itk_date_01" , true , "date" , string.Empty , string.Empty,ConversionType.Date ) ;
				m_conitk_date_02.AddView("itk_date_02" , true , "date" , string.Empty , string.Empty,ConversionType.Date ) ;
				// The "date-time" data type is still paired with ConversionType.Date, the same
				// conversion used by the plain date fields.
				m_conitk_datetime_01.AddView("itk_datetime_01" , true , "date-time" , string.Empty , string.Empty,ConversionType.Date ) ;
				m_conitk_datetime_02.AddView("itk_datetime_02" , true , "date-time" , string.Empty , string.Empty,ConversionType.Date ) ;
				// This is the only view registered with ConversionType.LongText.
				m_conitk_longtext_01.AddView("itk_longtext_01" , true , "char" , string.Empty , string.Empty,ConversionType.LongText ) ;
				// Each of the four numeric fields reads its own precision key, SCT_ITKPR_1 through
				// SCT_ITKPR_4, so each can be given a different number of decimals.
				m_conitk_numeric_01.AddView("itk_numeric_01" , true , "numeric" , string.Empty,(string)objContext.GetContextValue("SCT_ITKPR_1_PRECISION"),ConversionType.Number ) ;
				m_conitk_numeric_02.AddView("itk_numeric_02" , true , "numeric" , string.Empty,(string)objContext.GetContextValue("SCT_ITKPR_2_PRECISION"),ConversionType.Number ) ;
				m_conitk_numeric_03.AddView("itk_numeric_03" , true , "numeric" , string.Empty,(string)objContext.GetContextValue("SCT_ITKPR_3_PRECISION"),ConversionType.Number ) ;
				m_conitk_numeric_04.AddView("itk_numeric_04" , true , "numeric" , string.Empty,(string)objContext.GetContextValue("SCT_ITKPR_4_PRECISION"),ConversionType.Number ) ;
				m_conitk_select_link.AddView("itk_select_link" , true , "char" , string.Empty , string.Empty,ConversionType.None ) ;
				// The same select-link control gets a second view, "itk_select_link_hv", with the
				// flag set to false. One control therefore carries two named views.
				m_conitk_select_link.AddView("itk_select_link_hv" , false , "char" , string.Empty , string.Empty,ConversionType.None ) ;
				m_conitk_text_01.AddView("itk_text_01" , true , "char" , string.Empty , string.Empty,ConversionType.None ) ;
				m_conitk_text_02.AddView("itk_text_02" , true , "char" , string.Empty , string.Empty,ConversionType.None ) ;
				m_conitk_text_03.AddView("itk_text_03" , true , "char" , string.Empty , string.Empty,ConversionType.None ) ;
				m_conitk_text_04.AddView("itk_text_04" , true , "char" , string.Empty , string.Empty,ConversionType.None ) ;
				m_conitk_text_05.AddView("itk_text_05" , true , "char" , string.Empty , string.Empty,ConversionType.None ) ;
				// The grid's views are keyed by column numbers as strings and are added in string
				// order: "1", "10" to "19", "2", "20", "3", "4", "7", "8", "9". Each column's
				// AddView is followed by a SetColumnProperties call for that same key.
				m_conmlmlsearchresults.AddView("1" , true , "char" , string.Empty , string.Empty ) ;
				// The page row count of 15 and the visible row count of 5 are set on the grid
				// right after its first column is added.
				m_conmlmlsearchresults.SetPageRowCount ( 15 ) ; 
				m_conmlmlsearchresults.SetVisibleRowCount ( 5 ) ; 
				m_conmlmlsearchresults.SetColumnProperties("1" , "editbox" , string.Empty ) ;
				m_conmlmlsearchresults.AddView("10" , true , "char" , string.Empty , string.Empty ) ;
				m_conmlmlsearchresults.SetColumnProperties("10" , "editbox" , string.Empty ) ;
				m_conmlmlsearchresults.AddView("11" , true , "char" , string.Empty , string.Empty ) ;
				m_conmlmlsearchresults.SetColumnProperties("11" , "editbox" , string.Empty ) ;
				m_conmlmlsearchresults.AddView("12" , true , "char" , string.Empty , string.Empty ) ;
				m_conmlmlsearchresults.SetColumnProperties("12" , "editbox" , string.Empty ) ;
				m_conmlmlsearchresults.AddView("13" , true , "char" , string.Empty , string.Empty ) ;
				m_conmlmlsearchresults.SetColumnProperties("13" , "editbox" , string.Empty ) ;
				m_conmlmlsearchresults.AddView("14" , true , "char" , string.Empty , string.Empty ) ;
				// Columns 14, 8 and 9 are set to "displayonly" and column 2 to "combobox". Every
				// other column is set to "editbox".
				m_conmlmlsearchresults.SetColumnProperties("14" , "displayonly" , string.Empty ) ;
				m_conmlmlsearchresults.AddView("15" , true , "char" , string.Empty , string.Empty ) ;
				m_conmlmlsearchresults.SetColumnProperties("15" , "editbox" , string.Empty ) ;
				m_conmlmlsearchresults.AddView("16" , true , "char" , string.Empty , string.Empty ) ;
				m_conmlmlsearchresults.SetColumnProperties("16" , "editbox" , string.Empty ) ;
				m_conmlmlsearchresults.AddView("17" , true , "char" , string.Empty , string.Empty ) ;
				m_conmlmlsearchresults.SetColumnProperties("17" , "editbox" , string.Empty ) ;
				// Date and numeric grid columns use the longer overload, which adds a
				// ColumnProperty after the ConversionType.
				m_conmlmlsearchresults.AddView("18" , true , "date" , string.Empty , string.Empty,ConversionType.Date,ColumnProperty.EditBox ) ;
				m_conmlmlsearchresults.SetColumnProperties("18" , "editbox" , string.Empty ) ;
				// Columns 19 and 20 take their precisions from the grid-specific keys SCT_ITKPR_G1
				// and SCT_ITKPR_G2, not from the header-field keys.
				m_conmlmlsearchresults.AddView("19" , true , "numeric" , string.Empty,(string)objContext.GetContextValue("SCT_ITKPR_G1_PRECISION"),ConversionType.Number, ColumnProperty.EditBox ) ;
				m_conmlmlsearchresults.SetColumnProperties("19" , "editbox" , string.Empty ) ;
				m_conmlmlsearchresults.AddView("2" , true , "char" , string.Empty , string.Empty ) ;
				m_conmlmlsearchresults.SetColumnProperties("2" , "combobox" , string.Empty ) ;
				m_conmlmlsearchresults.AddView("20" , true , "numeric" , string.Empty,(string)objContext.GetContextValue("SCT_ITKPR_G2_PRECISION"),ConversionType.Number, ColumnProperty.EditBox ) ;
				m_conmlmlsearchresults.SetColumnProperties("20" , "editbox" , string.Empty ) ;
				m_conmlmlsearchresults.AddView("3" , true , "numeric" , string.Empty,(string)objContext.GetContextValue("SCT_PAMT_PRECISION"),ConversionType.Number, ColumnProperty.EditBox ) ;
				m_conmlmlsearchresults.SetColumnProperties("3" , "editbox" , string.Empty ) ;
				m_conmlmlsearchresults.AddView("4" , true , "char" , string.Empty , string.Empty,ConversionType.None, ColumnProperty.EditBox ) ;
				m_conmlmlsearchresults.SetColumnProperties("4" , "editbox" , string.Empty ) ;
				m_conmlmlsearchresults.AddView("7" , true , "char" , string.Empty , string.Empty,ConversionType.None, ColumnProperty.EditBox ) ;
				m_conmlmlsearchresults.SetColumnProperties("7" , "editbox" , string.Empty ) ;
				m_conmlmlsearchresults.AddView("8" , true , "date" , string.Empty , string.Empty,ConversionType.Date,ColumnProperty.EditBox ) ;
				m_conmlmlsearchresults.SetColumnProperties("8" , "displayonly" , string.Empty ) ;
				m_conmlmlsearchresults.AddView("9" , true , "numeric" , string.Empty,(string)objContext.GetContextValue("SCT_PAMT_PRECISION"),ConversionType.Number, ColumnProperty.EditBox ) ;
				m_conmlmlsearchresults.SetColumnProperties("9" , "displayonly" , string.Empty ) ;
				m_contxtcomments.AddView("txtcomments" , true , "char" , string.Empty , string.Empty,ConversionType.None ) ;
				m_contxtcust_code.AddView("txtcust_code" , true , "char" , string.Empty , string.Empty,ConversionType.None ) ;
				m_contxtcustomernoteamount.AddView("txtcustomernoteamount" , true , "numeric" , string.Empty,(string)objContext.GetContextValue("SCT_PAMT_PRECISION"),ConversionType.Number ) ;
				m_contxtcustomernotedate.AddView("txtcustomernotedate" , true , "date" , string.Empty , string.Empty,ConversionType.Date ) ;
				m_contxtcustomernoteno.AddView("txtcustomernoteno" , true , "char" , string.Empty , string.Empty,ConversionType.None ) ;
				m_contxtdocumentdate.AddView("txtdocumentdate" , true , "date" , string.Empty , string.Empty,ConversionType.Date ) ;
				m_contxtdocumentno.AddView("txtdocumentno" , true , "char" , string.Empty , string.Empty,ConversionType.None ) ;
				m_contxtduedate.AddView("txtduedate" , true , "date" , string.Empty , string.Empty,ConversionType.Date ) ;
				m_contxtreferencecode.AddView("txtreferencecode" , true , "char" , string.Empty , string.Empty,ConversionType.None ) ;
				m_contxtschemecode.AddView("txtschemecode" , true , "char" , string.Empty , string.Empty,ConversionType.None ) ;
				// These three context controls are registered with the flag set to false. They are
				// resolved by GetControl but not cleared by ResetControls.
				m_conrvwrt_lctxt_ou.AddView("rvwrt_lctxt_ou" , false , "char" , string.Empty , string.Empty ) ;
				m_conrvwrt_cctxt_ou.AddView("rvwrt_cctxt_ou" , false , "char" , string.Empty , string.Empty ) ;
				m_conrvwrt_cctxt_component.AddView("rvwrt_cctxt_component" , false , "char" , string.Empty , string.Empty ) ;
				// The base class adds its own views only when iEDKEIExists is set, and it does so
				// after all of this screen's views.
				if ( iEDKEIExists ) 
				{
					base.AddViewInfo(); 
				}

					// The publish control is registered last, after the optional base
					// registration.
					plfrt_glv_ctrlpublish.AddView("plfrt_glv_ctrlpublish", false, "char", string.Empty, string.Empty);
			// The two hooks run back to back, first After_Context and then End. Both receive the
			// session manager and the context by reference.
			if ( bActEx )
			{
				objActEx.AddViewInfo_After_Context (ref htContextItems, ref objSessionManager, ref objContext);
			}
			if ( bActEx )
			{
				objActEx.AddViewInfo_End ( ref htContextItems, ref objSessionManager, ref objContext );
			}
			}
			catch ( Exception objException )
			{
				// The catch covers the session lookup, every registration and both trailing hooks.
				// The start hook runs outside the try, so it is not covered.
				FillMessageObject ( "ims_cdcnaddaccmain : AddViewInfo()" , "ILBO0003" , objException.Message ) ;
				throw new Exception ( objException.Message , objException ) ;
			}
		}


		 


		/// <summary>
		/// Maps a control id to its control field. Matching ignores case: for example,
		/// "TxtDocumentNo" is lowered to "txtdocumentno" and returns m_contxtdocumentno. An unknown
		/// id goes to the base class when iEDKEIExists is set. Otherwise the method throws "Invalid
		/// ControlID", which its own catch records as ILBO0004 and rethrows wrapped. A null id
		/// throws on ToLower inside the try and takes the same path.
		/// </summary>
		public override IControl GetControl ( string sControlID )	
		{
			if ( bActEx )
			{
				// The start hook gets sControlID by reference, so it can change which id is looked
				// up.
				objActEx.GetControl_Start ( ref htContextItems , ref sControlID );
			}
			try 
			{
				// Every case label is lowercase, so any new label must be lowercase too, or the
				// lowered id can never match it.
				switch ( sControlID.ToLower() )
				{	
					case "txtreportid" : 
						return m_contxtreportid ;
					case "txtreportparamvalue" : 
						return m_contxtreportparamvalue ;
					case "txtreportpath" : 
						return m_contxtreportpath ;
					case "cmbaccountcode" : 
						return m_concmbaccountcode ;
					case "cmbaddressid" : 
						return m_concmbaddressid ;
					case "cmbbilltype" : 
						return m_concmbbilltype ;
					case "cmbcurrency" : 
						return m_concmbcurrency ;
					case "cmbdoctype" : 
						return m_concmbdoctype ;
					case "cmbdocumentcategory" : 
						return m_concmbdocumentcategory ;
					case "cmbfinancebook" : 
						return m_concmbfinancebook ;
					case "cmbgenerationtype" : 
						return m_concmbgenerationtype ;
					case "cmbmode" : 
						return m_concmbmode ;
					case "cmbnumberingtype" : 
						return m_concmbnumberingtype ;
					case "cmbpropertyno" : 
						return m_concmbpropertyno ;
					case "cmbreceiptmethod" : 
						return m_concmbreceiptmethod ;
					case "dspaccountdescription" : 
						return m_condspaccountdescription ;
					case "dspcreateddate" : 
						return m_condspcreateddate ;
					case "dspcreationby" : 
						return m_condspcreationby ;
					case "dspcustomername" : 
						return m_condspcustomername ;
					case "dspexchangerate" : 
						return m_condspexchangerate ;
					case "dspfinancebookdesc" : 
						return m_condspfinancebookdesc ;
					case "dspmodifiedby" : 
						return m_condspmodifiedby ;
					case "dspmodifieddate" : 
						return m_condspmodifieddate ;
					case "dspolddocumentno" : 
						return m_condspolddocumentno ;
					case "dsppayinfo" : 
						return m_condsppayinfo ;
					case "dsppaysch" : 
						return m_condsppaysch ;
					case "dsppurpose" : 
						return m_condsppurpose ;
					case "dspreferenceinvoiceno" : 
						return m_condspreferenceinvoiceno ;
					case "dspschemename" : 
						return m_condspschemename ;
					case "dspstatus" : 
						return m_condspstatus ;
					case "dsptotalamount" : 
						return m_condsptotalamount ;
					case "hdnactivityid" : 
						return m_conhdnactivityid ;
					case "hdncdcnadddcnlnk13" : 
						return m_conhdncdcnadddcnlnk13 ;
					case "hdncdcnadddcnlnk2" : 
						return m_conhdncdcnadddcnlnk2 ;
					case "hdncdcnadddcnlnk22" : 
						return m_conhdncdcnadddcnlnk22 ;
					case "hdncdcnadddcnmodlnk2" : 
						return m_conhdncdcnadddcnmodlnk2 ;
					case "hdncdcnattnotelnk" : 
						return m_conhdncdcnattnotelnk ;
					case "hdncsouinstance" : 
						return m_conhdncsouinstance ;
					case "hdndocumenttype" : 
						return m_conhdndocumenttype ;
					case "hdng2cdcnadddcnlnk13a" : 
						return m_conhdng2cdcnadddcnlnk13a ;
					case "hdng3cdcnaulnk1" : 
						return m_conhdng3cdcnaulnk1 ;
					case "hdng3cdcnvwlnk1" : 
						return m_conhdng3cdcnvwlnk1 ;
					case "hdnguid" : 
						return m_conhdnguid ;
					case "hdnhdnrt_stcontrol" : 
						return m_conhdnhdnrt_stcontrol ;
					case "hdnhidden_control1" : 
						return m_conhdnhidden_control1 ;
					case "hdnhidden_control2" : 
						return m_conhdnhidden_control2 ;
					case "hdnhidden1" : 
						return m_conhdnhidden1 ;
					case "hdnouinstid" : 
						return m_conhdnouinstid ;
					case "hdntimestamp" : 
						return m_conhdntimestamp ;
					case "itk_date_01" : 
						return m_conitk_date_01 ;
					case "itk_date_02" : 
						return m_conitk_date_02 ;
					case "itk_datetime_01" : 
						return m_conitk_datetime_01 ;
					case "itk_datetime_02" : 
						return m_conitk_datetime_02 ;
					case "itk_longtext_01" : 
						return m_conitk_longtext_01 ;
					case "itk_numeric_01" : 
						return m_conitk_numeric_01 ;
					case "itk_numeric_02" : 
						return m_conitk_numeric_02 ;
					case "itk_numeric_03" : 
						return m_conitk_numeric_03 ;
					case "itk_numeric_04" : 
						return m_conitk_numeric_04 ;
					case "itk_select_link" : 
						return m_conitk_select_link ;
					case "itk_text_01" : 
						return m_conitk_text_01 ;
					case "itk_text_02" : 
						return m_conitk_text_02 ;
					case "itk_text_03" : 
						return m_conitk_text_03 ;
					case "itk_text_04" : 
						return m_conitk_text_04 ;
					case "itk_text_05" : 
						return m_conitk_text_05 ;
					case "mlmlsearchresults" : 
						return m_conmlmlsearchresults ;
					case "txtcomments" : 
						return m_contxtcomments ;
					case "txtcust_code" : 
						return m_contxtcust_code ;
					case "txtcustomernoteamount" : 
						return m_contxtcustomernoteamount ;
					case "txtcustomernotedate" : 
						return m_contxtcustomernotedate ;
					case "txtcustomernoteno" : 
						return m_contxtcustomernoteno ;
					case "txtdocumentdate" : 
						return m_contxtdocumentdate ;
					case "txtdocumentno" : 
						return m_contxtdocumentno ;
					case "txtduedate" : 
						return m_contxtduedate ;
					case "txtreferencecode" : 
						return m_contxtreferencecode ;
					case "txtschemecode" : 
						return m_contxtschemecode ;
					// The publish control is a field without the m_con prefix, but it is resolved
					// here like the other controls.
					case "plfrt_glv_ctrlpublish" :
						return plfrt_glv_ctrlpublish;

					case "rvwrt_cctxt_component" : 
						return m_conrvwrt_cctxt_component ;
					case "rvwrt_cctxt_ou" : 
						return m_conrvwrt_cctxt_ou ;
					case "rvwrt_lctxt_ou" : 
						return m_conrvwrt_lctxt_ou ;
					// With iEDKEIExists false, the break leads to the throw after the switch. An
					// unknown id therefore never returns null.
					default :
					if ( iEDKEIExists ) 
					{
						return base.GetControl ( sControlID ) ;
					}
					break ;
				}
				// The exception thrown here is caught by the catch block of this same method, so
				// callers receive it wrapped a second time, with this one as the inner exception.
				throw new Exception("Invalid ControlID"); 
			}
			catch ( Exception objException )
			{
				if ( bActEx )
				{
					// The error hook sees the id after any change made by the start hook, and the
					// same id is used in the message that follows.
					objActEx.GetControl_ErrHdlr ( ref htContextItems , ref sControlID , ref objException );
				}
				// The id is put into the message text. A null id is joined as an empty string, so
				// building the message itself does not throw.
				FillMessageObject ( "ims_cdcnaddaccmain : GetControl(sControlID = \"" + sControlID + "\")" , "ILBO0004" , objException.Message ) ;
				throw new Exception ( objException.Message , objException ) ;
			}
		}


		/// <summary>
		/// Resolves a data item for a link by trying one source in a fixed order: control
		/// extensions, then the dynamic link object, then the base class when iEDKEIExists is set.
		/// The first source that applies answers, and the rest are not consulted. For example, with
		/// hasControlExtensions true, oDlink is never called even when bLink is true. Unlike the
		/// other methods here, the start hook runs inside the try, so its exceptions reach the
		/// error hook.
		/// </summary>
		public override string GetDataItem(string sLinkID,string sDataItemName,long nInstance)
		{
			try
			{
				if ( bActEx )
				{
					// All three key arguments pass by reference, so the hook can change the link,
					// the item name or the instance before any source is asked.
					objActEx.GetDataItem_Start( ref sLinkID , ref sDataItemName , ref nInstance , ref htContextItems );
				}
				if (hasControlExtensions == true)
				{
					// The component name "ims_cdcnadddcn" and the screen name "ims_cdcnaddaccmain"
					// are passed as fixed strings. GetDataItemInstances passes the same pair.
					return controlExtensions.GetCEDataItem((IILBO) this, "ims_cdcnadddcn", "ims_cdcnaddaccmain", sLinkID, sDataItemName, nInstance);
					
				} else
				if (bLink == true)
				{
					return oDlink.GetDynamicLinkDataItem((IILBO) this, "ims_cdcnadddcn", "ims_cdcnaddaccmain", sLinkID, sDataItemName, nInstance);
				}else
				if ( iEDKEIExists )
				{
					return base.GetDataItem( sLinkID , sDataItemName , nInstance ) ;
				}
				// When no source applies, the result is an empty string, not null.
				return string.Empty ;
			}
			catch ( Exception objException )
			{
				if ( bActEx )
				{
					objActEx.GetDataItem_ErrHdlr( ref sLinkID , ref sDataItemName , ref nInstance , ref htContextItems , ref objException );
				}
				// The message lists the link, the item name and the instance, in their values
				// after the start hook, under code ILBO0005.
				FillMessageObject ( "ims_cdcnaddaccmain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")" , "ILBO0005" , objException.Message ) ;
				throw new Exception ( objException.Message , objException ) ;
			}
		}


		/// <summary>
		/// Counts the instances of a data item, using the same source order as GetDataItem: control
		/// extensions, then the dynamic link, then the base class. It returns 0 when none applies.
		/// The catch records ILBO0006 and rethrows, but calls no error hook.
		/// </summary>
		public override long GetDataItemInstances( string sLinkID , string sDataItemName )
		{
			try 
			{
				if ( bActEx )
				{
					objActEx.GetDataItemInstances_Start( ref sLinkID , ref sDataItemName , ref htContextItems );
				}
				if (hasControlExtensions == true)
				{
					// The callee names are spelled GetCEDataItemIntstances and
					// GetDynamicLinkDataItemIntstances, and calls must use those spellings.
					return controlExtensions.GetCEDataItemIntstances((IILBO) this, "ims_cdcnadddcn", "ims_cdcnaddaccmain", sLinkID, sDataItemName);
					
				} else
				if (bLink == true)
				{
					return oDlink.GetDynamicLinkDataItemIntstances((IILBO) this, "ims_cdcnadddcn", "ims_cdcnaddaccmain", sLinkID, sDataItemName);
				}else
				if ( iEDKEIExists )
				{
					return base.GetDataItemInstances ( sLinkID , sDataItemName ) ;
				}
				// Zero here means that no source answered; it is the same value a source could
				// return for an item that has no instances.
				return 0 ;
			}
			catch ( Exception objException )
			{
				FillMessageObject ( "ims_cdcnaddaccmain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")" , "ILBO0006" , objException.Message ) ;
				throw new Exception ( objException.Message , objException ) ;
			}
		} 
	}
}
