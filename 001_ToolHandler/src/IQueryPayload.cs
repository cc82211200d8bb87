namespace Tool.Handler
{
	/// <summary>
	/// A request's query and payload, as written into a rule line by RequestCommentFormatter.FormatQueryPayload.
	/// </summary>
	internal interface IQueryPayload
	{
		string Query { get; }
		string Payload { get; }
	}
}
