/*
 * Holds the static string that Bqyi.G fills on its first read and then reuses.
 */
namespace Tool.Handler
{
    internal class Hphom
	{
		internal static string Js
		{
			get;
			set;
		}
	}
}
