/*
 * Sets ServicePointManager defaults that apply to every later connection in the process.
 */
using System;
using System.Net;

namespace Tool.Handler
{
	/// <summary>
	/// Process-wide network settings.
	/// </summary>
	internal static class ServicePointSetup
	{
		internal static void Configure()
		{
			// Math.Max raises the limit to 512 but never lowers a higher value set earlier.
			ServicePointManager.DefaultConnectionLimit = Math.Max(ServicePointManager.DefaultConnectionLimit, 512);
			ServicePointManager.Expect100Continue = false;
		}
	}
}
