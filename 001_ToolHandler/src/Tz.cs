namespace Tool.Handler
{
	/// <summary>
	/// Texts and markers of several steps.
	/// </summary>
	internal static class Tz
	{
		/// <summary>
		/// Progress of LinkTableBuilder.BuildTables.
		/// </summary>
		internal const string LinkingStartAddressesText = "Linking start addresses";
		/// <summary>
		/// Progress when files of an earlier run are skipped.
		/// </summary>
		internal const string SkippingWrittenFilesText = "Skipping files already written";
		/// <summary>
		/// Part of a script address that is dropped when only the site's own addresses are kept.
		/// </summary>
		internal const string En = "cdn";
		/// <summary>
		/// Versions for which DuplicateNameResolver runs its last step: a checked licence, the free edition.
		/// </summary>
		internal const string Sk = Tool.Data.Set.S初;
		internal const string Ka = Tool.Data.Set.S库;
		/// <summary>
		/// Name of the regular-expression step.
		/// </summary>
		internal const string RegexStepName = "regex";
		/// <summary>
		/// Progress of CrawlLookupLoader.
		/// </summary>
		internal const string SavingRecordsText = "Saving records";
	}
}
