// Stand-in of the host runtime: the service executor, with the application server reduced to
// what the host can do without the business services (which are not in this project). The
// executor binds data items to controls for real: the request holds every IN/INOUT item read
// from the screen's controls, and every OUT/INOUT item of the answer is written back. The answer
// is the host's queued reply for that service (Reply), with each INOUT item the reply leaves
// out answered by the value sent; with nothing queued an OUT item is left as it is. A reply
// holding <err n="code">text</err> fails the call and the text goes to the messages.
// Request and answer share one shape:
//   <mtd service="s"><seg n="hdr"><di n="item">value</di></seg>
//     <seg n="grid" mi="1"><r i="1"><di n="item">value</di></r></seg></mtd>
namespace Ramco.VW.RT.Web.Core
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml;
	using Ramco.VW.RT.AsyncResult;
	using Ramco.VW.RT.State;
	using Ramco.VW.RT.Web.Controls;

	public class ServiceExecutor : IServiceExecutor
	{
		private class Binding
		{
			public string Item, Ilbo, Control, View;
			public FlowAttribute Flow;
		}

		private class Segment
		{
			public string Name;
			public bool Multi;
			public List<Binding> Bindings = new List<Binding>();
		}

		private readonly SessionManager session;
		private readonly Dictionary<string, Queue<XmlDocument>> replies = new Dictionary<string, Queue<XmlDocument>>();
		private readonly List<Segment> segments = new List<Segment>();
		private string service, lastOut;

		public ServiceExecutor(SessionManager session) { this.session = session; }

		/// <summary>The last request sent, for the host to show.</summary>
		public string LastRequest { get; private set; }

		/// <summary>Queues the application server's answer for the next call of a service.</summary>
		public void Reply(string serviceName, XmlDocument answer)
		{
			if (!replies.ContainsKey(serviceName)) replies[serviceName] = new Queue<XmlDocument>();
			replies[serviceName].Enqueue(answer);
		}

		public void SetExecutionContext(string component, string serviceName, string activity, string ilbo)
		{
			service = serviceName;
			segments.Clear();
		}

		public void SetSegmentContext(string segment, string seq)
		{
			SetSegmentContext(segment, seq, false, FlowAttribute.INOUT, false);
		}

		public void SetSegmentContext(string segment, string seq, bool multi, FlowAttribute flow, bool flag)
		{
			segments.Add(new Segment { Name = segment, Multi = multi });
		}

		public void SetServiceDataSource(string dataItem, FlowAttribute flow, string ilbo, string controlId, string viewName, string precisionKey)
		{
			segments.Last().Bindings.Add(new Binding { Item = dataItem, Flow = flow, Ilbo = ilbo, Control = controlId, View = viewName });
		}

		public bool ExecuteService()
		{
			XmlDocument request = Document();
			foreach (Segment segment in segments)
			{
				XmlElement seg = Add(request.DocumentElement, "seg", segment.Name);
				if (segment.Multi) seg.SetAttribute("mi", "1");
				var inputs = segment.Bindings.Where(b => b.Flow != FlowAttribute.OUT).ToList();
				if (!segment.Multi)
				{
					foreach (Binding b in inputs) Add(seg, "di", b.Item).InnerText = Control(b).GetControlValue(b.View, 0);
					continue;
				}
				long rows = inputs.Select(b => Control(b).RowCount).DefaultIfEmpty(0).Max();
				for (long row = 1; row <= rows; row++)
				{
					XmlElement r = Add(seg, "r", row.ToString());
					foreach (Binding b in inputs) Add(r, "di", b.Item).InnerText = Control(b).GetControlValue(b.View, row);
				}
			}
			LastRequest = request.OuterXml;

			Queue<XmlDocument> queue;
			XmlDocument answer = replies.TryGetValue(service, out queue) && queue.Count > 0 ? queue.Dequeue() : Document();
			lastOut = answer.OuterXml;
			XmlNodeList errors = answer.GetElementsByTagName("err");
			foreach (XmlElement err in errors)
				session.AddMessage(err.GetAttribute("n"), err.InnerText, service, string.Empty, "5");
			if (errors.Count > 0) return false;

			var cleared = new HashSet<IControl>();
			foreach (Segment segment in segments)
			{
				XmlElement sent = Child(request.DocumentElement, "seg", segment.Name);
				XmlElement got = Child(answer.DocumentElement, "seg", segment.Name);
				if (!segment.Multi)
				{
					if (got == null) got = Add(answer.DocumentElement, "seg", segment.Name);
					foreach (Binding b in segment.Bindings.Where(b => b.Flow != FlowAttribute.IN))
					{
						XmlElement di = Child(got, "di", b.Item);
						if (di == null && b.Flow == FlowAttribute.INOUT) di = (XmlElement)got.AppendChild(answer.ImportNode(Child(sent, "di", b.Item), true));
						if (di != null) Control(b).SetControlValue(b.View, di.InnerText, 0);
					}
					continue;
				}
				// A reply's rows replace the grid's; without one, only INOUT columns are answered, as sent.
				bool replied = got != null;
				if (!replied) got = (XmlElement)answer.DocumentElement.AppendChild(answer.ImportNode(sent, true));
				foreach (Binding b in segment.Bindings.Where(b => b.Flow == FlowAttribute.OUT ? replied : b.Flow == FlowAttribute.INOUT))
				{
					IControl control = Control(b);
					if (replied && control is Multiline && cleared.Add(control)) ((Multiline)control).Clear();
					foreach (XmlElement r in got.SelectNodes("r"))
					{
						XmlElement di = Child(r, "di", b.Item);
						if (di == null) continue;
						long row = long.Parse(r.GetAttribute("i"));
						if (control is Combo) ((Combo)control).AddListItem(b.View, row, di.InnerText);
						else control.SetControlValue(b.View, di.InnerText, row);
					}
				}
			}
			lastOut = answer.OuterXml;
			return true;
		}

		public IAsyncResult BeginExecuteService(AsyncCallback cb, VWRequestState req)
		{
			bool result = ExecuteService();
			IAsyncResult ar = new VWAsyncResult(req, new VWMsgResponse { OutMTD = lastOut }, result);
			if (cb != null) cb(ar);
			return ar;
		}

		public bool EndExecuteService(IAsyncResult ar) { return ((VWAsyncResult)ar).Result; }

		public string GetLastOutMTD() { return lastOut; }

		private IControl Control(Binding b) { return session.Screen(b.Ilbo).GetControl(b.Control); }

		private XmlDocument Document()
		{
			XmlDocument doc = new XmlDocument();
			doc.AppendChild(doc.CreateElement("mtd")).Attributes.Append(doc.CreateAttribute("service")).Value = service;
			return doc;
		}

		private static XmlElement Add(XmlNode parent, string name, string n)
		{
			XmlElement element = parent.OwnerDocument.CreateElement(name);
			element.SetAttribute(name == "r" ? "i" : "n", n);
			return (XmlElement)parent.AppendChild(element);
		}

		private static XmlElement Child(XmlNode parent, string name, string n)
		{
			string key = name == "r" ? "i" : "n";
			return parent.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.Name == name && e.GetAttribute(key) == n);
		}
	}
}
