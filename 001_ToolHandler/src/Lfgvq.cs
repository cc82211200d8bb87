namespace Tool.Handler
{
	/// <summary>
	/// Analysis settings: B the css kinds read from pages, C those read from style sheets, G the page analysers.
	/// </summary>
	internal static class Lfgvq
	{
		internal static Cdp B { get; } = new Cdp { Link = true, BgImg = true, Font = true };
		internal static Cdp C { get; } = new Cdp { Link = true, BgImg = true, Font = true };
		internal static Ndsm G { get; } = new Ndsm();
	}
}
