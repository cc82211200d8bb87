namespace Tool.Handler
{
	/// <summary>
	/// Which kinds of css references to collect.
	/// </summary>
	internal class CssReferenceKinds
	{
		/// <summary>Imported style sheets.</summary>
		internal bool Link { get; set; }

		/// <summary>Background images.</summary>
		internal bool BgImg { get; set; }

		/// <summary>Fonts.</summary>
		internal bool Font { get; set; }
	}
}
