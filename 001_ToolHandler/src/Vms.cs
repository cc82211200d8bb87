namespace Tool.Handler
{
	/// <summary>
	/// Start entry added by Gram when the token check passes.
	/// </summary>
	internal static class Vms
	{
		internal const string Ww = "start";
		internal const string Ja = "index.html";
		internal const string Dt = "default.html";
	}
}
