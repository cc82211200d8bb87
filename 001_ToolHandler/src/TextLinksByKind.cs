using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Links found in a script or page text, by kind.
	/// </summary>
	internal class TextLinksByKind
	{
		internal List<Wzkv> Js { get; set; } = new List<Wzkv>();
		internal List<TextLink> ExtraScripts { get; set; } = new List<TextLink>();
		internal List<Wzkv> Css { get; set; } = new List<Wzkv>();
		internal List<Wzkv> Picture { get; set; } = new List<Wzkv>();
		internal List<Wzkv> Page { get; set; } = new List<Wzkv>();
		internal List<TextLink> ExtraPages { get; set; } = new List<TextLink>();
		internal List<Wzkv> File { get; set; } = new List<Wzkv>();
	}
}
