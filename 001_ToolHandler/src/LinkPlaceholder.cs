namespace Tool.Handler
{
	/// <summary>
	/// A wrapped link value: A the original, B the stand-in put in the page.
	/// </summary>
	internal class LinkPlaceholder
	{
		public string Link { get; set; }
		public string Placeholder { get; set; }
	}
}
