// Stand-in for the maker's DxUtility library: only the members Tool.Handler calls.
namespace DxUtility
{
	/// <summary>Kind of file an extension names; None is a web page.</summary>
	public enum FileTypeEnum
	{
		None = 0,
		Image,
		Style,
		Script,
		Font,
		Document,
		Audio,
		Video,
		Archive,
		Application,
	}
}
