using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Link nodes sorted by kind.
	/// </summary>
	internal class Dxbo
	{
		internal List<Taa> Css { get; set; } = new List<Taa>();

		internal List<Taa> Js { get; set; } = new List<Taa>();

		internal List<Taa> Image { get; set; } = new List<Taa>();

		internal List<Taa> Font { get; set; } = new List<Taa>();

		internal List<Taa> File { get; set; } = new List<Taa>();
	}
}
