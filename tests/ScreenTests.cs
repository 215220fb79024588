using System.Linq;
using System.Xml;
using Example;
using Xunit;

// HttpContext.Current belongs to the thread that a test's host set it on.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ScreenTests
{
	[Theory]
	[InlineData("ims_cdcnaddaccmain")]
	[InlineData("helpondocument")]
	[InlineData("helponreferencecode")]
	[InlineData("selectdrcrnote")]
	public void EachScreenIsCreatedAndRendered(string ilbo)
	{
		var host = new Host(false);
		XmlElement screen = host.Render(ilbo, null);
		Assert.Empty(host.TakeMessages());
		Assert.NotNull(screen.SelectSingleNode("ci/c"));
	}
}
