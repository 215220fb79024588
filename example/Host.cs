// The start: a console program that does the host runtime's part for the activity, and no more.
// It opens the activity in a live HTTP session whose "SessionManager" is the stand-in's, and
// drives the screens from typed commands (stdin, or the file named on the command line):
//   open <ilbo> [linkId item=value ...] | post <ilbo> <file.xml> | task <ilbo> <task> [controlId] | close <ilbo>
//   | reply <service> <file.xml>        (--async: tasks and pre-processing through Begin/End)
// After each command it prints what it got back and the messages the screens recorded.
namespace Example
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	using System.Web;
	using System.Web.SessionState;
	using System.Xml;
	using Ramco.VW.RT.AsyncResult;
	using Ramco.VW.RT.State;
	using Ramco.VW.RT.Web.Core;

	public class Host
	{
		public const string ActivityName = "ims_cdcnadddcn";
		public readonly ims_cdcnadddcn.activity Activity = new ims_cdcnadddcn.activity();
		public readonly SessionManager Session;
		private readonly bool useAsync;

		public Host(bool useAsync)
		{
			this.useAsync = useAsync;
			Session = new SessionManager(Activity);
			// Sign-in: the login language, and the navigation grant that the main screen checks.
			Session.SetContextValue("SCT_LOGINLANGID", "1");
			Session.Grant(ActivityName, "CdcnAddDcn");
			var ctx = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
			SessionStateUtility.AddHttpSessionStateToContext(ctx, new HttpSessionStateContainer("id", new SessionStateItemCollection(),
				new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
			HttpContext.Current = ctx;
			ctx.Session["SessionManager"] = Session;
		}

		public CILBO Screen(string ilbo) { return (CILBO)Activity.GetILBO(ilbo); }

		/// <summary>Creates the screen, runs the pre-processing its flags ask for, and renders it.</summary>
		public XmlElement Open(string ilbo)
		{
			CILBO screen = Screen(ilbo);
			if (screen.IsPreProcess1) screen.PreProcess1();
			if (screen.IsPreProcess2)
			{
				if (useAsync) screen.EndPreProcess2(screen.BeginPreProcess2(null, Request("tskstdscreeninit", "")));
				else screen.PreProcess2();
			}
			if (screen.IsPreProcess3)
			{
				if (useAsync) screen.EndPreProcess3(screen.BeginPreProcess3(null, Request("tskstdscreeninit", "")));
				else screen.PreProcess3();
			}
			return Render(ilbo, null);
		}

		/// <summary>GetScreenData, or GetTaskData when a task is named.</summary>
		public XmlElement Render(string ilbo, string task)
		{
			XmlDocument doc = new XmlDocument();
			XmlElement node = (XmlElement)doc.AppendChild(doc.CreateElement(task == null ? "screen" : "task"));
			if (task == null) Screen(ilbo).GetScreenData("", node);
			else Screen(ilbo).GetTaskData("", task, node);
			return node;
		}

		public void Post(string ilbo, XmlElement node) { Screen(ilbo).UpdateScreenData("", node); }

		/// <summary>Runs a task; a target in this activity that it launched is opened, and its screen data given.</summary>
		public bool Task(string ilbo, string task, string controlId, out string url, out XmlElement target)
		{
			target = null;
			CILBO screen = Screen(ilbo);
			string[] launched = Session.Links.LastLaunch;
			bool result;
			if (useAsync)
			{
				IAsyncResult ar = screen.BeginPerformTask(null, Request(task, controlId));
				result = screen.EndPerformTask(ar);
				url = ((VWAsyncResult)ar).ResponseState.TargetURL;
			}
			else result = screen.PerformTask(controlId, task, string.Empty, out url);
			if (Session.Links.LastLaunch != launched && Session.Links.LastLaunch[0] == ActivityName)
			{
				// The launched screen is told its caller: GetScreenData opens a help screen in help mode only then.
				Screen(Session.Links.LastLaunch[1]).SetContextValue("ICT_PARENTILBO", ilbo);
				target = Open(Session.Links.LastLaunch[1]);
			}
			return result;
		}

		/// <summary>Closes a screen opened by a link: its data goes back to the caller, whose name is returned.</summary>
		public string Close(string ilbo)
		{
			DataBroker.Link link = Session.Links.Pending(ActivityName, ilbo);
			Session.Links.Transfer(TransferDirection.OUT, ActivityName, ilbo);
			Activity.DisposeILBO(ilbo);
			return link == null ? null : link.SourceIlbo;
		}

		public List<string> TakeMessages()
		{
			var messages = Session.Messages.Select(m => m[0] + " " + m[1] + " (" + m[2] + ")").ToList();
			Session.Messages.Clear();
			return messages;
		}

		private VWRequestState Request(string task, string controlId)
		{
			return Session.CurrentRequest = new VWMsgRequest(task, controlId, task, string.Empty);
		}

		public void Run(TextReader input, TextWriter output)
		{
			string line;
			while ((line = input.ReadLine()) != null)
			{
				string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
				if (words.Length == 0 || words[0].StartsWith("#")) continue;
				output.WriteLine("> " + line);
				try { Command(words, output); }
				catch (Exception ex) { output.WriteLine("error: " + ex.Message); }
				foreach (string message in TakeMessages()) output.WriteLine("message: " + message);
			}
		}

		private void Command(string[] words, TextWriter output)
		{
			switch (words[0])
			{
				case "open":
					// open <ilbo> <linkId> item=value ...: opened by a caller outside this activity on that link.
					if (words.Length > 2)
					{
						var link = Session.Links.Subscribed(Session.Links.SubscribeLink("caller", "caller", ActivityName, words[1], words[2]));
						foreach (string pair in words.Skip(3)) link.Values[pair.Split('=')[0]] = pair.Substring(pair.IndexOf('=') + 1);
					}
					output.WriteLine(Open(words[1]).OuterXml);
					output.WriteLine("url: " + Screen(words[1]).GetDisplayURL(""));
					break;
				case "post":
					Post(words[1], Load(words[2]));
					output.WriteLine(Render(words[1], null).OuterXml);
					break;
				case "task":
					string url;
					XmlElement target;
					bool result = Task(words[1], words[2], words.Length > 3 ? words[3] : string.Empty, out url, out target);
					output.WriteLine("result: " + result + ", url: " + url);
					output.WriteLine(Render(words[1], words[2]).OuterXml);
					if (target != null) output.WriteLine(target.OuterXml);
					break;
				case "close":
					string caller = Close(words[1]);
					if (caller != null) output.WriteLine(Render(caller, null).OuterXml);
					break;
				case "reply":
					Session.Services.Reply(words[1], Load(words[2]).OwnerDocument);
					output.WriteLine("queued for " + words[1]);
					break;
				default:
					output.WriteLine("commands: open, post, task, close, reply");
					break;
			}
		}

		private static XmlElement Load(string path)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(path);
			return doc.DocumentElement;
		}

		public static int Main(string[] args)
		{
			var files = args.Where(a => a != "--async").ToList();
			var host = new Host(args.Contains("--async"));
			using (TextReader input = files.Count > 0 ? new StreamReader(files[0]) : Console.In)
				host.Run(input, Console.Out);
			return 0;
		}
	}
}
