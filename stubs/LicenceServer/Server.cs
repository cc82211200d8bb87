// Stand-in for the program's licence server (Tool.Handler.Xjnw checks a code there, Pre.B sends its data home to /upload): refuses every code.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Text.Json;

namespace LicenceServer
{
	/// <summary>
	/// A check (POST of JSON { S, V }, or GET ?s=) is answered { Code: 0, Data: { S: "{ Dms, Msg }" } } with
	/// Dms.Key false, no token and the message <see cref="Refused"/>: no code is ever accepted. POST /upload
	/// takes the data that the program sends home (204) and tells its size on the console.
	/// </summary>
	internal class Server : IDisposable
	{
		internal const string Refused = "The activation code is not valid.";

		readonly HttpListener listener = new HttpListener();

		internal Server(int port)
		{
			listener.Prefixes.Add($"http://127.0.0.1:{port}/");
			listener.Start();
		}

		internal void Run()
		{
			while (listener.IsListening)
			{
				HttpListenerContext c;
				try { c = listener.GetContext(); } catch (HttpListenerException) { return; }
				using var ms = new MemoryStream();
				c.Request.InputStream.CopyTo(ms);
				if (c.Request.HttpMethod == "POST" && c.Request.Url.AbsolutePath == "/upload")
				{
					Console.WriteLine($"upload {ms.Length} bytes, header {c.Request.Headers["X-Data"]}");
					c.Response.StatusCode = 204;
				}
				else
				{
					Console.WriteLine($"check refused: {c.Request.HttpMethod} {c.Request.Url.PathAndQuery}");
					var s = JsonSerializer.Serialize(new { Dms = new { Key = false, Value = (string)null }, Msg = Refused });
					var b = JsonSerializer.SerializeToUtf8Bytes(new { Code = 0, Data = new { S = s } });
					c.Response.ContentType = "application/json; charset=utf-8";
					c.Response.OutputStream.Write(b, 0, b.Length);
				}
				c.Response.Close();
			}
		}

		public void Dispose() => listener.Close();

		/// <summary>Argument: --port N (setting, default 8767).</summary>
		static void Main(string[] args)
		{
			int port = 8767;
			for (int i = 0; i + 1 < args.Length; i += 2)
			{
				if (args[i] == "--port") port = int.Parse(args[i + 1]);
			}
			using var s = new Server(port);
			Console.WriteLine($"Listening on http://127.0.0.1:{port}/");
			Console.Out.Flush();
			s.Run();
		}
	}
}
