namespace Tool.Handler
{
	/// <summary>
	/// A static file served for one query/payload.
	/// </summary>
	internal class StaticFileResponse : IQueryPayload
	{
		public string Path { get; set; }
		public string Query { get; set; }
		public string Payload { get; set; }
	}
}
