/*
 * Reads, edits and writes ICA files through ICAFile and RADFile. The tests check the text layout
 * produced, the bytes chosen by the file's input encoding, the refusal of malformed text and
 * values, and the merging of an override file. They also cover long command lines split across
 * keys, password scrambling, and a run of the example program against files in the example folder.
 */
using System;
using System.Text;
using com.obrotro.wing;
using java.io;
using Xunit;

public class ICAFileTests
{
	/// <summary>
	/// template is true where the text uses [NFuse_AppName] placeholders that setAppName later
	/// fills in.
	/// </summary>
	private static ICAFile read(string text, bool template)
	{
		return ICAFile.fromReader(new StringReader(text), template);
	}

	[Fact]
	public void TemplateIsReadEditedAndWrittenInItsFixedOrder()
	{
		ICAFile ica = read("; template\r\n[WFClient]\r\nVersion=2\r\nClientName=[NFuse_ClientName]\r\n[ApplicationServers]\r\n[NFuse_AppName]=\r\n"
			+ "[[NFuse_AppName]]\r\nAddress=[NFuse_IPV4Address]\r\n TWIMode = On \r\n[Zeta]\r\nA=1\r\n[Beta]\r\nB\r\n[Encoding]\r\nInputEncoding=UTF8\r\n", true);
		// Renames the placeholder key and section to Notepad. The Address line, whose value was a
		// placeholder, is gone afterwards and reads as null.
		ica.setAppName("Notepad");
		Assert.Equal("On", ica.getValue("Notepad", "TWIMode"));
		Assert.Null(ica.getValue("Notepad", "Address"));
		Assert.Equal("", ica.getValue("Beta", "B"));
		ica.setValue("WFClient", "ClientName", "pc1");
		ica.removeValue("Zeta", "A");
		ica.removeSection("Beta");
		// The written output drops the comment, trims the spaces round TWIMode, sorts keys within
		// a section, omits Zeta once it is empty, puts Encoding first and ends each section with a
		// blank line.
		string expected = "[Encoding]\r\nInputEncoding=UTF8\r\n\r\n[WFClient]\r\nClientName=pc1\r\nVersion=2\r\n\r\n"
			+ "[ApplicationServers]\r\nNotepad=\r\n\r\n[Notepad]\r\nTWIMode=On\r\n\r\n";
		Assert.Equal(expected, ica.ToString());
		// Reading the written text back without template handling reproduces it unchanged.
		Assert.Equal(expected, read(expected, false).ToString());
		Assert.Equal(Encoding.UTF8.GetBytes(expected), (byte[]) (Array) ica.getBytes());
	}

	[Fact]
	public void BytesFollowTheInputEncoding()
	{
		ICAFile ica = new ICAFile();
		ica.setValue("WFClient", "Title", "\u00e9");
		// The fifth byte from the end is the é, before two line breaks. With no encoding set it is
		// the single byte 0xE9 rather than two bytes.
		Assert.Equal(0xE9, ((byte[]) (Array) ica.getBytes())[^5]);
		ica.setICAEncoding("sjis");
		ica.setValue("WFClient", "Title", "\u65e5\u672c");
		// Under sjis the two characters become four bytes before the closing line breaks.
		Assert.Equal(new byte[] {0x93, 0xFA, 0x96, 0x7B, 0x0D, 0x0A, 0x0D, 0x0A}, ((byte[]) (Array) ica.getBytes())[^8..]);
		Assert.Equal("Shift_JIS", ica.getIANAEncoding());
		ica.setICAEncoding("KOI8");
		// The setter accepts an unknown encoding, and only producing the bytes fails.
		Assert.Throws<UnsupportedEncodingException>(() => ica.getBytes());
	}

	[Fact]
	public void BadInputIsRefused()
	{
		IOException e = Assert.Throws<IOException>(() => read("[WFClient]\nVersion=2\n[Broken\n", false));
		Assert.Contains("line 3", e.Message);
		ICAFile ica = new ICAFile();
		Assert.Throws<java.lang.IllegalArgumentException>(() => ica.setValue("WFClient", "Title", "a\nb"));
		Assert.Throws<java.lang.IllegalArgumentException>(() => ica.setValue("WFClient", "a=b", "c"));
		Assert.Throws<java.lang.IllegalArgumentException>(() => ica.setAppName(ICAFile.SECTION_APPLICATION));
	}

	[Fact]
	public void OverrideKeepsTheApplicationSectionUnderItsName()
	{
		ICAFile ica = read("[ApplicationServers]\nCalc=\n[Calc]\nAddress=10.0.0.1\nDesiredColor=8\n", false);
		// The override's application section is applied to Calc under Calc's name, adding and
		// replacing values. Its Other entry is not added to ApplicationServers.
		ica.overrideWith(read("[ApplicationServers]\nOther=\n[Other]\nDesiredColor=4\n[WFClient]\nProxyType=Auto\n", false));
		Assert.Equal("Calc", ica.getAppName());
		Assert.Equal("4", ica.getValue("Calc", "DesiredColor"));
		Assert.Equal("10.0.0.1", ica.getValue("Calc", "Address"));
		Assert.Equal("Auto", ica.getValue("WFClient", "ProxyType"));
		Assert.Null(ica.getValue("ApplicationServers", "Other"));
	}

