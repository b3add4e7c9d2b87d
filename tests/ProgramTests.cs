/*
 * Runs the whole program once per input script, with console input and output redirected to
 * strings, then checks the captured text for converted temperatures and the retry prompt.
 */
using System;
using System.IO;
using Xunit;

public class ProgramTests
{
	static string Run(string input)
	{
		var output = new StringWriter();
		Console.SetIn(new StringReader(input));
		Console.SetOut(output);
		Program.Main();
		return output.ToString();
	}

	[Fact]
	public void ConvertsBothWaysAndAsksAgainAfterAnyOtherEntry()
	{
		Assert.Contains("Celsius is 100\n", Run("F\n212\n\n"));
		Assert.Contains("Fahrenheit is 98.6\n", Run("C\n37\n\n"));
		Assert.Contains("Fahrenheit is 212\n", Run("c\n100\n\n"));
		// An unrecognized entry prints the error, then lower-case f still converts on the retry.
		var output = Run("x\nf\n212\n\n");
		Assert.Contains("Error: Invalid Entry.  Please Try Again\nThe following entry is case sensitive.", output);
		Assert.Contains("Celsius is 100\n", output);
	}
}
