namespace Tool.Handler
{
	/// <summary>
	/// Content of the token read by Ldfr.A.
	/// </summary>
	internal class Rif
	{
		public long End { get; set; }
		public int Smt { get; set; }
	}
}