	[Fact]
	public void LongCommandLineIsSplitAcrossKeysAndReadBack()
	{
		ICAFile ica = new ICAFile();
		ica.setAppName("Word");
		string line = new string('x', 500);
		ica.setLongCommandLine(line);
		// 500 characters are split as 224 in LongCommandLine, 224 in LongCommandLine000 and 52 in
		// LongCommandLine001.
		Assert.Equal(224, ica.getValue("Word", "LongCommandLine").Length);
		Assert.Equal(224, ica.getValue("Word", "LongCommandLine000").Length);
		Assert.Equal(52, ica.getValue("Word", "LongCommandLine001").Length);
		Assert.Equal(line, ica.getLongCommandLine());
		string accented = new string('x', 223) + "\u00e9t\u00e9";
		ica.setLongCommandLine(accented);
		Assert.Equal(accented, ica.getLongCommandLine());
		ica.setLongCommandLine("short");
		// A short line removes the numbered keys left by the longer one.
		Assert.Null(ica.getValue("Word", "LongCommandLine000"));
		Assert.Equal("short", ica.getLongCommandLine());
		// One character more than 1001 chunks of 224 is refused.
		Assert.Throws<java.lang.IllegalArgumentException>(() => ica.setLongCommandLine(new string('x', 1001 * 224 + 1)));
	}

	[Fact]
	public void ScrambledPasswordDecodesWithItsKey()
	{
		string scrambled = ICAFile.scramblePassword("secret");
		Assert.Matches("^[0-9A-F]{18}$", scrambled);
		// Six input characters give a leading value of 7, then a two-digit key and twelve hex
		// digits: 4 + 2 + 12 = 18.
		Assert.Equal(7, Convert.ToInt32(scrambled.Substring(0, 4), 16));
		int key = Convert.ToInt32(scrambled.Substring(4, 2), 16);
		Assert.NotEqual(0, key);
		StringBuilder plain = new StringBuilder();
		int previous = 0;
		for (int i = 6; i < scrambled.Length; i += 2)
		{
			int b = Convert.ToInt32(scrambled.Substring(i, 2), 16);
			// The first byte is undone with key OR 67, and each later byte with the previous
			// scrambled byte XOR key.
			plain.Append((char) ((b ^ (i == 6 ? key | 67 : previous ^ key)) & 0xFF));
			previous = b;
		}
		Assert.Equal("secret", plain.ToString());
		// An empty password leaves just the four-digit value and the key.
		Assert.Equal(6, ICAFile.scramblePassword("").Length);
	}

	[Fact]
	public void RadeFileIsWrittenAloneAndAfterAnIcaFile()
	{
		RADFile rad = new RADFile();
		rad.setValue(RADFile.VALNAME_PACKAGE_LOCATION, "\\\\server\\share");
		rad.setValue(RADFile.VALNAME_FARM_ID, null);
		rad.setValue(RADFile.VALNAME_COMMAND_LINE, "a=b [c]");
		// Keys come out sorted, a null value is written as empty, and = or brackets inside a value
		// are kept as they are.
		string expected = "[RADE]\r\nCommandLine=a=b [c]\r\nFarmID=\r\nPackageLocation=\\\\server\\share\r\n";
		Assert.Equal(expected, rad.ToString());
		ICAFile ica = new ICAFile();
		ica.setValue("WFClient", "Version", "2");
		Assert.Equal("[WFClient]\r\nVersion=2\r\n\r\n" + expected, rad.toString(ica));
		rad.removeValue(RADFile.VALNAME_FARM_ID);
		Assert.Null(rad.getValue(RADFile.VALNAME_FARM_ID));
		Assert.Throws<java.lang.IllegalArgumentException>(() => rad.setValue("a=b", "c"));
		Assert.Throws<java.lang.IllegalArgumentException>(() => rad.setValue("a", "b\r"));
	}

	[Fact]
	public void ExamplePrintsTheNamedTemplateWithItsOverride()
	{
		System.IO.StringWriter output = new System.IO.StringWriter();
		System.IO.TextWriter console = Console.Out;
		Console.SetOut(output);
		try
		{
			Assert.Equal(0, Program.Main(new[] {"../../../../example/template.ica", "Notepad", "../../../../example/override.ica"}));
		}
		finally
		{
			Console.SetOut(console);
		}
		Assert.Contains("[ApplicationServers]\r\nNotepad=\r\n\r\n[Notepad]\r\nDesiredColor=4\r\nTWIMode=On\r\n", output.ToString());
		Assert.Equal(1, Program.Main(new[] {"missing.ica", "Notepad"}));
	}
}
