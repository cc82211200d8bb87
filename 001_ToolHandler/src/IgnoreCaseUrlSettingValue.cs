namespace Tool.Handler
{
	/// <summary>
	/// Setting value meaning that file addresses are compared without case.
	/// </summary>
	internal static class IgnoreCaseUrlSettingValue
	{
		internal const int Value = 1;
	}
}
