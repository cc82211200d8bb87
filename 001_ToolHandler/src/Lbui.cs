namespace Tool.Handler
{
	/// <summary>
	/// True until a licence token has been accepted by Ddm.A.
	/// </summary>
	internal static class Lbui
	{
		internal static bool Q6 { get; set; } = true;
	}
}
