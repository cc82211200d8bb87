namespace Tool.Handler
{
	/// <summary>
	/// Result of the site step.
	/// </summary>
	internal class Bys
	{
		/// <summary>True when the site answered.</summary>
		internal bool A { get; set; }

		/// <summary>Encoding name found.</summary>
		internal string cd { get; set; }

		/// <summary>Next step number.</summary>
		internal int n { get; set; }
	}
}
