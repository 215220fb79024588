// Stand-in of the host runtime (Plf.*): the optional extension interface, the callout flag
// reader, and the runtime's configuration lookups (report parameters, control state, control
// extensions, dynamic links, data-driven tasks, client events, glossary, launch state, custom
// URLs). No such configuration exists here, so every lookup answers "not configured" and the
// screens take their own branch for that.
namespace Plf.Ramco.WebCallout.Interface
{
	using System;
	using System.Xml;
	using global::Ramco.VW.RT.State;
	using global::Ramco.VW.RT.Web.Core;
	using Ctx = System.Collections.Generic.Dictionary<string, object>;

	/// <summary>The hooks of an activity extension; none is installed here.</summary>
	public interface IIlboCallOut
	{
		void Constructor_Start(ref Ctx ctx);
		void Constructor_After_AddViewInfo(ref Ctx ctx);
		void Constructor_After_InitializeControls(ref Ctx ctx);
		void Constructor_End(ref Ctx ctx);
		void InitializeControls_Start(ref Ctx ctx);
		void InitializeControls_End(ref Ctx ctx);
		void InitializeControls_ErrHdlr(ref Ctx ctx, ref Exception ex);
		void ResetControls_Start(ref Ctx ctx);
		void ResetControls_End(ref Ctx ctx);
		void ResetControls_ErrHdlr(ref Ctx ctx, ref Exception ex);
		void AddViewInfo_Start(ref Ctx ctx);
		void AddViewInfo_After_Context(ref Ctx ctx, ref ISessionManager sm, ref IContext context);
		void AddViewInfo_End(ref Ctx ctx, ref ISessionManager sm, ref IContext context);
		void GetControl_Start(ref Ctx ctx, ref string controlId);
		void GetControl_ErrHdlr(ref Ctx ctx, ref string controlId, ref Exception ex);
		void GetDataItem_Start(ref string link, ref string item, ref long instance, ref Ctx ctx);
		void GetDataItem_ErrHdlr(ref string link, ref string item, ref long instance, ref Ctx ctx, ref Exception ex);
		void GetDataItemInstances_Start(ref string link, ref string item, ref Ctx ctx);
		void GetDataItemInstances_ErrHdlr(ref string link, ref string item, ref Ctx ctx, ref Exception ex);
		void SetDataItem_Start(ref string link, ref string item, ref long instance, ref string value, ref Ctx ctx);
		void SetDataItem_End(ref string link, ref string item, ref long instance, ref string value, ref Ctx ctx);
		void SetDataItem_ErrHdlr(ref string link, ref string item, ref long instance, ref string value, ref Ctx ctx, ref Exception ex);
		void GetVariable(ref string name, ref Ctx ctx);
		void PerformTask_Start(string control, string eventName, string details, ref string url, ref Ctx ctx);
		void PerformTask_After_Context(string control, string eventName, string details, ref string url, ref Ctx ctx, ref IContext context, ref ISessionManager sm, ref IMessage msg, ref IScreenObjectLauncher launcher, ref IDataBroker broker);
		void PerformTask_Before_ExecuteService(string control, string eventName, string details, ref string url, ref Ctx ctx, ref IContext context, ref ISessionManager sm, ref IMessage msg, ref IScreenObjectLauncher launcher, ref IDataBroker broker);
		void PerformTask_After_ExecuteService(string control, string eventName, string details, ref string url, ref Ctx ctx, ref IContext context, ref ISessionManager sm, ref IMessage msg, ref IScreenObjectLauncher launcher, ref IDataBroker broker, ref bool result);
		void PerformTask_End(string control, string eventName, string details, ref string url, ref Ctx ctx, ref IContext context, ref ISessionManager sm, ref IMessage msg, ref IScreenObjectLauncher launcher, ref IDataBroker broker, ref bool result);
		void PerformTask_ErrHdlr(string control, string eventName, string details, ref string url, ref Ctx ctx, ref Exception ex);
		void BeginPerformTask_Start(AsyncCallback cb, VWRequestState req, ref Ctx ctx);
		void BeginPerformTask_After_Context(AsyncCallback cb, VWRequestState req, ref Ctx ctx, ref IContext context, ref ISessionManager sm, ref IMessage msg, ref IScreenObjectLauncher launcher, ref IDataBroker broker);
		void BeginPerformTask_Before_ExecuteService(AsyncCallback cb, VWRequestState req, ref Ctx ctx, ref IContext context, ref ISessionManager sm, ref IMessage msg, ref IScreenObjectLauncher launcher, ref IDataBroker broker);
		void BeginPerformTask_ErrHdlr(AsyncCallback cb, VWRequestState req, ref Ctx ctx, ref Exception ex);
		void EndPerformTask_After_ExecuteService(IAsyncResult ar, ref Ctx ctx, ref IContext context, ref ISessionManager sm, ref IMessage msg, ref IScreenObjectLauncher launcher, ref IDataBroker broker, ref bool result);
		void EndPerformTask_End(IAsyncResult ar, ref Ctx ctx, ref IContext context, ref ISessionManager sm, ref IMessage msg, ref IScreenObjectLauncher launcher, ref IDataBroker broker, ref bool result);
		void EndPerformTask_ErrHdlr(IAsyncResult ar, ref Ctx ctx, ref Exception ex);
		void UpdateScreenData_Start(ref string tab, ref XmlNode node, ref Ctx ctx);
		void UpdateScreenData_Inside_SelectCase_TabName(ref string tab, ref XmlNode node, ref Ctx ctx);
		void UpdateScreenData_End(ref string tab, ref XmlNode node, ref Ctx ctx);
		void UpdateScreenData_ErrHdlr(ref string tab, ref XmlNode node, ref Ctx ctx, ref Exception ex);
		void PreProcess1_Start(ref Ctx ctx);
		void PreProcess1_End(ref Ctx ctx);
		void PreProcess1_ErrHdlr(ref Ctx ctx, ref Exception ex);
		void PreProcess2_Start(ref Ctx ctx);
		void PreProcess2_After_ExecuteService(ref Ctx ctx);
		void PreProcess2_End(ref Ctx ctx);
		void PreProcess2_ErrHdlr(ref Ctx ctx, ref Exception ex);
		void PreProcess3_Start(ref Ctx ctx);
		void PreProcess3_After_ExecuteService(ref Ctx ctx);
		void PreProcess3_ErrHdlr(ref Ctx ctx, ref Exception ex);
		void GetContextValue_Start(ref string name, ref Ctx ctx);
		void GetContextValue_ErrHdlr(ref string name, ref Ctx ctx, ref Exception ex);
		void SetContextValue_Start(ref string name, ref object value, ref Ctx ctx);
		void SetContextValue_End(ref string name, ref object value, ref Ctx ctx);
		void SetContextValue_ErrHdlr(ref string name, ref object value, ref Ctx ctx, ref Exception ex);
		void GetScreenData_Start(ref string tab, ref XmlNode node, ref Ctx ctx);
		void GetScreenData_End(ref string tab, ref XmlNode node, ref Ctx ctx);
		void GetScreenData_ErrHdlr(ref string tab, ref XmlNode node, ref Ctx ctx, ref Exception ex);
		void GetTaskData_Start(ref string tab, ref string task, ref XmlNode node);
		void GetTaskData_End(ref string tab, ref string task, ref XmlNode node);
		void GetTaskData_ErrHdlr(ref string tab, ref string task, ref XmlNode node, ref Exception ex);
		void GetDisplayURL_Start(ref string tab);
		void GetDisplayURL_ErrHdlr(ref string tab, ref Exception ex);
		void ExecuteService_Start(ref string service);
		void ExecuteService_End(ref string service);
		void ExecuteService_ErrHdlr(ref string service, ref Exception ex);
		void BeginExecuteService_Start(AsyncCallback cb, VWRequestState req);
		void BeginExecuteService_ErrHdlr(AsyncCallback cb, VWRequestState req, ref Exception ex);
		void EndExecuteService_End(ref IAsyncResult ar);
		void EndExecuteService_ErrHdlr(ref IAsyncResult ar, ref Exception ex);
		void FillMessageObject(string method, string errNo, string message);
	}
}

