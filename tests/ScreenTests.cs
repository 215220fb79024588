/*
 * Drives screen objects through a Host harness: each test builds a fresh Host, opens a screen to
 * get its rendered XML, posts XML changes, renders again and checks the resulting nodes. Each test
 * also reads the messages collected since its last TakeMessages call. The helpers Xml and Value
 * build and query that XML, and ServiceTests reuses them through a static using. Within a test the
 * order of calls matters: messages are read after the step expected to produce them, and rendering
 * after the post whose effect it checks.
 */
using System;
using System.Xml;
using Example;
using Ramco.VW.RT.Web.Core;
using Xunit;

// HttpContext.Current belongs to the thread that a test's host set it on.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ScreenTests
{
	/// <summary>
	/// Returns the root element rather than the document, so callers that need the document go
	/// through OwnerDocument; malformed fixture text makes LoadXml throw and fails the test at
	/// once.
	/// </summary>
	internal static XmlElement Xml(string text)
	{
		var doc = new XmlDocument();
		doc.LoadXml(text);
		return doc.DocumentElement;
	}

	/// <summary>
	/// Control and view names are pasted into the XPath unescaped, so they must not hold a quote;
	/// if no node matches, SelectSingleNode returns null and reading InnerText throws.
	/// </summary>
	internal static string Value(XmlElement screen, string control, string view)
	{
		return screen.SelectSingleNode("ci/c[@n='" + control + "']/v[@n='" + view + "']").InnerText;
	}

	[Theory]
	[InlineData("ims_cdcnaddaccmain")]
	[InlineData("helpondocument")]
	[InlineData("helponreferencecode")]
	[InlineData("selectdrcrnote")]
	public void EachScreenOpensRendersAndNamesItsPage(string ilbo)
	{
		var host = new Host(false);
		XmlElement screen = host.Open(ilbo);
		Assert.Empty(host.TakeMessages());
		Assert.NotNull(screen.SelectSingleNode("ci/c"));
		// For "helpondocument" the expected display URL is "ims_cdcnadddcn_helpondocument.htm",
		// whatever argument is passed.
		Assert.Equal("ims_cdcnadddcn_" + ilbo + ".htm", host.Screen(ilbo).GetDisplayURL(""));

		// Assert.Throws demands exactly Exception, not a subclass, and the failed tab lookup must
		// leave an Invalid TabName message behind.
		Assert.Throws<Exception>(() => host.Screen(ilbo).GetScreenData("other", screen));
		Assert.Contains("Invalid TabName", string.Join("\n", host.TakeMessages()));
	}

	[Fact]
	public void ActivityKeepsOneScreenPerCodeAndIndexedCopies()
	{
		var host = new Host(false);
		var activity = host.Activity;
		IILBO main = activity.GetILBO("ims_cdcnaddaccmain");
		Assert.Same(main, activity.GetILBO("ims_cdcnaddaccmain"));
		activity.DisposeILBO("ims_cdcnaddaccmain");
		Assert.NotSame(main, activity.GetILBO("ims_cdcnaddaccmain"));

		IILBO first = activity.GetILBOEx("selectdrcrnote", 1);
		Assert.Same(first, activity.GetILBOEx("selectdrcrnote", 1));
		Assert.NotSame(first, activity.GetILBOEx("selectdrcrnote", 2));
		Assert.NotSame(first, activity.GetILBO("selectdrcrnote"));
		activity.DisposeILBOEx("selectdrcrnote", 1);
		Assert.NotSame(first, activity.GetILBOEx("selectdrcrnote", 1));
		// Index 7 was never created and "nosuchscreen" is unknown, so both calls are expected to
		// throw.
		Assert.Throws<Exception>(() => activity.DisposeILBOEx("selectdrcrnote", 7));
		Assert.Throws<Exception>(() => activity.GetILBO("nosuchscreen"));

		activity.SetContextValue("k", "v");
		Assert.Equal("v", activity.GetContextValue("k"));
		// Unlike the screen-level lookup, an unset key on the activity throws instead of returning
		// null.
		Assert.Throws<Exception>(() => activity.GetContextValue("unset"));
		// Messages are joined and checked together at the end because the three failures above
		// each add one code.
		var messages = string.Join("\n", host.TakeMessages());
		Assert.Contains("Act0002", messages);
		Assert.Contains("Act0001", messages);
		Assert.Contains("Act0003", messages);
	}

	[Fact]
	public void PostedValuesRowsAndSelectionShowInTheNextRender()
	{
		var host = new Host(false);
		host.Open("helpondocument");
		// Focus control goes in fc; sel='2' marks row 2 of the grid as selected.
		host.Post("helpondocument", Xml("<s fc='txtdocnofrom' ihsp='1' ivsp='2'><cs>"
			+ "<c n='txtreferenceinvoiceno'><v n='txtreferenceinvoiceno'>INV-7</v></c>"
			+ "<c n='mlsearchresults1' sel='2'><r i='1'><v n='3'>D1</v></r><r i='2'><v n='3'>D2</v></r></c></cs></s>"));
		XmlElement screen = host.Render("helpondocument", null);
		Assert.Empty(host.TakeMessages());
		Assert.Equal("INV-7", Value(screen, "txtreferenceinvoiceno", "txtreferenceinvoiceno"));
		Assert.Equal("txtdocnofrom", screen.SelectSingleNode("ii/@fc").Value);
		XmlNode grid = screen.SelectSingleNode("ci/c[@n='mlsearchresults1']");
		Assert.Equal("2", grid.Attributes["sel"].Value);
		Assert.Equal("D2", grid.SelectSingleNode("r[@i='2']/v[@n='3']").InnerText);
		// Instance 1 is expected to read D2, the selected row's column 3, not D1 from the first
		// posted row.
		Assert.Equal("D2", host.Screen("helpondocument").GetDataItem("335056", "documentno", 1));

		// One unknown control aborts the whole post.
		Assert.Throws<Exception>(() => host.Post("helpondocument", Xml("<s fc='' ihsp='' ivsp=''><cs><c n='nosuch'/></cs></s>")));
		Assert.Contains("Invalid ControlID", string.Join("\n", host.TakeMessages()));
	}

	[Fact]
	public void GridShowsOnePageAtATime()
	{
		var host = new Host(false);
		host.Open("ims_cdcnaddaccmain");
		var rows = "";
		// Builds rows 1 to 16, each with column 1 holding A1 to A16.
		for (int i = 1; i <= 16; i++) rows += "<r i='" + i + "'><v n='1'>A" + i + "</v></r>";
		host.Post("ims_cdcnaddaccmain", Xml("<s fc='' ihsp='' ivsp=''><cs><c n='mlmlsearchresults'>" + rows + "</c></cs></s>"));
		XmlNode grid = host.Render("ims_cdcnaddaccmain", null).SelectSingleNode("ci/c[@n='mlmlsearchresults']");
		// rc counts all 16 posted rows while only 15 r nodes are rendered, so a page holds 15
		// rows.
		Assert.Equal("16", grid.Attributes["rc"].Value);
		Assert.Equal(15, grid.SelectNodes("r").Count);
		// pg='2' moves to the second page, whose first row is A16.
		host.Post("ims_cdcnaddaccmain", Xml("<s fc='' ihsp='' ivsp=''><cs><c n='mlmlsearchresults' pg='2'/></cs></s>"));
		grid = host.Render("ims_cdcnaddaccmain", null).SelectSingleNode("ci/c[@n='mlmlsearchresults']");
		Assert.Equal("A16", grid.SelectSingleNode("r/v[@n='1']").InnerText);
	}

	[Fact]
	public void ResetEmptiesControlsAndContextRoutesOuNamesToHiddenControls()
	{
		var host = new Host(false);
		host.Open("ims_cdcnaddaccmain");
		CILBO main = host.Screen("ims_cdcnaddaccmain");
		host.Post("ims_cdcnaddaccmain", Xml("<s fc='' ihsp='' ivsp=''><cs><c n='txtdocumentno'><v n='txtdocumentno'>N1</v></c></cs></s>"));
		// ResetControls is expected to clear the value posted just before it.
		main.ResetControls();
		Assert.Equal("", Value(host.Render("ims_cdcnaddaccmain", null), "txtdocumentno", "txtdocumentno"));

		// Setting ICT_PARENTOU must also fill the hidden control rvwrt_cctxt_ou, and
		// ICT_COMPONENTNAME is expected to read NCDCN without being set.
		main.SetContextValue("ICT_PARENTOU", "OU9");
		Assert.Equal("OU9", main.GetContextValue("ICT_PARENTOU"));
		Assert.Equal("OU9", main.GetControl("rvwrt_cctxt_ou").GetControlValue("rvwrt_cctxt_ou", 0));
		Assert.Equal("NCDCN", main.GetContextValue("ICT_COMPONENTNAME"));
		// An unset key on the screen returns null rather than throwing.
		Assert.Null(main.GetContextValue("ICT_UNSET"));

		Assert.Throws<Exception>(() => main.GetControl("nosuch"));
		Assert.Contains("ILBO0004 Invalid ControlID", string.Join("\n", host.TakeMessages()));
	}
}
