/*
 * Checks that a ClientParams copy is independent of its source: edits to the copy change neither
 * the original's values nor its literal flags. ToString lists entries sorted by name, with L or S
 * before each value, and a null string value reads back as empty text.
 */
using com.obrotro.wing;
using Xunit;

public class ClientParamsTests
{
	[Fact]
	public void ParamsKeepTheirLiteralFlagAcrossACopyAndPrintSorted()
	{
		ClientParams parameters = new ClientParams();
		parameters.setStringParam("b", "x");
		parameters.setLiteralParam("a", "y");
		parameters.setStringParam("c", null);
		ClientParams copy = new ClientParams(parameters);
		copy.removeParam("c");
		copy.setStringParam("a", "z");
		Assert.Equal("[(a,L:y)(b,S:x)(c,S:)]", parameters.ToString());
		Assert.Equal("[(a,S:z)(b,S:x)]", copy.ToString());
		Assert.True(parameters.isLiteralParam("a"));
		Assert.False(copy.isLiteralParam("a"));
		Assert.Equal("", parameters.getParam("c"));
		Assert.Null(copy.getParam("c"));
		java.util.Iterator names = copy.nameIterator();
		int count = 0;
		while (names.hasNext())
		{
			Assert.Contains((string) names.next(), new[] {"a", "b"});
			count++;
		}
		Assert.Equal(2, count);
		Assert.Throws<java.lang.IllegalArgumentException>(() => new ClientParams(null));
	}
}
