namespace Tool.Handler
{
	/// <summary>
	/// A key with its first and last value.
	/// </summary>
	internal class Eqrz
	{
		internal string A { get; set; }

		internal string B { get; set; }

		internal string C { get; set; }
	}
}
