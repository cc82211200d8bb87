namespace Tool.Handler
{
	/// <summary>
	/// File names.
	/// </summary>
	internal static class NamingTexts
	{
		/// <summary>Default extension of an image.</summary>
		internal const string DefaultImageExtension = ".png";
		/// <summary>Default extension of a flash file.</summary>
		internal const string DefaultFlashExtension = ".dat";
		/// <summary>Default extension of a script.</summary>
		internal const string DefaultScriptExtension = ".js";
		/// <summary>Default extension of a style sheet.</summary>
		internal const string DefaultStyleExtension = ".css";
		/// <summary>Ends the items of the naming message.</summary>
		internal const string ItemsEnd = ":";
		/// <summary>Finishing label.</summary>
		internal const string Finishing = "Finishing";
		/// <summary>Name check, after the items.</summary>
		internal const string CheckingNames = "(checking names)";
	}
}
