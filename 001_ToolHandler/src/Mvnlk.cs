namespace Tool.Handler
{
	/// <summary>
	/// One of the ten checks of Kly.A.
	/// </summary>
	internal static class Mvnlk
	{
		/// <summary>Nothing here can confirm the check, so it does not pass.</summary>
		internal static bool Y() => false;
	}
}
