using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Shows a message with its title in the log.
	/// </summary>
	internal static class TitledLogWriter
	{
		internal static void Msg(string t, string m) => Loh.Log(string.Format(Ius.A, t + ": ", m), null);
	}
}
