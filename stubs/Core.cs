// Stand-in of the host runtime (Ramco.VW.RT.Web.Core): the screen and activity base classes and
// the interfaces that the screens call. Plain: the behaviour lives in SessionManager.cs,
// Links.cs and Services.cs; no ILBO extension exists here, so iEDKEIExists is always false.
namespace Ramco.VW.RT.Web.Core
{
	using System;
	using System.Collections;
	using System.Xml;
	using Ramco.VW.RT.State;
	using Ramco.VW.RT.Web.Controls;

	public interface IILBO { }

	// Each file spells the three flows its own way; every spelling is an alias of one value.
	public enum FlowAttribute
	{
		IN = 0, DataIn = 0, flowIn = 0, REQUEST = 0,
		OUT = 1, DataOut = 1, flowOut = 1, RESPONSE = 1,
		INOUT = 2, BiDirectional = 2, flowInOut = 2, REQUEST_RESPONSE = 2
	}

	public enum RenderType { Value = 0, RTDATA = 0, IN_CONTROLINFO = 0, ContextInfo = 0, HiddenControlModel = 0 }

	public enum TransferDirection { IN, OUT }

	public interface ISessionManager
	{
		IContext GetContextObject();
		IDataBroker GetDataBroker();
		IScreenObjectLauncher GetScreenObjectLauncher();
		IMessage GetMessageObject();
		IServiceExecutor GetServiceExecutor();
		IAuthorizedActivitiesAndOULists GetAuthorizedInfoObject();
		IAsyncResult SetAsyncCompleted(VWResponseState state);
		IAsyncResult SetAsyncException(Exception ex);
	}

	public interface IContext
	{
		object GetContextValue(string name);
		void SetContextValue(string name, object value);
	}

	public interface IReportManager
	{
		void SetRPTContextValue(string name, string value);
	}

	public interface IMessage
	{
		void AddMessage(string errNo, string message, string method, string detail, string severity);
	}

	public interface IDataBroker
	{
		long SubscribeLink(string srcActivity, string srcIlbo, string tgtActivity, string tgtIlbo, string linkId);
		void SubscribeData(long link, string dataItem, FlowAttribute flow, bool flag, string ilbo, string controlId, string viewName);
		void Transfer(TransferDirection dir, string activity, string ilbo);
	}

	public interface IScreenObjectLauncher
	{
		string LaunchScreenObject(string tgtActivity, string tgtIlbo, string srcActivity, string srcIlbo, string controlId);
		IAsyncResult BeginLaunchScreenObject(AsyncCallback cb, VWRequestState req);
		string EndLaunchScreenObject(IAsyncResult ar);
	}

	public interface IServiceExecutor
	{
		void SetExecutionContext(string component, string service, string activity, string ilbo);
		void SetSegmentContext(string segment, string seq);
		void SetSegmentContext(string segment, string seq, bool multi, FlowAttribute flow, bool flag);
		void SetServiceDataSource(string dataItem, FlowAttribute flow, string ilbo, string controlId, string viewName, string precisionKey);
		bool ExecuteService();
		IAsyncResult BeginExecuteService(AsyncCallback cb, VWRequestState req);
		bool EndExecuteService(IAsyncResult ar);
		string GetLastOutMTD();
	}

	public interface IAuthorizedInfo { }
	public interface IAuthorizedContext { }
	public interface IAuthorizedActivitiesAndOULists : IAuthorizedInfo, IAuthorizedContext
	{
		bool IsNavigationAuthorized(string activity, string task);
	}

	/// <summary>Base of every screen. The members that only an ILBO extension would answer refuse.</summary>
	[Serializable]
	public abstract class CILBO : IILBO
	{
		protected bool iEDKEIExists = false;
		public bool IsPreProcess1 { get; set; }
		public bool IsPreProcess2 { get; set; }
		public bool IsPreProcess3 { get; set; }

		static Exception NoExtension() { return new NotSupportedException("No ILBO extension exists"); }

		public void LoadILBODefinition(string component, string activity, string ilbo) { }
		public void InitializeControls() { }
		public void AddViewInfo() { }
		public void UpdateControlData(XmlNode node) { throw NoExtension(); }
		public bool ExecuteService(IServiceExecutor executor, string serviceName) { throw NoExtension(); }
		public IAsyncResult BeginExecuteService(AsyncCallback cb, VWRequestState req, IServiceExecutor executor) { throw NoExtension(); }

		public virtual void ResetControls() { }
		public virtual IControl GetControl(string controlId) { throw NoExtension(); }
		public virtual string GetDataItem(string linkId, string dataItem, long instance) { throw NoExtension(); }
		public virtual long GetDataItemInstances(string linkId, string dataItem) { throw NoExtension(); }
		public virtual void SetDataItem(string linkId, string dataItem, long instance, string value) { throw NoExtension(); }
		public virtual IGlobalVariable GetVariable(string name) { throw NoExtension(); }
		public virtual bool PerformTask(string controlId, string eventName, string eventDetails, out string targetUrl) { throw NoExtension(); }
		public virtual IAsyncResult BeginPerformTask(AsyncCallback cb, VWRequestState req) { throw NoExtension(); }
		public virtual bool EndPerformTask(IAsyncResult ar) { throw NoExtension(); }
		public virtual void UpdateScreenData(string tab, XmlNode node) { throw new Exception("Invalid TabName"); }
		public virtual bool PreProcess1() { return true; }
		public virtual bool PreProcess2() { return true; }
		public virtual bool PreProcess3() { return true; }
		public virtual IAsyncResult BeginPreProcess2(AsyncCallback cb, VWRequestState req) { throw NoExtension(); }
		public virtual bool EndPreProcess2(IAsyncResult ar) { throw NoExtension(); }
		public virtual IAsyncResult BeginPreProcess3(AsyncCallback cb, VWRequestState req) { throw NoExtension(); }
		public virtual bool EndPreProcess3(IAsyncResult ar) { throw NoExtension(); }
		public virtual object GetContextValue(string name) { return null; }
		public virtual void SetContextValue(string name, object value) { }
		public virtual void GetScreenData(string tab, XmlNode node) { throw new Exception("Invalid TabName"); }
		// A task that the screen does not know changes no control.
		public virtual void GetTaskData(string tab, string task, XmlNode node) { }
		public virtual string GetDisplayURL(string tab) { throw new Exception("Invalid TabName"); }
		protected virtual bool ExecuteService(string serviceName) { throw new Exception("Invalid Service"); }
		protected virtual IAsyncResult BeginExecuteService(AsyncCallback cb, VWRequestState req) { throw new Exception("Invalid Service"); }
		protected virtual bool EndExecuteService(IAsyncResult ar) { throw new Exception("Invalid Service"); }
	}

	/// <summary>Base of the activity: it knows no screen of its own.</summary>
	[Serializable]
	public abstract class CActivity
	{
		public string ComponentName { get; set; }
		public string ActivityName { get; set; }

		public virtual IILBO GetILBO(string ilboCode) { throw new Exception("Invalid ILBOCode " + ilboCode); }
		public virtual void DisposeILBO(string ilboCode) { throw new Exception("Invalid ILBOCode " + ilboCode); }
		public virtual IILBO GetILBOEx(string ilboCode, long index) { throw new Exception("Invalid ILBOCode " + ilboCode); }
		public virtual void DisposeILBOEx(string ilboCode, long index) { throw new Exception("Invalid ILBOCode " + ilboCode); }
		public virtual object GetContextValue(string name) { return null; }
		public virtual void SetContextValue(string name, object value) { }
	}
}
