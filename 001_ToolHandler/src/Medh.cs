/*
 * Holds the static string that Hyyb.D fills on its first read and then reuses.
 */
namespace Tool.Handler
{
    internal class Medh
	{
		internal static string R
		{
			get;
			set;
		}
	}
}
