namespace Tool.Handler
{
	/// <summary>
	/// Content of the token read by Rjknl.A.
	/// </summary>
	internal class Qfun
	{
		public long End { get; set; }
		public int St { get; set; }
	}
}
