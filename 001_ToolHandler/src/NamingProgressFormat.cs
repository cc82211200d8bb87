namespace Tool.Handler
{
	/// <summary>
	/// Naming progress: {0} label, {1} count, {2} label, {3} from, {4} to, {5} total.
	/// </summary>
	internal static class NamingProgressFormat
	{
		internal const string Value = "{0} {1} {2} {3}-{4}/{5}";
	}
}
