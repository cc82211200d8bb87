namespace Tool.Handler
{
	/// <summary>
	/// File names.
	/// </summary>
	internal static class Ck
	{
		/// <summary>Default extension of an image.</summary>
		internal const string Ey = ".png";
		/// <summary>Default extension of a flash file.</summary>
		internal const string Ce = ".dat";
		/// <summary>Default extension of a script.</summary>
		internal const string Nq = ".js";
		/// <summary>Default extension of a style sheet.</summary>
		internal const string Uy = ".css";
		/// <summary>Ends the items of the naming message.</summary>
		internal const string Rd = ":";
		/// <summary>Finishing label.</summary>
		internal const string Qw = "Finishing";
		/// <summary>Name check, after the items.</summary>
		internal const string Na = "(checking names)";
	}
}
