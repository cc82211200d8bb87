using System.Collections.Generic;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Site information taken from the form (Gram.A); the form values are kept as given.
	/// </summary>
	internal class Cfm
	{
		/// <summary>Start addresses.</summary>
		internal string A1 { get; set; }

		internal string A2 { get; set; }

		internal string A3 { get; set; }

		internal string A4 { get; set; }

		/// <summary>Cookie text, non-ASCII encoded.</summary>
		internal string A5 { get; set; }

		/// <summary>User agent.</summary>
		internal string A6 { get; set; }

		internal string A9 { get; set; }

		internal string A10 { get; set; }

		internal string A11 { get; set; }

		internal string A16 { get; set; }

		internal string A17A { get; set; }

		internal string A17B { get; set; }

		/// <summary>Full path of the local folder, "" when none.</summary>
		internal string A19 { get; set; }

		/// <summary>Depth.</summary>
		internal int A30 { get; set; }

		internal string A31 { get; set; }

		internal string A34 { get; set; }

		internal string A36 { get; set; }

		internal string A37 { get; set; }

		internal string A38 { get; set; }

		internal string A39 { get; set; }

		internal string A40 { get; set; }

		internal string A41 { get; set; }

		internal string A42 { get; set; }

		internal string A43 { get; set; }

		internal string A44 { get; set; }

		internal string A45 { get; set; }

		internal string A46 { get; set; }

		internal string A47 { get; set; }

		internal string A48 { get; set; }

		internal string A49 { get; set; }

		internal string A51 { get; set; }

		internal string B1 { get; set; }

		internal string B2 { get; set; }

		internal string B3 { get; set; }

		internal string C1 { get; set; }

		/// <summary>Extra selector and attribute pairs.</summary>
		internal List<D4A> A14 { get; set; } = new List<D4A>();
	}
}
