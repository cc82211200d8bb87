namespace Tool.Handler
{
	/// <summary>
	/// One line of the worker file list: the page address and the file address.
	/// </summary>
	internal class Wnew
	{
		public string A { get; set; }
		public string B { get; set; }
	}
}
