namespace Tool.Handler
{
	/// <summary>
	/// Regex link rules per kind; null when a kind has none.
	/// </summary>
	internal static class Fwqh
	{
		/// <summary>Pages.</summary>
		internal static D4R Ga { get; set; }
		/// <summary>Scripts.</summary>
		internal static D4R Gb { get; set; }
		/// <summary>Style sheets.</summary>
		internal static D4R Gc { get; set; }
		/// <summary>Pictures.</summary>
		internal static D4R Gd { get; set; }
		/// <summary>Files.</summary>
		internal static D4R Ge { get; set; }
	}
}
