namespace Tool.Handler
{
	/// <summary>
	/// Request sent to the registration service: product, key, machine and version.
	/// </summary>
	internal class Zsd
	{
		public string A { get; set; }
		public string B { get; set; }
		public string C { get; set; }
		public string E { get; set; }
	}
}
