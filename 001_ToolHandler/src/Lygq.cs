namespace Tool.Handler
{
	/// <summary>
	/// Content of the token read by PageAnalyser.B.
	/// </summary>
	internal class Lygq
	{
		public string McId { get; set; }
		public long End { get; set; }
	}
}
