namespace Tool.Handler
{
	/// <summary>
	/// A redirect: from address A to path B.
	/// </summary>
	internal class Kzxo
	{
		public string A { get; set; }
		public string B { get; set; }
	}
}
