using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Handler.Tests
{
	/// <summary>
	/// Serves tests/site on 127.0.0.1 (a free port) for the engine's requests: the file of the path,
	/// 404 when there is none.
	/// </summary>
	internal sealed class Site : IDisposable
	{
		internal static readonly string Root = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../site"));

		readonly HttpListener http = new HttpListener();

		internal string Url { get; }

		internal Site()
		{
			Url = $"http://127.0.0.1:{Free()}/";
			http.Prefixes.Add(Url);
			http.Start();
			Task.Run(Serve);
		}

		/// <summary>A free port of 127.0.0.1.</summary>
		internal static int Free()
		{
			var l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			int port = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			return port;
		}

		async Task Serve()
		{
			while (http.IsListening)
			{
				HttpListenerContext c;
				try { c = await http.GetContextAsync(); } catch { return; }
				var f = Path.Combine(Root, Uri.UnescapeDataString(c.Request.Url.AbsolutePath).TrimStart('/'));
				if (Directory.Exists(f)) f = Path.Combine(f, "index.html");
				if (File.Exists(f))
				{
					var b = File.ReadAllBytes(f);
					c.Response.ContentType = Type(Path.GetExtension(f));
					c.Response.OutputStream.Write(b, 0, b.Length);
				}
				else
				{
					c.Response.StatusCode = 404;
				}
				c.Response.Close();
			}
		}

		static string Type(string ext) => ext switch
		{
			".html" => "text/html; charset=utf-8",
			".css" => "text/css",
			".js" => "text/javascript",
			".png" => "image/png",
			".gif" => "image/gif",
			".woff" => "font/woff",
			".swf" => "application/x-shockwave-flash",
			_ => "application/octet-stream",
		};

		public void Dispose() => http.Close();
	}

	/// <summary>
	/// A stand-in of stubs/ (its dll in the tests' output folder) run on a free port of 127.0.0.1,
	/// its address Url (with path); Line reads what it tells.
	/// </summary>
	internal sealed class Stub : IDisposable
	{
		readonly Process p;
		internal string Url { get; }

		internal Stub(string dll, string path = "", string args = "")
		{
			int port = Site.Free();
			p = Process.Start(new ProcessStartInfo("dotnet", $"\"{Path.Combine(AppContext.BaseDirectory, dll)}\" --port {port} {args}")
			{
				RedirectStandardOutput = true,
				UseShellExecute = false
			});
			Line();
			Url = $"http://127.0.0.1:{port}/{path}";
		}

		internal string Line()
		{
			var t = p.StandardOutput.ReadLineAsync();
			return t.Wait(TimeSpan.FromSeconds(20)) ? t.Result : null;
		}

		public void Dispose()
		{
			p.Kill();
			p.WaitForExit();
			p.Dispose();
		}
	}
}
