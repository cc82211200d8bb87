/*
 * Holds the static string that Imonb.O7 fills on its first read and then reuses.
 */
namespace Tool.Handler
{
    internal class Fuqc
	{
		internal static string R7
		{
			get;
			set;
		}
	}
}
