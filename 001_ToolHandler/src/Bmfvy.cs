namespace Tool.Handler
{
	/// <summary>
	/// Answer of the key service.
	/// </summary>
	internal class Bmfvy
	{
		/// <summary>True when the key is accepted.</summary>
		internal bool A { get; set; }

		/// <summary>Message.</summary>
		internal string B { get; set; }

		/// <summary>Token.</summary>
		internal string C { get; set; }
	}
}
