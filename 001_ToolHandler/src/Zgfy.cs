namespace Tool.Handler
{
	/// <summary>
	/// One redirect line: {0} path, {1} target.
	/// </summary>
	internal static class Zgfy
	{
		internal const string Pk = "'{0}' => '{1}',";
	}
}
