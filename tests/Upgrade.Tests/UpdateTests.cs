/*
 * Drives the updater's MainForm background worker against a local update server whose address is
 * written into the app settings, and checks the reported ProgressState sequence and whether the
 * packaged file appears under AppInfo.Root. Each package is a zip with one entry in a folder named
 * by a GUID, so a file left by one test cannot pass another. A raw TCP server checks that a
 * download cut short fails.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Upgrade;
using Xunit;

public class UpdateTests
{
	/// <summary>
	/// A static initialiser, so the settings are written once before any test runs.
	/// </summary>
	static readonly int port = Configure();
	readonly string entry = "upd-" + Guid.NewGuid().ToString("N") + "/a.txt";

	[Fact]
	public void UpdatesThroughTheWorker()
	{
		// 2.0.zip is newer than the configured Version 1.0.
		var states = Update(Zip("new"), "2.0.zip", true, null);
		Assert.Contains(states, s => s.Type == MainForm.PRG_MSG && s.Msg.EndsWith("%"));
		Assert.Equal(MainForm.PRG_ALLWORK_END, states.Last().Type);
		Assert.Equal("new", File.ReadAllText(Path.Combine(AppInfo.Root, entry)));
		Directory.Delete(Path.GetDirectoryName(Path.Combine(AppInfo.Root, entry)), true);
	}

	[Theory]
	[InlineData("no update", MainForm.PRG_WARNING, Strings.UpToDate)]
	[InlineData("md5 mismatch", MainForm.PRG_ERROR, Strings.Md5Mismatch)]
	[InlineData("unreachable", MainForm.PRG_ERROR, ServerUnreachableMessage.Text)]
	[InlineData("unpack failure", MainForm.PRG_ERROR_SHUTDOWN, null)]
	public void StopsOn(string fault, int type, string msg)
	{
		// Bytes 1, 2, 3 are no zip; 1.0.zip matches the configured version; no server answers when
		// unreachable; the md5 case overwrites the package with another zip after the server has
		// indexed it.
		var states = Update(fault == "unpack failure" ? new byte[] { 1, 2, 3 } : Zip("new"), fault == "no update" ? "1.0.zip" : "2.0.zip",
			fault != "unreachable", zip => { if (fault == "md5 mismatch") File.WriteAllBytes(zip, Zip("changed")); });
		Assert.Equal(type, states.Last().Type);
		Assert.NotEmpty(states.Last().Msg);
		// A null message accepts any non-empty one.
		Assert.Equal(msg ?? states.Last().Msg, states.Last().Msg);
		Assert.False(File.Exists(Path.Combine(AppInfo.Root, entry)));
	}

	[Fact]
	public void A_download_cut_off_partway_fails()
	{
		var server = new TcpListener(IPAddress.Loopback, 0);
		server.Start();
		Task.Run(() =>
		{
			using (TcpClient c = server.AcceptTcpClient())
			{
				NetworkStream s = c.GetStream();
				// Reads the request, promises 100000 bytes, sends 100 and closes, so the download
				// ends short.
				s.Read(new byte[4096], 0, 4096);
				byte[] head = System.Text.Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 100000\r\n\r\n");
				s.Write(head, 0, head.Length);
				s.Write(new byte[100], 0, 100);
			}
		});
		string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
		try
		{
			Assert.False(FileDownloader.Download($"http://127.0.0.1:{((IPEndPoint)server.LocalEndpoint).Port}/2.0.zip", file, null));
		}
		finally
		{
			server.Stop();
			File.Delete(file);
		}
	}

	// Points the updater's settings at a random port on 127.0.0.1, once and before any socket use: Mono reads the settings once.
	static int Configure()
	{
		int free = new Random().Next(20000, 60000);
		Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
		// Cleared so only Version and UpdateServers remain.
		config.AppSettings.Settings.Clear();
		config.AppSettings.Settings.Add("Version", "1.0");
		config.AppSettings.Settings.Add("UpdateServers", $"http://127.0.0.1:{free}/");
		config.Save();
		// Refreshed so the next read comes from the saved file.
		ConfigurationManager.RefreshSection("appSettings");
		return free;
	}

	// Runs MainForm's job against the stand-in serving `package` as `name` (changed by `after` once indexed); returns the reported states.
	static List<ProgressState> Update(byte[] package, string name, bool serve, Action<string> after)
	{
		string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(dir);
		File.WriteAllBytes(Path.Combine(dir, name), package);
		var states = new List<ProgressState>();
		// Worker events are posted to this thread and run inside the DoEvents loop below.
		SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
		// using accepts null, so with no server nothing is disposed.
		using (serve ? new UpdateServer.Server(dir, port) : null)
		{
			after?.Invoke(Path.Combine(dir, name));
			bool done = false;
			using (var form = new MainForm(new StartArguments()))
			{
				form.backgroundWorker.ProgressChanged += (s, e) => states.Add((ProgressState)e.UserState);
				form.backgroundWorker.RunWorkerCompleted += (s, e) => done = true;
				// Pumps messages every 5 ms until the worker completes or 30 seconds pass.
				for (var until = DateTime.Now.AddSeconds(30); !done && DateTime.Now < until; Thread.Sleep(5))
				{
					Application.DoEvents();
				}
			}
		}
		Directory.Delete(dir, true);
		// The lowercase hex MD5 of the package; its characters 5 to 12 name the cache folder.
		string md5 = string.Concat(System.Security.Cryptography.MD5.Create().ComputeHash(package).Select(b => b.ToString("x2")));
		string cache = Path.Combine(Path.GetTempPath(), md5.Substring(5, 8)); // where MainForm downloads it
		if (Directory.Exists(cache))
		{
			Directory.Delete(cache, true);
		}
		return states;
	}

	byte[] Zip(string text)
	{
		var ms = new MemoryStream();
		// leaveOpen keeps ms usable after the archive is disposed, which writes the zip's
		// directory into it.
		using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
		using (var w = new StreamWriter(zip.CreateEntry(entry).Open()))
		{
			w.Write(text);
		}
		return ms.ToArray();
	}
}
