namespace Tool.Handler
{
	/// <summary>
	/// A served path (A) and its status (B).
	/// </summary>
	internal class Jzu
	{
		public string A { get; set; }
		public int B { get; set; }
	}
}
