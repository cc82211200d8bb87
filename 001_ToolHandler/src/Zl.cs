using System;
using System.Collections.Generic;
using System.Net.Http;

namespace Tool.Handler
{
	/// <summary>
	/// Sends compressed data to the upload service, trying each address in turn.
	/// </summary>
	internal class Zl
	{
		private readonly List<string> Us;

		internal Zl(List<string> us)
		{
			Us = us ?? new List<string>();
		}

		/// <summary>
		/// POSTs data with the header JSON hd; true at the first address that accepts it, false
		/// when none does or none is given.
		/// </summary>
		internal bool A(byte[] data, string hd)
		{
			using var c = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
			foreach (var u in Us)
			{
				try
				{
					using var m = new HttpRequestMessage(HttpMethod.Post, u) { Content = new ByteArrayContent(data) };
					m.Headers.TryAddWithoutValidation("X-Data", hd);
					using var r = c.Send(m);
					if (r.IsSuccessStatusCode) return true;
				}
				catch (Exception)
				{
				}
			}
			return false;
		}
	}
}
