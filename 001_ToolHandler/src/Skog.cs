namespace Tool.Handler
{
	/// <summary>
	/// Content of the token read by Efty.
	/// </summary>
	internal class Skog
	{
		public long End { get; set; }
		public int Smt { get; set; }
	}
}
