// Stand-in of the host runtime (Ramco.VW.RT.State, Ramco.VW.RT.AsyncResult): the request and
// response states of a task and the async result that carries them.
namespace Ramco.VW.RT.State
{
	using System;

	public static class TransactionScope
	{
		public const int AUTONOMOUS = 1;
		public const int TASK = 2;
	}

	/// <summary>A task that the host asks a screen to run: which control raised which event.</summary>
	[Serializable]
	public class VWRequestState
	{
		public VWRequestState(string taskName, string control, string eventName, string eventDetails)
		{
			TaskName = taskName;
			Control = control;
			EventName = eventName;
			EventDetails = eventDetails;
		}

		public string TaskName { get; private set; }
		public string Control { get; private set; }
		public string EventName { get; private set; }
		public string EventDetails { get; private set; }
		public string ServiceName { get; set; }
		public int TransactionScope { get; set; }
		public string TargetActivity { get; private set; }
		public string TargetILBO { get; private set; }
		public string SourceActivity { get; private set; }
		public string SourceILBO { get; private set; }

		public void SetTraversal(string tgtActivity, string tgtIlbo, string srcActivity, string srcIlbo)
		{
			TargetActivity = tgtActivity;
			TargetILBO = tgtIlbo;
			SourceActivity = srcActivity;
			SourceILBO = srcIlbo;
		}
	}

	[Serializable]
	public class VWMsgRequest : VWRequestState
	{
		public VWMsgRequest(string taskName, string control, string eventName, string eventDetails)
			: base(taskName, control, eventName, eventDetails) { }
	}

	[Serializable]
	public class VWResponseState
	{
		public string TargetURL { get; set; }
	}

	[Serializable]
	public class VWMsgResponse : VWResponseState
	{
		public string OutMTD { get; set; }
	}
}

namespace Ramco.VW.RT.AsyncResult
{
	using System;
	using System.Threading;
	using Ramco.VW.RT.State;

	/// <summary>A finished call: the stand-in completes every call before Begin... returns.</summary>
	public class VWAsyncResult : IAsyncResult
	{
		public VWAsyncResult(VWRequestState request, VWResponseState response, bool result)
		{
			AsyncState = request;
			ResponseState = response;
			Result = result;
		}

		public object AsyncState { get; private set; }
		public VWResponseState ResponseState { get; private set; }
		public bool Result { get; private set; }
		public Exception Error { get; set; }
		public bool IsCompleted { get { return true; } }
		public bool CompletedSynchronously { get { return true; } }
		public WaitHandle AsyncWaitHandle { get { return new ManualResetEvent(true); } }
	}
}
