// Stand-in for the program's translation service (Tool.Handler.Tsv posts to it): translates word by word with the word lists LANG.txt of a folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;

namespace TranslateServer
{
	/// <summary>
	/// POST /translate with JSON { q, source, target }: answers { translatedText }, each word of q that
	/// the word list of target holds put in its place (a capital first letter kept), the rest as it is;
	/// an unknown target or a bad request gets 400 and { error }.
	/// </summary>
	internal class Server : IDisposable
	{
		readonly HttpListener listener = new HttpListener();
		readonly Dictionary<string, Dictionary<string, string>> lists = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

		/// <summary>folder: the word lists, one file LANG.txt per target language, lines "word TAB translation".</summary>
		internal Server(string folder, int port)
		{
			foreach (string f in Directory.GetFiles(folder, "*.txt"))
			{
				lists[Path.GetFileNameWithoutExtension(f)] = File.ReadLines(f)
					.Select(l => l.Split('\t'))
					.Where(p => p.Length == 2)
					.ToDictionary(p => p[0].Trim(), p => p[1].Trim(), StringComparer.OrdinalIgnoreCase);
			}
			listener.Prefixes.Add($"http://127.0.0.1:{port}/");
			listener.Start();
		}

		internal void Run()
		{
			while (listener.IsListening)
			{
				HttpListenerContext c;
				try { c = listener.GetContext(); } catch (HttpListenerException) { return; }
				int status = 200;
				object answer;
				try
				{
					if (c.Request.HttpMethod != "POST" || c.Request.Url.AbsolutePath != "/translate")
					{
						throw new ArgumentException("POST /translate only");
					}
					using var doc = JsonDocument.Parse(new StreamReader(c.Request.InputStream, Encoding.UTF8).ReadToEnd());
					string q = doc.RootElement.GetProperty("q").GetString();
					string target = doc.RootElement.GetProperty("target").GetString();
					if (!lists.TryGetValue(target ?? "", out var words))
					{
						throw new ArgumentException($"Target language '{target}' is not supported");
					}
					answer = new { translatedText = Translate(q ?? "", words) };
				}
				catch (Exception e) when (e is ArgumentException || e is JsonException || e is KeyNotFoundException || e is InvalidOperationException)
				{
					status = 400;
					answer = new { error = e.Message };
				}
				var b = JsonSerializer.SerializeToUtf8Bytes(answer);
				c.Response.StatusCode = status;
				c.Response.ContentType = "application/json; charset=utf-8";
				c.Response.OutputStream.Write(b, 0, b.Length);
				c.Response.Close();
			}
		}

		static string Translate(string q, Dictionary<string, string> words) =>
			Regex.Replace(q, @"\p{L}+", m =>
			{
				if (!words.TryGetValue(m.Value, out string t))
				{
					return m.Value;
				}
				return char.IsUpper(m.Value[0]) && t.Length > 0 ? char.ToUpper(t[0]) + t.Substring(1) : t;
			});

		public void Dispose() => listener.Close();

		/// <summary>Arguments: --port N (setting, default 8766), --words FOLDER (default the program's folder).</summary>
		static void Main(string[] args)
		{
			int port = 8766;
			string folder = AppContext.BaseDirectory;
			for (int i = 0; i + 1 < args.Length; i += 2)
			{
				if (args[i] == "--port") port = int.Parse(args[i + 1]);
				else if (args[i] == "--words") folder = args[i + 1];
			}
			using var s = new Server(folder, port);
			Console.WriteLine($"Listening on http://127.0.0.1:{port}/translate");
			s.Run();
		}
	}
}
