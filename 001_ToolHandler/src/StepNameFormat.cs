namespace Tool.Handler
{
	/// <summary>
	/// Messages.
	/// </summary>
	internal static class StepNameFormat
	{
		/// <summary>{0} is the step, {1} the name.</summary>
		internal const string Value = "{0}: {1}";
	}
}
