namespace Tool.Handler
{
	/// <summary>
	/// Body of a download request to the maker's servers.
	/// </summary>
	internal class Kicll
	{
		public string S { get; set; }
	}
}
