namespace Tool.Handler
{
	/// <summary>
	/// Name formats.
	/// </summary>
	internal static class PostResponseNameFormat
	{
		/// <summary>{0} name, {1} payload hash; the name of the saved POST response (PostResponseFileNameFormat.Value).</summary>
		internal const string Value = PostResponseFileNameFormat.Value;
	}
}
