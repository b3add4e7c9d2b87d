// Stand-in for the Small Basic library, which no package registry serves: only the members that
// src/_SmallBasicProgram.cs calls, on a console. A Primitive holds its value as text.
using System;
using System.IO;

namespace Microsoft.SmallBasic.Library
{
	public sealed class Primitive
	{
		readonly string text;

		Primitive(string text)
		{
			this.text = text;
		}

		internal decimal? Number => decimal.TryParse(text, out var number) ? number : null;

		public static implicit operator Primitive(string text) => new Primitive(text);
		public static implicit operator Primitive(decimal number) => number.ToString("0.############################");
		public static implicit operator Primitive(int number) => (decimal)number;
		public static implicit operator Primitive(double number) => (decimal)number;
		public static implicit operator Primitive(bool value) => value ? "True" : "False";

		public static Primitive operator +(Primitive left, Primitive right) => left.Number + right.Number is decimal sum ? sum : left.text + right.text;
		public static Primitive operator -(Primitive left, Primitive right) => (decimal)(left.Number - right.Number);
		public static Primitive operator *(Primitive left, Primitive right) => (decimal)(left.Number * right.Number);
		public static Primitive operator /(Primitive left, Primitive right) => (decimal)(left.Number / right.Number);
		public static Primitive operator ==(Primitive left, Primitive right) => left.text == right.text;
		public static Primitive operator !=(Primitive left, Primitive right) => left.text != right.text;

		public static Primitive op_Or(Primitive left, Primitive right) => ConvertToBoolean(left) || ConvertToBoolean(right);

		public static bool ConvertToBoolean(Primitive primitive) => primitive.text == "True";

		public override string ToString() => text;
	}

	public static class TextWindow
	{
		public static void Write(Primitive data) => Console.Write(data);
		public static void WriteLine(Primitive data) => Console.WriteLine(data);

		// Input that has run out can't answer the program, which would otherwise ask again forever.
		public static Primitive Read() => Console.ReadLine() ?? throw new EndOfStreamException();

		// A line that is no number reads as 0.
		public static Primitive ReadNumber() => Read().Number ?? 0;

		public static void PauseIfVisible()
		{
			Console.Write("Press Enter to continue...");
			Console.ReadLine();
		}
	}
}

namespace Microsoft.SmallBasic.Library.Internal
{
	public static class SmallBasicApplication
	{
		public static void BeginProgram()
		{
		}

		public static void EndProgram()
		{
		}
	}
}
