// Stand-in for the maker's DxUtility library: only the members Tool.Handler calls.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;

namespace DxUtility
{
	public static class HttpStatusCodeUtility
	{
		/// <summary>Every HTTP status code with its reason text, e.g. NotFound with "Not Found".</summary>
		public static Dictionary<HttpStatusCode, string> GetHttpStatusCodeList()
		{
			var d = new Dictionary<HttpStatusCode, string>();
			foreach (HttpStatusCode code in Enum.GetValues<HttpStatusCode>())
			{
				d.TryAdd(code, Regex.Replace(code.ToString(), "(?<=[a-z])(?=[A-Z])", " "));
			}
			return d;
		}
	}
}
