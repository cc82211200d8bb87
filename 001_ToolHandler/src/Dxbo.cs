/*
 * Holds link nodes split into css, script, image, font and other-file lists, each created empty so
 * a sorter can add to it at once.
 */
using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Link nodes sorted by kind.
	/// </summary>
	internal class Dxbo
	{
		internal List<LinkNodeWithHref> Css { get; set; } = new List<LinkNodeWithHref>();

		internal List<LinkNodeWithHref> Js { get; set; } = new List<LinkNodeWithHref>();

		internal List<LinkNodeWithHref> Image { get; set; } = new List<LinkNodeWithHref>();

		internal List<LinkNodeWithHref> Font { get; set; } = new List<LinkNodeWithHref>();

		internal List<LinkNodeWithHref> File { get; set; } = new List<LinkNodeWithHref>();
	}
}
