namespace Tool.Handler
{
	/// <summary>
	/// A redirect: from address A to path B.
	/// </summary>
	internal class RedirectEntry
	{
		public string A { get; set; }
		public string B { get; set; }
	}
}
