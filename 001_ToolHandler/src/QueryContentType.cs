namespace Tool.Handler
{
	/// <summary>
	/// A content type served for one query/payload.
	/// </summary>
	internal class QueryContentType : IQueryPayload
	{
		public string ContentType { get; set; }
		public string QueryPayloadMd5 { get; set; }
		public string Query { get; set; }
		public string Payload { get; set; }
	}
}
