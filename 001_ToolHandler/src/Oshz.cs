namespace Tool.Handler
{
	/// <summary>
	/// Default page name of a folder.
	/// </summary>
	internal static class Oshz
	{
		internal const string Hp = "index.html";
	}
}
