/*
 * Holds the static string that Jhld.P fills on its first read and then reuses.
 */
namespace Tool.Handler
{
    internal class Oafe
	{
		internal static string J
		{
			get;
			set;
		}
	}
}
