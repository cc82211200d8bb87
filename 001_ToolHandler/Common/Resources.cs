using System.Text;

namespace Tool.Common
{
	/// <summary>
	/// Templates written into the saved site: the GET and POST request handlers and the redirect
	/// table. Each holds the placeholder that its writer replaces.
	/// </summary>
	internal static class Resources
	{
		/// <summary>
		/// Handler that applies the tab-separated Content-Type and Status lines put in place of
		/// its placeholder.
		/// </summary>
		private static byte[] H(string m) => Encoding.UTF8.GetBytes(
			"<?php\n$rules = <<<'RULES'\n" + m + "\nRULES;\n" +
			"foreach (explode(\"\\n\", $rules) as $l) {\n" +
			"\t$p = explode(\"\\t\", trim($l));\n" +
			"\tif ($p[0] === 'Content-Type' && isset($p[1])) header('Content-Type: ' . $p[1]);\n" +
			"\telseif ($p[0] === 'Status' && isset($p[1])) http_response_code((int)$p[1]);\n}\n");

		internal static byte[] Get { get; } = H("/*GET*/");

		internal static byte[] Post { get; } = H("/*POST*/");

		internal static byte[] Redirect { get; } = Encoding.UTF8.GetBytes(
			"<?php\n$map = array(\n/*REDIRECTS*/\n);\n$p = parse_url($_SERVER['REQUEST_URI'], PHP_URL_PATH);\n" +
			"if (isset($map[$p])) { header('Location: ' . $map[$p], true, 301); exit; }\nhttp_response_code(404);\n");
	}
}
