namespace Tool.Handler
{
	/// <summary>
	/// Last step of Fstn.A.
	/// </summary>
	internal static class Onji
	{
		internal static void Fc() { }
	}
}
