namespace Tool.Handler
{
	/// <summary>
	/// A link of a page with the local path of its target.
	/// </summary>
	internal class Djs
	{
		/// <summary>Target address.</summary>
		internal string Cu { get; set; }

		/// <summary>Link as written in the page.</summary>
		internal string Link { get; set; }

		/// <summary>Local path.</summary>
		internal string Path { get; set; }

		internal int LinkFrom { get; set; }

		internal string Pp { get; set; }

		/// <summary>Loaded by a script.</summary>
		internal bool IcJp { get; set; }
	}
}
