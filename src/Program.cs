/// <summary>
/// Entry point that hands control straight to _SmallBasicProgram._Main.
/// </summary>
public static class Program
{
	public static void Main()
	{
		_SmallBasicProgram._Main();
	}
}
