namespace Tool.Handler
{
	/// <summary>
	/// A rewrite rule: from RwA to RwB.
	/// </summary>
	internal class RewriteRule
	{
		internal string RwA { get; set; }

		internal string RwB { get; set; }

		/// <summary>False for a redirect rule.</summary>
		internal bool IsRewrite { get; set; } = true;
	}
}
