namespace Tool.Handler
{
	/// <summary>
	/// File that must exist under the data root before names are finalised: {0} data root.
	/// </summary>
	internal static class Vuqr
	{
		internal const string Wp = "{0}setting.ini";
	}
}
