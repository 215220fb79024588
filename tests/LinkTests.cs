/*
 * Uses a Host from ScreenTests to check how the activity's main screen links to its help and
 * selection screens, and to other components. Each test opens a screen and posts control values in
 * the Edit and Multiline XML formats. It then runs a task and checks one or more of these: the
 * target URL, the help screen that the task renders, the link left pending, or, after Close, the
 * values that came back into the main screen. Theories with a useAsync argument run the same flow
 * with it false and true.
 */
using System.Linq;
using System.Xml;
using Example;
using Ramco.VW.RT.Web.Core;
using Xunit;
using static ScreenTests;

public class LinkTests
{
	const string Main = "ims_cdcnaddaccmain";

	/// <summary>
	/// Wraps control elements in the posted screen envelope: an s element with empty fc, ihsp and
	/// ivsp attributes, and the controls inside cs.
	/// </summary>
	static XmlElement Post(params string[] controls)
	{
		return Xml("<s fc='' ihsp='' ivsp=''><cs>" + string.Concat(controls) + "</cs></s>");
	}

	/// <summary>
	/// Builds an Edit control whose one view is named after the control itself;
	/// Edit("txtschemecode", "S1") gives &lt;c n='txtschemecode'&gt;&lt;v
	/// n='txtschemecode'&gt;S1&lt;/v&gt;&lt;/c&gt;.
	/// </summary>
	static string Edit(string id, string value) { return "<c n='" + id + "'><v n='" + id + "'>" + value + "</v></c>"; }

