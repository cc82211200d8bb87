/*
 * One response of an address, with its query, payload and their hash. Owq keeps a list of these in
 * Rs, and IQueryPayload lets it be handled alongside QueryPayloadGroup.
 */
namespace Tool.Handler
{
	/// <summary>
	/// One recorded response of an address.
	/// </summary>
	internal class RecordedResponse : IQueryPayload
	{
		public string Url { get; set; }
		public string IfPath { get; set; }
		public string ContentType { get; set; }
		public string Location { get; set; }
		public string Query { get; set; }
		public string Payload { get; set; }
		public string QueryPayloadMd5 { get; set; }
		public string FileMd5Len { get; set; }
		public int StatusCode { get; set; }
		public int FileType { get; set; }
		public bool IsTxt { get; set; }
	}
}
