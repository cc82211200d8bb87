namespace Tool.Handler
{
	/// <summary>
	/// A request handler: the placeholder of its lines and its template text.
	/// </summary>
	internal class RequestHandlerTemplate
	{
		internal string Placeholder { get; set; }
		internal string Template { get; set; }
	}
}
