// Stand-in of the host runtime: the session manager that the host keeps in
// Session["SessionManager"]. It holds the session's context, report context, messages and
// navigation grants, and hands out the data broker, launcher and service executor.
namespace Ramco.VW.RT.Web.Core
{
	using System;
	using System.Collections.Generic;
	using Ramco.VW.RT.AsyncResult;
	using Ramco.VW.RT.State;

	public class SessionManager : ISessionManager, IContext, IReportManager, IMessage, IAuthorizedActivitiesAndOULists
	{
		private readonly Dictionary<string, object> context = new Dictionary<string, object>();
		private readonly HashSet<string> grants = new HashSet<string>();

		public SessionManager(CActivity activity)
		{
			Activity = activity;
			Links = new DataBroker(this);
			Services = new ServiceExecutor(this);
		}

		/// <summary>The activity whose screens the broker and the executor read and write.</summary>
		public CActivity Activity { get; private set; }
		public DataBroker Links { get; private set; }
		public ServiceExecutor Services { get; private set; }
		public Dictionary<string, string> ReportContext = new Dictionary<string, string>();
		/// <summary>errNo, message, method, detail, severity of each message since the host last cleared them.</summary>
		public List<string[]> Messages = new List<string[]>();
		/// <summary>The task request that the host is running through Begin/EndPerformTask.</summary>
		public VWRequestState CurrentRequest { get; set; }

		public CILBO Screen(string ilbo) { return (CILBO)Activity.GetILBO(ilbo); }

		public void Grant(string activity, string task) { grants.Add(activity + "/" + task); }

		public IContext GetContextObject() { return this; }
		public IDataBroker GetDataBroker() { return Links; }
		public IScreenObjectLauncher GetScreenObjectLauncher() { return Links; }
		public IMessage GetMessageObject() { return this; }
		public IServiceExecutor GetServiceExecutor() { return Services; }
		public IAuthorizedActivitiesAndOULists GetAuthorizedInfoObject() { return this; }

		public IAsyncResult SetAsyncCompleted(VWResponseState state)
		{
			return new VWAsyncResult(CurrentRequest, state ?? new VWResponseState(), true);
		}

		public IAsyncResult SetAsyncException(Exception ex)
		{
			return new VWAsyncResult(CurrentRequest, new VWResponseState(), false) { Error = ex };
		}

		public object GetContextValue(string name)
		{
			object value;
			return context.TryGetValue(name, out value) ? value : null;
		}

		public void SetContextValue(string name, object value) { context[name] = value; }

		public void SetRPTContextValue(string name, string value) { ReportContext[name] = value; }

		public void AddMessage(string errNo, string message, string method, string detail, string severity)
		{
			Messages.Add(new[] { errNo, message, method, detail, severity });
		}

		public bool IsNavigationAuthorized(string activity, string task) { return grants.Contains(activity + "/" + task); }
	}
}
