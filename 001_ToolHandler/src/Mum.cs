namespace Tool.Handler
{
	/// <summary>
	/// A wrapped link value: A the original, B the stand-in put in the page.
	/// </summary>
	internal class Mum
	{
		public string A { get; set; }
		public string B { get; set; }
	}
}
