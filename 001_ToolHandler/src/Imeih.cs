namespace Tool.Handler
{
	/// <summary>
	/// Where the entry pages of a job are saved: R1 and R2 the pages, B the folder, C the rewrite switch.
	/// </summary>
	internal class Imeih
	{
		internal Rlte R1 { get; set; }
		internal Rlte R2 { get; set; }
		internal string B { get; set; }
		internal bool C { get; set; }
	}
}
