namespace Tool.Handler
{
	/// <summary>
	/// An address already resolved: A the address, B its charset.
	/// </summary>
	internal class Imbht
	{
		public string A { get; set; }
		public string B { get; set; }
	}
}
