namespace Tool.Handler
{
	/// <summary>
	/// What a run does with the queued files; 0 downloads them.
	/// </summary>
	internal enum IsDown
	{
		Stop = 1,
		StopNew = 2,
		CopyTextOnly = 3,
		OnlyAnalyzeCreateDown = 4
	}
}
