/*
 * Converts one temperature between Fahrenheit and Celsius in the text window. _Main shows a
 * banner, then loops asking for a unit letter until F, f, C or c is entered, reads a number,
 * prints the converted value and leaves the loop.
 */
using Microsoft.SmallBasic.Library;
using Microsoft.SmallBasic.Library.Internal;

sealed class _SmallBasicProgram
{
	static Primitive type;

	static Primitive fahr;

	static Primitive celsius;

	static Primitive celsius1;

	static Primitive fahr1;

	internal static void _Main()
	{
		SmallBasicApplication.BeginProgram();
		TextWindow.WriteLine("You are now using Jordan's Temperature Convertor 1.0.0");
		TextWindow.WriteLine("Made by Jordan Blake on 9/9/2013");
		TextWindow.WriteLine("This work is licensed under the Creative Commons ");
		TextWindow.WriteLine("Attribution-ShareAlike 3.0 Unported License.");
		TextWindow.WriteLine("To view a copy of this license, visit http://creativecommons.org/licenses/ ");
		TextWindow.WriteLine("by-sa/3.0/");
		while (true)
		{
			TextWindow.WriteLine("The following entry is case sensitive.");
			TextWindow.WriteLine("Enter the first letter of temperature type to be converted, then press enter. ");
			TextWindow.Write("(Celsius = C or Fahrenheit = F): ");
			type = TextWindow.Read();
			// Upper and lower case both match; any other entry falls through to the Celsius test
			// and then to the error message.
			if (Primitive.ConvertToBoolean(Primitive.op_Or(type == "F", type == "f")))
			{
				TextWindow.Write("Enter temperature in Fahrenheit, then press enter: ");
				fahr = TextWindow.ReadNumber();
				// Subtracting 32 comes first, so 212 gives 5 * 180 / 9 = 100.
				celsius = 5 * (fahr - 32) / 9;
				TextWindow.WriteLine("Temperature in Celsius is " + celsius);
				// Leaving here ends the program after a single conversion.
				break;
			}
			if (Primitive.ConvertToBoolean(Primitive.op_Or(type == "C", type == "c")))
			{
				TextWindow.Write("Enter temperature in Celsius, then press enter: ");
				celsius1 = TextWindow.ReadNumber();
				// 1.8 equals 9/5, so 100 gives 180 + 32 = 212.
				fahr1 = celsius1 * 1.8 + 32;
				TextWindow.WriteLine("Temperature in Fahrenheit is " + fahr1);
				break;
			}
			// Reached only when neither letter test matched, so the loop prompts again.
			TextWindow.WriteLine("Error: Invalid Entry.  Please Try Again");
		}
		TextWindow.WriteLine("Thank you for using Jordan's Temperature Convertor 1.0.0");
		TextWindow.PauseIfVisible();
		SmallBasicApplication.EndProgram();
	}
}
