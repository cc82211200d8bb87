namespace Tool.Handler
{
	/// <summary>
	/// End of the start step.
	/// </summary>
	internal static class Cwnm
	{
		internal static void X() { }
	}
}
