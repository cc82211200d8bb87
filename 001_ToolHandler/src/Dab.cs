namespace Tool.Handler
{
	/// <summary>
	/// Option codes.
	/// </summary>
	internal static class Dab
	{
		/// <summary>Turns the extra regex pass on.</summary>
		internal const int U = 2;
	}
}
