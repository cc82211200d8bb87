namespace Tool.Handler
{
	/// <summary>
	/// Content types and progress texts.
	/// </summary>
	internal static class Fj
	{
		/// <summary>Pages.</summary>
		internal const string Qe = "text/html";
		/// <summary>Pictures.</summary>
		internal const string Ix = "image/";
		/// <summary>Xhtml pages.</summary>
		internal const string Mm = "application/xhtml";
		/// <summary>Plain text.</summary>
		internal const string Fy = "text/plain";
		/// <summary>Binary data.</summary>
		internal const string Lem = "application/octet-stream";
		/// <summary>Content type given to a page guessed from its extension.</summary>
		internal const string Li = "text/html";
		/// <summary>Content type given to a text file guessed from its extension.</summary>
		internal const string Kl = "text/plain";
		/// <summary>Collecting links.</summary>
		internal const string Pk = "Collecting page links...";
		/// <summary>Merging links.</summary>
		internal const string Xf = "Merging links...";
		/// <summary>Starting the crawl.</summary>
		internal const string On = "Starting the crawl...";
		/// <summary>Crawl round done.</summary>
		internal const string Ib = "Crawl round done.";
		/// <summary>Reprocessing label.</summary>
		internal const string Os = "Reprocessing";
		/// <summary>Downloading pages label.</summary>
		internal const string Tm = "Downloading pages";
	}
}
