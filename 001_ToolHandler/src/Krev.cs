namespace Tool.Handler
{
	/// <summary>
	/// Content of the token read by Gram.A.
	/// </summary>
	internal class Krev
	{
		public string McId { get; set; }
		public long End { get; set; }
	}
}
