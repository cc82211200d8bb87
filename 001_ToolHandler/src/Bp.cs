namespace Tool.Handler
{
	/// <summary>
	/// Progress texts.
	/// </summary>
	internal static class Bp
	{
		/// <summary>Downloading label.</summary>
		internal const string Cp = "Downloading";
		/// <summary>Naming event files.</summary>
		internal const string Dk = "Naming event files...";
		/// <summary>Naming link files.</summary>
		internal const string Gf = "Naming link files...";
		/// <summary>Naming label.</summary>
		internal const string Ja = "Naming";
		/// <summary>Naming pages.</summary>
		internal const string Pa = "Naming pages...";
		/// <summary>Naming advanced files.</summary>
		internal const string Qj = "Naming advanced files...";
		/// <summary>Naming filtered files.</summary>
		internal const string Ry = "Naming filtered files...";
		/// <summary>Naming css resources.</summary>
		internal const string Ww = "Naming css resources...";
	}
}
