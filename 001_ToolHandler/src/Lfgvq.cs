namespace Tool.Handler
{
	/// <summary>
	/// Analysis settings: B the css kinds read from pages, C those read from style sheets, G the page analysers.
	/// </summary>
	internal static class Lfgvq
	{
		internal static CssReferenceKinds B { get; } = new CssReferenceKinds { Link = true, BgImg = true, Font = true };
		internal static CssReferenceKinds C { get; } = new CssReferenceKinds { Link = true, BgImg = true, Font = true };
		internal static Ndsm G { get; } = new Ndsm();
	}
}