namespace Plf.Itk.Ramco.Callout
{
	/// <summary>Reads the callout flag of a screen; none is configured, so it is empty.</summary>
	public class ApplicationCallOut
	{
		public string GetApplicationCallOut(string component, string activity, string ou, string ilbo, int mode, object extra) { return string.Empty; }
		public void Dispose() { }
	}
}

namespace Plf.Ui.Ramco.Utility
{
	using System.Collections;
	using System.Xml;
	using global::Ramco.VW.RT.Web.Core;

	/// <summary>No EZ report is configured: the report parameters stay as they are.</summary>
	public class EzReport
	{
		public void PopulateReportParameter(IILBO screen, string component, string activity, string ilbo, string eventDetails, ref string reportId, ref string paramValue, ref string path) { }
	}

	/// <summary>No control state rules are configured: state is left as the screen renders it.</summary>
	public class ControlState
	{
		public void Clear() { }
		public void UpdateTaskDataState(string ilbo, string tab, string task, string mode, ref XmlNode node) { }
		public void ProcessState(string component, string activity, string ilbo, string lastOutMTD, string service, string task, string stateControlValue) { }
	}

	public class CustomURL
	{
		public void IsCustomised(ref IContext context, string component, string activity, string ilbo) { }
	}

	/// <summary>No control extension is configured.</summary>
	public class ControlExtensions
	{
		public bool InitializeCETable(string component, string activity, string ilbo, string extra) { return false; }
		public string GetCEDataItem(IILBO screen, string activity, string ilbo, string link, string item, long instance) { return string.Empty; }
		public long GetCEDataItemIntstances(IILBO screen, string activity, string ilbo, string link, string item) { return 0; }
		public void SetCEDataItem(IILBO screen, string activity, string ilbo, string link, string item, long instance, string value) { }
		public bool ExecuteCETask(IILBO screen, string activity, string ilbo, string controlId, string eventDetails, ref string targetUrl) { return false; }
		public string GetCEIconDetails(string mode, string component, string activity, string ilbo, string extra) { return string.Empty; }
		public void GetTaskData(IILBO screen, string tab, string task, XmlElement controls) { }
	}

