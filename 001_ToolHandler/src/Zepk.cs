using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// The cancellation part of a run's settings, as MirrorOutputStage.Run reads it.
	/// </summary>
	internal class Zepk
	{
		internal Cts Cts { get; set; }

		public static explicit operator Zepk(Trww m) => new Zepk { Cts = m.Cts };
	}
}
