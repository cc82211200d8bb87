/*
 * Extension method that runs Skf.O before returning the table from Majq.R.
 */
namespace Tool.Handler
{
	internal static class Pbov
	{
		internal static int[] X(this Majq source)
		{
			Skf.O();
			return source.R();
		}
	}
}