	/// <summary>
	/// Every task run here must return true and leave no message queued; the returned target is the
	/// rendered help screen, or null where the task only links out to another component.
	/// </summary>
	static XmlElement RunTask(Host host, string ilbo, string task, out string url)
	{
		XmlElement target;
		Assert.True(host.Task(ilbo, task, "", out url, out target));
		Assert.Empty(host.TakeMessages());
		return target;
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void ReferenceDocumentHelpTakesTheHeaderInAndFillsTheGridRow(bool useAsync)
	{
		var host = new Host(useAsync);
		host.Open(Main);
		host.Post(Main, Post(Edit("txtcust_code", "C1"), Edit("txtreferencecode", "R1"), Edit("cmbcurrency", "INR"),
			"<c n='mlmlsearchresults'><r i='1'><v n='1'>ACC</v></r></c>"));
		string url;
		XmlElement help = RunTask(host, Main, "cdcmainscrefdonhp", out url);
		Assert.Equal("ims_cdcnadddcn_helpondocument.htm", url);
		Assert.Equal("HELP", ((XmlElement)help.SelectSingleNode(".//ii")).GetAttribute("ttype"));
		Assert.Equal("C1", Value(help, "dspcustomercode", "dspcustomercode"));
		Assert.Equal("R1", Value(help, "dspreferencecode", "dspreferencecode"));
		Assert.Equal("INR", Value(help, "dspcurrency", "dspcurrency"));

		// Only row 2 is selected, so its columns 3, 4 and 5 (D2, the date, 200) land in columns 7,
		// 8 and 9 of main row 1. D1 of the unselected row 1 is ignored, and column 1 keeps ACC.
		host.Post("helpondocument", Post("<c n='mlsearchresults1' sel='2'><r i='1'><v n='3'>D1</v></r>"
			+ "<r i='2'><v n='3'>D2</v><v n='4'>2026-02-03</v><v n='5'>200</v></r></c>"));
		Assert.Equal(Main, host.Close("helpondocument"));
		XmlNode row = host.Render(Main, null).SelectSingleNode("ci/c[@n='mlmlsearchresults']/r[@i='1']");
		Assert.Equal("ACC", row.SelectSingleNode("v[@n='1']").InnerText);
		Assert.Equal("D2", row.SelectSingleNode("v[@n='7']").InnerText);
		Assert.Equal("2026-02-03", row.SelectSingleNode("v[@n='8']").InnerText);
		Assert.Equal("200", row.SelectSingleNode("v[@n='9']").InnerText);
	}

	[Fact]
	public void ReferenceCodeHelpGetsTheFinanceBookAndReturnsCustomerAndCode()
	{
		var host = new Host(false);
		host.Open(Main);
		host.Post(Main, Post(Edit("cmbfinancebook", "FB1"), Edit("txtschemecode", "S1")));
		string url;
		XmlElement help = RunTask(host, Main, "cdcmainscreferehp", out url);
		Assert.Equal("FB1", Value(help, "dspfinancebook", "dspfinancebook"));
		Assert.Equal("S1", Value(help, "dspschemecode", "dspschemecode"));

		// The selected row's columns 1, 2 and 3 come back as the reference code, customer code and
		// customer name of the main screen.
		host.Post("helponreferencecode", Post("<c n='mlsearchresults1' sel='1'><r i='1'><v n='1'>REF9</v><v n='2'>CUST9</v><v n='3'>Name 9</v></r></c>"));
		host.Close("helponreferencecode");
		XmlElement main = host.Render(Main, null);
		Assert.Equal("CUST9", Value(main, "txtcust_code", "txtcust_code"));
		Assert.Equal("Name 9", Value(main, "dspcustomername", "dspcustomername"));
		Assert.Equal("REF9", Value(main, "txtreferencecode", "txtreferencecode"));
	}

	[Fact]
	public void SelectNoteReturnsTheDocumentAndOldNumber()
	{
		var host = new Host(false);
		host.Open(Main);
		string url;
		RunTask(host, Main, "cdcmainscdocumthp", out url);
		// Nothing was posted to the main screen first; column 4 of the selected row becomes the
		// document number and column 8 the old document number.
		host.Post("selectdrcrnote", Post("<c n='mlsearchresults1' sel='1'><r i='1'><v n='4'>N-4</v><v n='8'>OLD-8</v></r></c>"));
		host.Close("selectdrcrnote");
		XmlElement main = host.Render(Main, null);
		Assert.Equal("N-4", Value(main, "txtdocumentno", "txtdocumentno"));
		Assert.Equal("OLD-8", Value(main, "dspolddocumentno", "dspolddocumentno"));
	}

	[Fact]
	public void MainScreenTakesItsCallersLinkData()
	{
		var host = new Host(false);
		// The link is subscribed before the main screen opens, so Open must read the values set on
		// it: comments goes to txtcomments and accountcodeml to column 1 of grid row 1.
		var link = host.Session.Links.Subscribed(host.Session.Links.SubscribeLink("caller", "caller", Host.ActivityName, Main, "335055"));
		link.Values["comments"] = "from caller";
		link.Values["accountcodeml"] = "ACC1";
		XmlElement main = host.Open(Main);
		Assert.Empty(host.TakeMessages());
		Assert.Equal("from caller", Value(main, "txtcomments", "txtcomments"));
		Assert.Equal("ACC1", main.SelectSingleNode("ci/c[@n='mlmlsearchresults']/r[@i='1']/v[@n='1']").InnerText);
	}

	[Theory]
	[InlineData(false, "cdcmainscaccounhp", "asopcoaaddcoa", "asopcoahlpcoajv", "336607")]
	[InlineData(false, "cdcmainscanalyshp", "abbvwaccsetlmt", "abbvwanasubhlpmain", "1961")]
	[InlineData(false, "cdcmainsccostcehp", "csethlpccoth", "csethlpccothhpmain", "334519")]
	[InlineData(false, "cdcmainscschemchp", "scheme_mas", "scheme_help", "336772")]
	[InlineData(false, "cdcmainscusage1hp", "ard_1addaddlac", "ard_1addhlpusg", "249")]
	[InlineData(false, "cdcmainsccdcna8lk", "cdcnadddcn", "cdcnaddaccinfomain", "711")]
	[InlineData(false, "cdcmainsccdcnaslk", "cdcnadddcn", "cdcnadddcnnsum", "714")]
	[InlineData(false, "tskstdezreport", "ezreports", "ezreports", "12429")]
	[InlineData(false, "cdcmainsctaxcallk", "vwtcalsummaryrm", "vwtcalsummaryrm", "334460")]
	[InlineData(true, "cdcmainscschemchp", "scheme_mas", "scheme_help", "336772")]
	[InlineData(true, "cdcmainsctaxcallk", "vwtcalsummaryrm", "vwtcalsummaryrm", "334460")]
	public void LinksToOtherComponentsAnswerTheTargetUrl(bool useAsync, string task, string activity, string ilbo, string linkId)
	{
		var host = new Host(useAsync);
		host.Open(Main);
		string url;
		// A link to another component renders no screen of this activity, so the task gives a null
		// target.
		Assert.Null(RunTask(host, Main, task, out url));
		Assert.Equal(activity + "_" + ilbo + ".htm", url);
		DataBroker.Link link = host.Session.Links.Pending(activity, ilbo);
		Assert.Equal(linkId, link.Id);
		// Assert.All passes only if GetControl returns without throwing for every control the link
		// names, so each linked item must be a control of the main screen.
		Assert.All(link.Items, item => host.Screen(Main).GetControl(item.Control));
		Assert.Empty(host.TakeMessages());
	}

	[Theory]
	[InlineData("helpondocument", "ezreports")]
	[InlineData("helponreferencecode", "ezreports")]
	[InlineData("selectdrcrnote", "ezreports")]
	public void HelpScreensLinkToEzReports(string ilbo, string target)
	{
		var host = new Host(false);
		host.Open(ilbo);
		string url;
		RunTask(host, ilbo, "tskstdezreport", out url);
		Assert.Equal(target + "_" + target + ".htm", url);
		// The pending link to EZ reports must carry exactly these three items; the names are
		// sorted, so the order in which they were subscribed does not matter.
		Assert.Equal(new[] { "reportid", "reportparamvalue", "reportpath" }, host.Session.Links.Pending(target, target).Items.Select(i => i.Name).OrderBy(n => n));
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void UnconfiguredExtensionAndDynamicLinksAnswerTrueWithNoUrl(bool useAsync)
	{
		var host = new Host(useAsync);
		// All four screens are opened in one host, and each runs both link tasks.
		foreach (string ilbo in new[] { Main, "helpondocument", "helponreferencecode", "selectdrcrnote" })
		{
			host.Open(ilbo);
			foreach (string task in new[] { "tskstdclink", "tskstdlink" })
			{
				string url;
				RunTask(host, ilbo, task, out url);
				// Here ControlExtensions.ExecuteCETask and DynamicLink.ExecuteDynamicLinkTask
				// answer false and leave the URL untouched. Even so, each task must succeed with a
				// null or empty URL.
				Assert.True(string.IsNullOrEmpty(url));
			}
		}
	}
}
