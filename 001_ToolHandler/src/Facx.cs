namespace Tool.Handler
{
	/// <summary>
	/// Switches.
	/// </summary>
	internal static class Facx
	{
		/// <summary>0 merges the extra page list.</summary>
		internal const int Jw = 0;
	}
}