	/// <summary>No dynamic link is configured.</summary>
	public class DynamicLink
	{
		public bool InitializeLinkData(string component, string activity, string ilbo) { return false; }
		public void Clear() { }
		public string GetDynamicLinkDataItem(IILBO screen, string activity, string ilbo, string link, string item, long instance) { return string.Empty; }
		public long GetDynamicLinkDataItemIntstances(IILBO screen, string activity, string ilbo, string link, string item) { return 0; }
		public void SetDynamicLinkDataItem(IILBO screen, string activity, string ilbo, string link, string item, long instance, string value) { }
		public bool ExecuteDynamicLinkTask(string activity, string ilbo, string controlId, string linkTask, string extra, ref string targetUrl) { return false; }
		public Hashtable GetIlboTasks(string component, string activity, string ilbo, string langId, string extra) { return new Hashtable(); }
		public XmlNode GetIlboTaskData(string component, string activity, string ilbo, string langId, string extra) { return null; }
		public void GetTaskData(IILBO screen, string tab, string task, XmlElement controls) { }
	}

	public class DataDrivenTask
	{
		public string GetDDTDetails(string mode, string component, string activity, string ilbo) { return string.Empty; }
	}

	public class DynamicClientEvent
	{
		public string GetEventDetails(string component, string activity, string ilbo) { return string.Empty; }
		public void Clear() { }
	}

	public class Glossary
	{
		public string GetGlossaryContent(string component, string activity, string ilbo, string tab, string langId, object extra) { return string.Empty; }
		public void Clear() { }
	}

	public class MLLaunchState
	{
		public string GetLaunchContent(string component, string activity, string ilbo, string tab, object extra) { return string.Empty; }
		public void Clear() { }
	}
}

// Namespaces that src imports and takes no type from; a namespace exists in an assembly only
// through a type, so each holds one internal marker.
namespace Ramco.VW.RT.Web { internal static class Marker { } }
namespace Ramco.VW.RT.Web.Callout { internal static class Marker { } }
namespace Ramco.VW.RT.Web.Data.ILBO { internal static class Marker { } }
namespace Ramco.VW.RT.Web.Data.ILB { internal static class Marker { } }
namespace Ramco.VW.RT.State.Mgr { internal static class Marker { } }
namespace Ramco.VW.RT.State.Common { internal static class Marker { } }
namespace Ramco.VW.RT.StateCore { internal static class Marker { } }
namespace Ramco.VW.RT.Infra { internal static class Marker { } }
namespace Ramco.VW.RT.Util { internal static class Marker { } }
namespace Ramco.VW.RT.Misc { internal static class Marker { } }
namespace Ramco.VWS { internal static class Marker { } }
namespace Ramco.Ddt.Services.Web.Proxy.Internal { internal static class Marker { } }
namespace Plf.Ramco { internal static class Marker { } }
namespace Plf.Core.Infra.Error { internal static class Marker { } }
namespace Plf.ML.Ramco.Callout { internal static class Marker { } }
namespace Plf.Ramco.WebInterface { internal static class Marker { } }
