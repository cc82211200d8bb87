using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Status of one query and payload of a page.
	/// </summary>
	internal class QueryStatusEntry : IQueryPayload
	{
		public string Payload { get; set; }
		public string Query { get; set; }
		public string QueryPayloadMd5 { get; set; }
		public int StatusCode { get; set; }
	}
}
