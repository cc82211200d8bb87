namespace Tool.Handler
{
	/// <summary>
	/// Progress of Nqdc.GetData: {0} step number.
	/// </summary>
	internal static class SortingPicturesProgressFormat
	{
		internal const string Value = "Sorting links, step {0} of 8: pictures";
	}
}
