/*
 * Holds the static string that Cdyq.Nk fills on its first read and then reuses.
 */
namespace Tool.Handler
{
    internal class Amge
	{
		internal static string P
		{
			get;
			set;
		}
	}
}
