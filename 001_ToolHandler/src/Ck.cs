namespace Tool.Handler
{
	/// <summary>
	/// File names.
	/// </summary>
	internal static class Ck
	{
		/// <summary>Default extension of an image.</summary>
		internal const string Ey = ".png";
		/// <summary>Default extension of an advanced file.</summary>
		internal const string Ce = ".dat";
		/// <summary>Default extension of a script.</summary>
		internal const string Nq = ".js";
		/// <summary>Default extension of a style sheet.</summary>
		internal const string Uy = ".css";
		/// <summary>Renaming label.</summary>
		internal const string Rd = "Renaming";
		/// <summary>Finishing label.</summary>
		internal const string Qw = "Finishing";
		/// <summary>Name check label.</summary>
		internal const string Na = "Checking names";
	}
}
