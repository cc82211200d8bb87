namespace Tool.Handler
{
	/// <summary>
	/// Progress text of stage 7 (Smwhp.A).
	/// </summary>
	internal static class Rsxnn
	{
		internal const string R = "Rewriting saved files";
	}
}
