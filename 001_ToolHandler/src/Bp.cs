namespace Tool.Handler
{
	/// <summary>
	/// Progress texts.
	/// </summary>
	internal static class Bp
	{
		/// <summary>Downloading label.</summary>
		internal const string Cp = "Downloading";
		/// <summary>Naming the other files.</summary>
		internal const string Dk = "Naming files...";
		/// <summary>Naming style sheets.</summary>
		internal const string Gf = "Naming style sheets...";
		/// <summary>Start of the naming message, before the items.</summary>
		internal const string Ja = "Naming ";
		/// <summary>Naming pages.</summary>
		internal const string Pa = "Naming pages...";
		/// <summary>Naming flash files.</summary>
		internal const string Qj = "Naming flash files...";
		/// <summary>Naming fonts.</summary>
		internal const string Ry = "Naming fonts...";
		/// <summary>Naming pictures.</summary>
		internal const string Ww = "Naming pictures...";
	}
}
