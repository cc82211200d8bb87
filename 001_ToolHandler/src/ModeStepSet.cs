using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Steps of one post-download run: Pte for the replace mode, Oth for the others.
	/// </summary>
	internal class ModeStepSet
	{
		internal Func<Task> ReplaceModeStep { get; set; }

		internal Func<Task<List<Jdlm>>> OtherModeStep { get; set; }
	}
}
