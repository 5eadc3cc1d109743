// The library's start: reads an application template, names the application, overlays an
// override ICA file when one is given, and prints the resulting ICA file.
using System;
using System.IO;
using com.obrotro.wing;

public static class Program
{
	public static int Main(string[] args)
	{
		if (args.Length < 2 || args.Length > 3)
		{
			Console.Error.WriteLine("usage: dotnet run --project example -- TEMPLATE APPNAME [OVERRIDE]");
			return 2;
		}
		try
		{
			ICAFile ica = ICAFile.fromReader(open(args[0]), true);
			ica.setAppName(args[1]);
			if (args.Length == 3)
			{
				ica.overrideWith(ICAFile.fromReader(open(args[2]), false));
			}
			Console.Write(ica.ToString());
			return 0;
		}
		catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is java.io.IOException || e is java.lang.IllegalArgumentException)
		{
			Console.Error.WriteLine("example: " + e.Message);
			return 1;
		}
	}

	private static java.io.Reader open(string path)
	{
		return new java.io.StringReader(File.ReadAllText(path));
	}
}
