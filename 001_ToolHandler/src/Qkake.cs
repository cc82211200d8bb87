namespace Tool.Handler
{
	/// <summary>
	/// Switch for the token check in DataModelObjectHandler.Get; 1 runs the check.
	/// </summary>
	internal static class Qkake
	{
		internal const int J = 1;
	}
}
