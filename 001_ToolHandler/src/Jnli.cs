namespace Tool.Handler
{
	/// <summary>
	/// Zero while link mappings are to be built by MirrorOutputStage.
	/// </summary>
	internal static class Jnli
	{
		internal static int Jo { get; set; }
	}
}
