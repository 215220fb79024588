/*
 * Runs screen tasks against scripted service replies: Reply registers an answer document for a
 * service name on the host's session, and the later Open or task that calls that service receives
 * it. Each reply must therefore be registered before the step that triggers the call. Most
 * scenarios run with the host in both synchronous and asynchronous mode. The checks cover the
 * request sent (LastRequest), rendered values, stored report context and failure messages.
 */
using System.Xml;
using Example;
using Xunit;
using static ScreenTests;

public class ServiceTests
{
	const string Main = "ims_cdcnaddaccmain";

	/// <summary>
	/// Wraps the segments in an mtd root and passes its OwnerDocument, because Xml returns only the
	/// root element.
	/// </summary>
	static void Reply(Host host, string service, string segments)
	{
		host.Session.Services.Reply(service, Xml("<mtd>" + segments + "</mtd>").OwnerDocument);
	}

	/// <summary>
	/// Passes an empty third argument and discards the target element; true means the task
	/// succeeded, while false means it failed and reported its reason through the host's messages.
	/// </summary>
	static bool RunTask(Host host, string ilbo, string task, out string url)
	{
		XmlElement target;
		return host.Task(ilbo, task, "", out url, out target);
	}

	static string Post(string id, string value)
	{
		// The value is inserted without escaping, so it must hold no markup characters; the view
		// carries the same name as the control.
		return "<s fc='' ihsp='' ivsp=''><cs><c n='" + id + "'><v n='" + id + "'>" + value + "</v></c></cs></s>";
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void MainScreenOpensWithInitListsAndFetchedData(bool useAsync)
	{
		var host = new Host(useAsync);
		// The init reply's currencbseg rows are expected to fill cmbcurrency, so list item 2 shows
		// USD.
		Reply(host, "cdccrnotesrinit", "<seg n='currencbseg'><r i='1'><di n='currency'>INR</di></r><r i='2'><di n='currency'>USD</di></r></seg>");
		// Fetch fills header items from _hseg, so documentno goes to txtdocumentno, and searcrml
		// rows fill the grid, with accountcodeml in column 1.
		Reply(host, "cdccrnotesrfet", "<seg n='_hseg'><di n='documentno'>CN-1</di></seg>"
			+ "<seg n='searcrml'><r i='1'><di n='accountcodeml'>A1</di></r><r i='2'><di n='accountcodeml'>A2</di></r></seg>");
		XmlElement screen = host.Open(Main);
		Assert.Empty(host.TakeMessages());
		Assert.Equal("USD", screen.SelectSingleNode("ci/c[@n='cmbcurrency']/li[@i='2']").InnerText);
		Assert.Equal("CN-1", Value(screen, "txtdocumentno", "txtdocumentno"));
		Assert.Equal("A2", screen.SelectSingleNode("ci/c[@n='mlmlsearchresults']/r[@i='2']/v[@n='1']").InnerText);
	}

	[Theory]
	[InlineData("cdcmainscaccounui", "cdccrnotesraccoun")]
	[InlineData("cdcmainscaccoutui", "cdccrnotesraccout")]
	[InlineData("cdcmainsccurrenui", "cdccrnotesrcurren")]
	[InlineData("cdcmainscdocumcui", "cdccrnotesrdocumc")]
	[InlineData("cdcmainscdocumtui", "cdccrnotesrdocumt")]
	[InlineData("cdcmainscfinancui", "cdccrnotesrfinanc")]
	[InlineData("cdcmainscmode1ui", "cdccrnotesrmode1")]
	[InlineData("cdcmainscrefereui", "cdccrnotesrrefere")]
	[InlineData("cdcmainscschemcui", "cdccrnotesrschemc")]
	[InlineData("cdcmainscusage1ui", "cdccrnotesrusage1")]
	[InlineData("cdcmainsccdcnactr", "cdccrnotesrcdcnac")]
	[InlineData("cdcmainsccdcnadtr", "cdccrnotesrcdcnad")]
	public void EachTaskSendsTheScreenAndShowsTheAnswer(string task, string service)
	{
		// Both modes run in a loop because InlineData already carries the task and service pair.
		foreach (bool useAsync in new[] { false, true })
		{
			var host = new Host(useAsync);
			host.Open(Main);
			host.Post(Main, Xml(Post("txtcust_code", "C7")));
			Reply(host, service, "<seg n='le__hdrseg'><di n='itk_text_01'>answered</di></seg>");
			string url;
			Assert.True(RunTask(host, Main, task, out url));
			Assert.Empty(host.TakeMessages());
			// The posted txtcust_code value C7 must reach the request as the data item cust_code.
			Assert.Contains("<di n=\"cust_code\">C7</di>", host.Session.Services.LastRequest);
			// The reply's le__hdrseg item itk_text_01 is expected in the control of the same name
			// once the screen is rendered for that task.
			Assert.Equal("answered", Value(host.Render(Main, task), "itk_text_01", "itk_text_01"));
		}
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void PrintKeepsTheAnswerAsReportContextAndOpensTheReport(bool useAsync)
	{
		var host = new Host(useAsync);
		host.Open(Main);
		Reply(host, "cdccrnotesrprintb", "<seg n='rpt'><di n='line'>printed</di></seg>");
		string url;
		Assert.True(RunTask(host, Main, "cdcmainscprintbtr", out url));
		Assert.Empty(host.TakeMessages());
		// The report page name is returned as the URL, and the reply is stored under the same name
		// without .aspx.
		Assert.Equal("rm_cdcn_ac_report_en.aspx", url);
		Assert.Contains("printed", host.Session.ReportContext["rm_cdcn_ac_report_en"]);
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void AFailedServiceFailsTheTaskWithItsMessage(bool useAsync)
	{
		var host = new Host(useAsync);
		host.Open(Main);
		// An err element's code and text are expected to surface as one message, "CDC01 Customer
		// is blocked", and the task returns false.
		Reply(host, "cdccrnotesrcdcnac", "<err n='CDC01'>Customer is blocked</err>");
		string url;
		Assert.False(RunTask(host, Main, "cdcmainsccdcnactr", out url));
		Assert.Contains("CDC01 Customer is blocked", string.Join("\n", host.TakeMessages()));
		// The tax task calls cdcmainscsrtaxcal, so its error reply fails that task the same way.
		Reply(host, "cdcmainscsrtaxcal", "<err n='CDC02'>No tax rate</err>");
		Assert.False(RunTask(host, Main, "cdcmainsctaxcallk", out url));
		Assert.Contains("CDC02 No tax rate", string.Join("\n", host.TakeMessages()));
	}

	/// <summary>
	/// Each row gives the mode, the screen, the init service with its list segment, item and combo
	/// (all null for helponreferencecode, which has no init call), then the fetch service, search
	/// task, search service, data item and grid column; for example, documentno lands in column 3
	/// and custcode in column 2.
	/// </summary>
	[Theory]
	[InlineData(false, "helpondocument", "cdchlpdocsrinit", "statuscbseg", "status1", "cmbstatus", "cdchlpdocsrfet", "cdcmaireesearchtr", "cdchlpdocsrsearch", "documentno", "3")]
	[InlineData(false, "helponreferencecode", null, null, null, null, "cdchlprefsrfet", "cdcmaieensearchtr", "cdchlprefsrsearch", "custcode", "2")]
	[InlineData(false, "selectdrcrnote", "cdcsldrcrsrinit", "currencbseg", "currency1", "cmbcurrency1", "cdcsldrcrsrfet", "cdcmacreesearchtr", "cdcsldrcrsrsearch", "batchno", "3")]
	[InlineData(true, "helpondocument", "cdchlpdocsrinit", "statuscbseg", "status1", "cmbstatus", "cdchlpdocsrfet", "cdcmaireesearchtr", "cdchlpdocsrsearch", "documentno", "3")]
	[InlineData(true, "helponreferencecode", null, null, null, null, "cdchlprefsrfet", "cdcmaieensearchtr", "cdchlprefsrsearch", "custcode", "2")]
	[InlineData(true, "selectdrcrnote", "cdcsldrcrsrinit", "currencbseg", "currency1", "cmbcurrency1", "cdcsldrcrsrfet", "cdcmacreesearchtr", "cdcsldrcrsrsearch", "batchno", "3")]
	public void HelpScreensOpenWithInitAndFetchAndSearch(bool useAsync, string ilbo, string init, string listSegment, string listItem, string combo,
		string fetch, string searchTask, string search, string item, string column)
	{
		var host = new Host(useAsync);
		// The init reply is registered only for screens that call an init service.
		if (init != null) Reply(host, init, "<seg n='" + listSegment + "'><r i='1'><di n='" + listItem + "'>L1</di></r></seg>");
		Reply(host, fetch, "<seg n='searcrmlout'><r i='1'><di n='" + item + "'>F1</di></r></seg>");
		XmlElement screen = host.Open(ilbo);
		Assert.Empty(host.TakeMessages());
		if (init != null) Assert.Equal("L1", screen.SelectSingleNode("ci/c[@n='" + combo + "']/li").InnerText);
		Assert.Equal("F1", screen.SelectSingleNode("ci/c[@n='mlsearchresults1']/r[@i='1']/v[@n='" + column + "']").InnerText);

		// The search reply's two rows replace the fetched row, so row 2 shows S2 after the task
		// runs.
		Reply(host, search, "<seg n='searcrmlout'><r i='1'><di n='" + item + "'>S1</di></r><r i='2'><di n='" + item + "'>S2</di></r></seg>");
		string url;
		Assert.True(RunTask(host, ilbo, searchTask, out url));
		Assert.Empty(host.TakeMessages());
		XmlNode grid = host.Render(ilbo, searchTask).SelectSingleNode("ci/c[@n='mlsearchresults1']");
		Assert.Equal("S2", grid.SelectSingleNode("r[@i='2']/v[@n='" + column + "']").InnerText);
	}
}
