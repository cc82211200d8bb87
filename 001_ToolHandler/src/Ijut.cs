namespace Tool.Handler
{
	/// <summary>
	/// Content of the token read by Aflkz.A.
	/// </summary>
	internal class Ijut
	{
		public long End { get; set; }
	}
}
