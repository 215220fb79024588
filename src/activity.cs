namespace ims_cdcnadddcn
{
	using System;
	using Ramco.VW.RT.Web.Core;
	using System.Collections.Generic;
	/// <summary>
	///	Code-Behind for ims_cdcnadddcn Activity.
	/// </summary>
	[Serializable]
	public class activity : CActivity
	{ 
		/// <summary>
		///	Initializes the ActivityName and ComponentName Properties
		/// </summary>
		public activity()
		{ 
			// The component and activity names identify this activity to the runtime and must
			// match its registered names.
			ComponentName = "NCDCN";
			ActivityName = "ims_cdcnadddcn";
		} 

		#region ILBO Create

		private helpondocument m_ohelpondocument;
		private helponreferencecode m_ohelponreferencecode;
		private ims_cdcnaddaccmain m_oims_cdcnaddaccmain;
		private SelectDrCrNote m_oselectdrcrnote;
		/// <summary>
		/// Context values live only on this activity instance and are keyed by exact,
		/// case-sensitive name.
		/// </summary>
		private Dictionary<string, object> htContextItems = new Dictionary<string, object>();

		/// <summary>
		///	Creates the ILBO
		/// </summary>
		/// <param name="sILBOCode"> Code of the ILBO to be created. </param>
		/// <returns>The Created ILBO</returns>
		public override IILBO GetILBO(string sILBOCode)
		{ 
			IILBO oILBO;
			try
			{ 
				// Each known screen code is created on first request and the same instance is
				// returned on later requests until DisposeILBO releases it; unknown codes go to
				// the base activity.
				switch(sILBOCode)
				{ 
					case ("helpondocument"):
					if(m_ohelpondocument == null)
					{
						m_ohelpondocument = new helpondocument();
					}
					oILBO = m_ohelpondocument;
					break;
					case ("helponreferencecode"):
					if(m_ohelponreferencecode == null)
					{
						m_ohelponreferencecode = new helponreferencecode();
					}
					oILBO = m_ohelponreferencecode;
					break;
					case ("ims_cdcnaddaccmain"):
					if(m_oims_cdcnaddaccmain == null)
					{
						m_oims_cdcnaddaccmain = new ims_cdcnaddaccmain();
					}
					oILBO = m_oims_cdcnaddaccmain;
					break;
					case ("selectdrcrnote"):
					if(m_oselectdrcrnote == null)
					{
						m_oselectdrcrnote = new SelectDrCrNote();
					}
					oILBO = m_oselectdrcrnote;
					break;
					default:
					oILBO = base.GetILBO(sILBOCode);
					break;
				} 
			} 
			catch ( Exception err )
			{ 

				// The message is recorded for the session first, then rethrown wrapped so the
				// caller still sees the failure with the original as inner exception.
				FillMessageObject("activity : GetILBO( sILBOCode = \"" + sILBOCode + "\")", "Act0001" , err.Message);
				throw new Exception(err.Message, err);
			} 
			return oILBO;
		} 
		#endregion

		#region ILBO Dispose
		/// <summary>
		///	Disposes the ILBO
		/// </summary>
		/// <param name="sILBOCode"> Code of the ILBO to be disposed. </param>
		public override void DisposeILBO(string sILBOCode)
		{ 
			try
			{ 
				switch(sILBOCode)
				{ 
					// Clear runs before the field is nulled so the screen releases its state;
					// disposing a code that was never created does nothing.
					case ("helpondocument"):
					if(m_ohelpondocument != null)
					{
						m_ohelpondocument.Clear();
						m_ohelpondocument = null;
					}
					break;
					case ("helponreferencecode"):
					if(m_ohelponreferencecode != null)
					{
						m_ohelponreferencecode.Clear();
						m_ohelponreferencecode = null;
					}
					break;
					case ("ims_cdcnaddaccmain"):
					if(m_oims_cdcnaddaccmain != null)
					{
						m_oims_cdcnaddaccmain.Clear();
						m_oims_cdcnaddaccmain = null;
					}
					break;
					case ("selectdrcrnote"):
					if(m_oselectdrcrnote != null)
					{
						m_oselectdrcrnote.Clear();
						m_oselectdrcrnote = null;
					}
					break;
					default:
					base.DisposeILBO(sILBOCode);
					break;
				} 
			} 
			catch ( Exception err )
			{ 

				FillMessageObject("activity : DisposeILBO( sILBOCode = \"" + sILBOCode + "\")", "Act0002" , err.Message);
				throw new Exception(err.Message, err);
			} 
		} 
		#endregion

		#region Cyclic ILBO Create
		/// <summary>
		/// One dictionary per screen type holds the indexed instances used by GetILBOEx, kept apart
		/// from the single instances above.
		/// </summary>
		private Dictionary<long, helpondocument> m_ohelpondocument_Cyclic = new Dictionary<long, helpondocument>();
		private Dictionary<long, helponreferencecode> m_ohelponreferencecode_Cyclic = new Dictionary<long, helponreferencecode>();
		private Dictionary<long, ims_cdcnaddaccmain> m_oims_cdcnaddaccmain_Cyclic = new Dictionary<long, ims_cdcnaddaccmain>();
		private Dictionary<long, SelectDrCrNote> m_oselectdrcrnote_Cyclic = new Dictionary<long, SelectDrCrNote>();

		/// <summary>
		///	Creates the ILBO for the given index
		/// </summary>
		/// <param name="sILBOCode"> Code of the ILBO to be created. </param>
		/// <param name="lILBOIndex"> Index of the ILBO to be created. </param>
		/// <returns>The Created ILBO</returns>
		public override IILBO GetILBOEx(string sILBOCode, long lILBOIndex)
		{ 
			IILBO oILBO;
			try
			{ 
				switch(sILBOCode)
				{ 
					case ("helpondocument"):
					// Cyclic instances are keyed by lILBOIndex-1, so a 1-based index of 1 is
					// stored under key 0; the dispose path must apply the same offset.
					if(!m_ohelpondocument_Cyclic.ContainsKey(lILBOIndex-1))
					{
						m_ohelpondocument_Cyclic.Add(lILBOIndex-1, new helpondocument());
					}
					oILBO = m_ohelpondocument_Cyclic[lILBOIndex-1];
					break;
					case ("helponreferencecode"):
					if(!m_ohelponreferencecode_Cyclic.ContainsKey(lILBOIndex-1))
					{
						m_ohelponreferencecode_Cyclic.Add(lILBOIndex-1, new helponreferencecode());
					}
					oILBO = m_ohelponreferencecode_Cyclic[lILBOIndex-1];
					break;
					case ("ims_cdcnaddaccmain"):
					if(!m_oims_cdcnaddaccmain_Cyclic.ContainsKey(lILBOIndex-1))
					{
						m_oims_cdcnaddaccmain_Cyclic.Add(lILBOIndex-1, new ims_cdcnaddaccmain());
					}
					oILBO = m_oims_cdcnaddaccmain_Cyclic[lILBOIndex-1];
					break;
					case ("selectdrcrnote"):
					if(!m_oselectdrcrnote_Cyclic.ContainsKey(lILBOIndex-1))
					{
						m_oselectdrcrnote_Cyclic.Add(lILBOIndex-1, new SelectDrCrNote());
					}
					oILBO = m_oselectdrcrnote_Cyclic[lILBOIndex-1];
					break;
					default:
					oILBO = base.GetILBOEx(sILBOCode, lILBOIndex);
					break;
				} 
			} 
			catch ( Exception err )
			{ 

				FillMessageObject("activity : GetILBOEx( sILBOCode = \"" + sILBOCode + "\")", "Act0001" , err.Message);
				throw new Exception(err.Message, err);
			} 
			return oILBO;
		} 
		#endregion

		#region Cyclic ILBO Dispose
		/// <summary>
		/// Disposes the ILBO
		/// </summary>
		/// <param name="sILBOCode"> Code of the ILBO to be disposed. </param>
		/// <param name="lILBOIndex"> Index of the ILBO to be disposed. </param>
		public override void DisposeILBOEx(string sILBOCode, long lILBOIndex)
		{ 
			try
			{ 
				switch(sILBOCode)
				{ 
					case ("helpondocument"):
					// An index above zero releases one instance; zero or a negative index clears
					// every cached instance of this screen without calling Clear on each one.
					if(lILBOIndex>0)
					{
						// The indexer throws KeyNotFoundException when no instance exists at this
						// index, which is then reported as Act0002 and rethrown.
						m_ohelpondocument_Cyclic[lILBOIndex-1].Clear();
						m_ohelpondocument_Cyclic.Remove(lILBOIndex-1);
					}
					else
					{
						m_ohelpondocument_Cyclic.Clear();
					}
					break;
					case ("helponreferencecode"):
					if(lILBOIndex>0)
					{
						m_ohelponreferencecode_Cyclic[lILBOIndex-1].Clear();
						m_ohelponreferencecode_Cyclic.Remove(lILBOIndex-1);
					}
					else
					{
						m_ohelponreferencecode_Cyclic.Clear();
					}
					break;
					case ("ims_cdcnaddaccmain"):
					if(lILBOIndex>0)
					{
						m_oims_cdcnaddaccmain_Cyclic[lILBOIndex-1].Clear();
						m_oims_cdcnaddaccmain_Cyclic.Remove(lILBOIndex-1);
					}
					else
					{
						m_oims_cdcnaddaccmain_Cyclic.Clear();
					}
					break;
					case ("selectdrcrnote"):
					if(lILBOIndex>0)
					{
						m_oselectdrcrnote_Cyclic[lILBOIndex-1].Clear();
						m_oselectdrcrnote_Cyclic.Remove(lILBOIndex-1);
					}
					else
					{
						m_oselectdrcrnote_Cyclic.Clear();
					}
					break;
					default:
					base.DisposeILBOEx(sILBOCode, lILBOIndex);
					break;
				} 
			} 
			catch ( Exception err )
			{ 

				FillMessageObject("activity : DisposeILBOEx( sILBOCode = \"" + sILBOCode + "\")", "Act0002" , err.Message);
				throw new Exception(err.Message, err);
			} 
		} 
		#endregion

		#region Context Methods
		/// <summary>
		/// Gets the value stored in a context variable
		/// <para> VW Developer must use this method for getting a property value stored using SetContextValue</para> 
		/// </summary>
		/// <param name="sContextName"> Name of the Context variable</param> 
		/// <returns>Value stored in the Context variable</returns>
		public override object GetContextValue(string sContextName)
		{ 
			try
			{ 
				// Reading a name that was never set throws KeyNotFoundException, so callers must
				// set a value with SetContextValue before reading it, and a null name also throws.
				return this.htContextItems[sContextName];
			} 
			catch ( Exception err )
			{ 

				FillMessageObject("activity : GetContextValue(sContextName = \"" + sContextName + "\")", "Act0003" , err.Message);
				throw new Exception(err.Message, err); 
			} 
		} 
	
		/// <summary>
		/// Stores a value in a context variable of this activity
		/// </summary>
		/// <param name="sContextName"> Name of the Context variable</param>
		/// <param name="sContextValue"> Value of the Context variable</param>
		public override void SetContextValue(string sContextName, object sContextValue)
		{ 
			try
			{
				// The indexer adds or overwrites, so setting the same name twice keeps only the
				// last value; a null value is allowed.
				this.htContextItems[sContextName] = sContextValue;
			} 
			catch ( Exception err )
			{ 

				// A null sContextValue is concatenated as an empty string, so building this
				// message cannot itself fail on null.
				FillMessageObject("activity : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "Act0004" , err.Message);
				throw new Exception(err.Message, err); 
			} 
		} 
		#endregion

		/// <summary>
		/// Reporting must never throw, because it is called from catch blocks that rethrow the
		/// original error; any failure here is ignored.
		/// </summary>
		private void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
		{ 

			try{
			// Errors go to the message list held in the session under "SessionManager"; with no
			// current request or session this throws and is swallowed below.
			ISessionManager oSMgr = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"] ;

			IMessage oMessage = oSMgr.GetMessageObject();
			
			// Every error is recorded with severity "5" and no extra detail text.
			oMessage.AddMessage(sErrNumber,sErrMessage, sMethod, string.Empty, "5");
			}
			catch(Exception){ }
			
		}
	} 
} 
