namespace Tool.Handler
{
	/// <summary>
	/// Header sent with an upload by Pre.B.
	/// </summary>
	internal class Pfby
	{
	}
}
