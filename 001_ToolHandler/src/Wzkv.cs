namespace Tool.Handler
{
	/// <summary>
	/// A link: A the address, B the text it came from, C the address already resolved.
	/// </summary>
	internal class Wzkv
	{
		internal string A { get; set; }
		internal string B { get; set; }
		internal ResolvedAddress C { get; set; }
	}
}
