namespace Tool.Handler
{
	/// <summary>
	/// Content of the token read by Iwtr.A.
	/// </summary>
	internal class Rytn
	{
		public long End { get; set; }
	}
}
