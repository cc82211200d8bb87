namespace Tool.Handler
{
	/// <summary>
	/// Content of the token read by Fph.
	/// </summary>
	internal class Vozf
	{
		public string McId { get; set; }
		public long End { get; set; }
	}
}
