namespace Tool.Handler
{
	/// <summary>
	/// Search settings of Qih: A the query, B the last page.
	/// </summary>
	internal class Zim
	{
		internal string A { get; set; }
		internal int B { get; set; }
	}
}
