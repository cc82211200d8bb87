namespace Tool.Handler
{
	/// <summary>
	/// An address already resolved: A the address, B its charset.
	/// </summary>
	internal class ResolvedAddress
	{
		public string Address { get; set; }
		public string B { get; set; }
	}
}
