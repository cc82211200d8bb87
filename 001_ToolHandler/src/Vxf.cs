namespace Tool.Handler
{
	/// <summary>
	/// When set, Cec.WriteContent writes the file.
	/// </summary>
	internal static class Vxf
	{
		internal const bool K6 = true;
	}
}
