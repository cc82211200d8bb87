namespace Tool.Handler
{
	/// <summary>
	/// Content of a registration code, read by Kmb.AddReg.
	/// </summary>
	internal class Tkm
	{
		public string McId { get; set; }
		public long End { get; set; }
	}
}
