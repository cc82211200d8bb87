namespace Tool.Handler
{
	/// <summary>
	/// The address (B) of list page number A.
	/// </summary>
	internal class Ilm
	{
		public int _id { get; set; }
		public int A { get; set; }
		public string B { get; set; }
	}
}
