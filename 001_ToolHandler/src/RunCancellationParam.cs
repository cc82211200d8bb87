using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// The cancellation part of a run's settings, as MirrorOutputStage.Run reads it.
	/// </summary>
	internal class RunCancellationParam
	{
		internal Cts Cts { get; set; }

		public static explicit operator RunCancellationParam(Trww m) => new RunCancellationParam { Cts = m.Cts };
	}
}
