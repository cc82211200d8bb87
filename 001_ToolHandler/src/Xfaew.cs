namespace Tool.Handler
{
	/// <summary>
	/// Content of the token read by Ddm.
	/// </summary>
	internal class Xfaew
	{
		public string McId { get; set; }
		public long End { get; set; }
	}
}
