/*
 * Holds the static string that Rgik.Br fills on its first read and then reuses.
 */
namespace Tool.Handler
{
    internal class Gjzz
	{
		internal static string Z
		{
			get;
			set;
		}
	}
}
