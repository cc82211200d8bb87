namespace Tool.Handler
{
	/// <summary>
	/// A start address and the local file it is saved as.
	/// </summary>
	internal class Rlte
	{
		/// <summary>
		/// Address.
		/// </summary>
		internal string A { get; set; }
		/// <summary>
		/// Local path, set by LinkTableBuilder when A was downloaded.
		/// </summary>
		internal string B { get; set; }
		/// <summary>
		/// When set, B is kept as it is.
		/// </summary>
		internal bool C { get; set; }
	}
}
