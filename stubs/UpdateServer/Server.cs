// Stand-in for the program's update server: answers the updater's check with the XML that Upgrade.UpdateInfoParser reads, and serves the packages.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Xml.Linq;

namespace UpdateServer
{
	/// <summary>Serves the packages "VERSION.zip" of a folder on 127.0.0.1; indexes them (version, MD5) when it starts, as a server's package table.</summary>
	internal class Server : IDisposable
	{
		readonly HttpListener listener = new HttpListener();
		readonly string folder;
		readonly Dictionary<string, (decimal Ver, string Md5)> packages = new Dictionary<string, (decimal, string)>();

		internal Server(string folder, int port)
		{
			this.folder = folder;
			foreach (string file in Directory.GetFiles(folder, "*.zip"))
			{
				if (decimal.TryParse(Path.GetFileNameWithoutExtension(file), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal ver))
				{
					using (var md5 = MD5.Create())
					using (var s = File.OpenRead(file))
					{
						packages[Path.GetFileName(file)] = (ver, string.Concat(md5.ComputeHash(s).Select(b => b.ToString("x2"))));
					}
				}
			}
			listener.Prefixes.Add($"http://127.0.0.1:{port}/");
			listener.Start();
			listener.BeginGetContext(Handle, null);
		}

		void Handle(IAsyncResult ar)
		{
			HttpListenerContext ctx;
			try
			{
				ctx = listener.EndGetContext(ar);
				listener.BeginGetContext(Handle, null);
			}
			catch (Exception)
			{
				return;
			}
			using (HttpListenerResponse res = ctx.Response)
			{
				string path = ctx.Request.Url.AbsolutePath;
				string file = path.StartsWith("/files/") ? Path.Combine(folder, Path.GetFileName(path)) : null;
				byte[] body;
				if (path == "/update")
				{
					body = System.Text.Encoding.UTF8.GetBytes(Answer(ctx.Request.QueryString["ver"], "http://" + ctx.Request.Url.Authority + "/files/"));
					res.ContentType = "text/xml; charset=utf-8";
				}
				else if (file != null && File.Exists(file))
				{
					body = File.ReadAllBytes(file);
				}
				else
				{
					res.StatusCode = 404;
					return;
				}
				res.ContentLength64 = body.Length;
				res.OutputStream.Write(body, 0, body.Length);
			}
		}

		/// <summary>The answer to the check of version <paramref name="ver"/>: the newest package if it is newer.</summary>
		string Answer(string ver, string baseUrl)
		{
			bool ok = decimal.TryParse(ver, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal current);
			var newest = packages.OrderByDescending(p => p.Value.Ver).FirstOrDefault();
			bool update = ok && newest.Key != null && newest.Value.Ver > current;
			var info = new XElement("UpdateInfo", new XElement("InstallOk", ok), new XElement("IsUpate", update));
			if (update)
			{
				info.Add(new XElement("Ver", newest.Value.Ver), new XElement("FileName", newest.Key), new XElement("FileUrl", baseUrl + newest.Key),
					new XElement("FileMd5", newest.Value.Md5), new XElement("IsTemp", true));
			}
			return info.ToString();
		}

		public void Dispose()
		{
			listener.Close();
		}

		static void Main(string[] args)
		{
			string folder = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["Folder"];
			int port = int.Parse(ConfigurationManager.AppSettings["Port"]);
			using (new Server(Path.GetFullPath(folder), port))
			{
				Console.WriteLine($"Update server on http://127.0.0.1:{port}/ serving {Path.GetFullPath(folder)}; Ctrl+C stops it.");
				System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
			}
		}
	}
}
