namespace Tool.Handler
{
	/// <summary>
	/// A served path (A) and its status (B).
	/// </summary>
	internal class ServedPathStatus
	{
		public string Path { get; set; }
		public int StatusCode { get; set; }
	}
}
