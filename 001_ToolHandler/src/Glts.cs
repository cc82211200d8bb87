namespace Tool.Handler
{
	/// <summary>
	/// Content of the token read by Idmrh.A.
	/// </summary>
	internal class Glts
	{
		public long End { get; set; }
	}
}
