namespace Tool.Handler
{
	/// <summary>
	/// A link found on a list page: A the link, B the address it leads to, C the page number.
	/// </summary>
	internal class Iqm
	{
		public int _id { get; set; }
		public string A { get; set; }
		public string B { get; set; }
		public int C { get; set; }
	}
}
