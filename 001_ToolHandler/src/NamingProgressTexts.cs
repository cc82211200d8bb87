namespace Tool.Handler
{
	/// <summary>
	/// Progress texts.
	/// </summary>
	internal static class NamingProgressTexts
	{
		/// <summary>Downloading label.</summary>
		internal const string Downloading = "Downloading";
		/// <summary>Naming the other files.</summary>
		internal const string NamingFiles = "Naming files...";
		/// <summary>Naming style sheets.</summary>
		internal const string NamingStyleSheets = "Naming style sheets...";
		/// <summary>Start of the naming message, before the items.</summary>
		internal const string NamingPrefix = "Naming ";
		/// <summary>Naming pages.</summary>
		internal const string NamingPages = "Naming pages...";
		/// <summary>Naming flash files.</summary>
		internal const string NamingFlashFiles = "Naming flash files...";
		/// <summary>Naming fonts.</summary>
		internal const string NamingFonts = "Naming fonts...";
		/// <summary>Naming pictures.</summary>
		internal const string NamingPictures = "Naming pictures...";
	}
}
