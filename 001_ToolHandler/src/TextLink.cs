namespace Tool.Handler
{
	/// <summary>
	/// A link found in text: A the link as written, B the text it came from, C the address.
	/// </summary>
	internal class TextLink
	{
		public string A { get; set; }
		public string B { get; set; }
		public string C { get; set; }
	}
}
