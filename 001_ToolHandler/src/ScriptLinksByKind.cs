/*
 * Holds links taken from scripts in five lists by kind, each created empty so a collector can add
 * to it without null checks.
 */
using System.Collections.Generic;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Links gathered from scripts, by kind.
	/// </summary>
	internal class ScriptLinksByKind
	{
		internal List<Jdlm> Js { get; set; } = new List<Jdlm>();
		internal List<Jdlm> Css { get; set; } = new List<Jdlm>();
		internal List<Jdlm> Picture { get; set; } = new List<Jdlm>();
		internal List<Jdlm> Page { get; set; } = new List<Jdlm>();
		internal List<Jdlm> File { get; set; } = new List<Jdlm>();
	}
}
