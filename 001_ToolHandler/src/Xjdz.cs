namespace Tool.Handler
{
	/// <summary>
	/// A request handler: the placeholder of its lines and its template text.
	/// </summary>
	internal class Xjdz
	{
		internal string A { get; set; }
		internal string B { get; set; }
	}
}
