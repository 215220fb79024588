// Stand-in of the host runtime: the data broker and the screen launcher. A link task subscribes
// a link and its data items; the target screen takes the DataIn/BiDirectional items in through
// Transfer(IN) and its SetDataItem; Transfer(OUT) hands the DataOut/BiDirectional items of the
// target back into the caller's controls, as the host does when the target closes.
namespace Ramco.VW.RT.Web.Core
{
	using System;
	using System.Collections.Generic;
	using Ramco.VW.RT.AsyncResult;
	using Ramco.VW.RT.State;
	using Ramco.VW.RT.Web.Controls;

	public class DataBroker : IDataBroker, IScreenObjectLauncher
	{
		public class Item
		{
			public string Name, Ilbo, Control, View;
			public FlowAttribute Flow;
		}

		public class Link
		{
			public string Id, SourceActivity, SourceIlbo, TargetActivity, TargetIlbo;
			public List<Item> Items = new List<Item>();
			/// <summary>Values that a caller outside this activity hands in, by data item.</summary>
			public Dictionary<string, string> Values = new Dictionary<string, string>();
		}

		private readonly SessionManager session;
		private readonly List<Link> subscribed = new List<Link>();

		public DataBroker(SessionManager session) { this.session = session; }

		/// <summary>The target of the last launch: activity, ilbo and URL.</summary>
		public string[] LastLaunch { get; private set; }

		/// <summary>The newest link subscribed to a screen, or null.</summary>
		public Link Pending(string activity, string ilbo)
		{
			return subscribed.FindLast(l => l.TargetActivity == activity && l.TargetIlbo == ilbo);
		}

		public Link Subscribed(long link) { return subscribed[(int)link]; }

		public long SubscribeLink(string srcActivity, string srcIlbo, string tgtActivity, string tgtIlbo, string linkId)
		{
			subscribed.Add(new Link { Id = linkId, SourceActivity = srcActivity, SourceIlbo = srcIlbo, TargetActivity = tgtActivity, TargetIlbo = tgtIlbo });
			return subscribed.Count - 1;
		}

		public void SubscribeData(long link, string dataItem, FlowAttribute flow, bool flag, string ilbo, string controlId, string viewName)
		{
			Subscribed(link).Items.Add(new Item { Name = dataItem, Flow = flow, Ilbo = ilbo, Control = controlId, View = viewName });
		}

		public void Transfer(TransferDirection dir, string activity, string ilbo)
		{
			Link link = Pending(activity, ilbo);
			if (link == null) return;
			CILBO target = session.Screen(ilbo);
			if (dir == TransferDirection.IN)
			{
				foreach (var value in link.Values)
					target.SetDataItem(link.Id, value.Key, 1, value.Value);
				foreach (Item item in link.Items)
				{
					if (item.Flow == FlowAttribute.OUT) continue;
					IControl control = session.Screen(item.Ilbo).GetControl(item.Control);
					for (long row = 1; row <= control.RowCount; row++)
						target.SetDataItem(link.Id, item.Name, row, control.GetControlValue(item.View, row));
				}
				return;
			}
			foreach (Item item in link.Items)
			{
				if (item.Flow == FlowAttribute.IN) continue;
				IControl control = session.Screen(item.Ilbo).GetControl(item.Control);
				long count = target.GetDataItemInstances(link.Id, item.Name);
				for (long instance = 1; instance <= count; instance++)
					control.SetControlValue(item.View, target.GetDataItem(link.Id, item.Name, instance), instance);
			}
			subscribed.Remove(link);
		}

		public string LaunchScreenObject(string tgtActivity, string tgtIlbo, string srcActivity, string srcIlbo, string controlId)
		{
			LastLaunch = new[] { tgtActivity, tgtIlbo, tgtActivity + "_" + tgtIlbo + ".htm" };
			return LastLaunch[2];
		}

		public IAsyncResult BeginLaunchScreenObject(AsyncCallback cb, VWRequestState req)
		{
			string url = LaunchScreenObject(req.TargetActivity, req.TargetILBO, req.SourceActivity, req.SourceILBO, req.Control);
			IAsyncResult ar = new VWAsyncResult(req, new VWResponseState { TargetURL = url }, true);
			if (cb != null) cb(ar);
			return ar;
		}

		public string EndLaunchScreenObject(IAsyncResult ar)
		{
			// A call that ended with SetAsyncException raises its error here, as an End method does.
			if (((VWAsyncResult)ar).Error != null) throw ((VWAsyncResult)ar).Error;
			return ((VWAsyncResult)ar).ResponseState.TargetURL;
		}
	}
}
