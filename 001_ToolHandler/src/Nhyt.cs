namespace Tool.Handler
{
	/// <summary>
	/// Reply of the registration service.
	/// </summary>
	internal class Nhyt
	{
		public int Code { get; set; }
		public Nhyt Data { get; set; }
		public string S { get; set; }
	}
}
