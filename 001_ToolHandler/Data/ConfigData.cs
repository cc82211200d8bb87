using Tool.Common;
using Tool.Handler;

namespace Tool.Data
{
	/// <summary>
	/// Settings of the page analysis under their first names (the others stand in E, Obe, Gv).
	/// </summary>
	internal static class ConfigData
	{
		/// <summary>What a run does with the queued files; 0 downloads them.</summary>
		internal static IsDown IsNoDown { get; set; }
		/// <summary>How file addresses are compared: IgnoreCaseUrlSettingValue.Value ignores case.</summary>
		internal static int 方式 { get; set; }
		/// <summary>Version of the licence check: 1 checks the token of the licence, 0 the free edition.</summary>
		internal static int 认证版本 { get; set; } = 1;
		/// <summary>Token of the licence; null until a licence is loaded.</summary>
		internal static string[] Token { get; set; }
		/// <summary>Key that the token is checked against.</summary>
		internal static string TokenKey { get; set; }
	}

	/// <summary>State of the run.</summary>
	internal static class Status
	{
		/// <summary>Images (type 3) are downloaded too.</summary>
		internal static bool IsDownImg { get; set; } = true;
	}

	/// <summary>Folders of the program.</summary>
	internal static class Paths
	{
		/// <summary>Folder of the program's data files.</summary>
		internal static string D2 { get; set; } = System.AppDomain.CurrentDomain.BaseDirectory;
		/// <summary>Folder of the downloaded site (the task folder).</summary>
		internal static string DWeb => E.D5;
	}

	/// <summary>Files and results of the licence check.</summary>
	internal static class Set
	{
		/// <summary>Licence file in the data folder, {0} the folder.</summary>
		internal const string S使 = "{0}licence.dat";
		/// <summary>Root certificate in the task folder, {0} the folder.</summary>
		internal const string S根 = "{0}root.dat";
		/// <summary>Result of a checked licence.</summary>
		internal const string S初 = "licensed";
		/// <summary>Result of the free edition.</summary>
		internal const string S库 = "free";
	}

	/// <summary>Progress texts of the page analysis.</summary>
	internal static class StringData
	{
		/// <summary>{0} the step.</summary>
		internal const string S开始执行regex = "{0}: reading the sources";
		internal const string S开始执行匹配一次regex = "{0}: reading the links";
	}
}
