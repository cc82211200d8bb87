/*
 * Checks the start's setup of a task against a local Site: folders, database, start page, host
 * list, probed encoding and parsed E.B2 values, and that it ends at the licence check. The
 * constructor subscribes to Obe.Out and clears E.B2, and Dispose undoes both and deletes the temp
 * folder. Other tests cover an unreachable site, a bad command line to Main and the host white
 * list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Tool.Common;
using Tool.Handler;
using Tool.Models;
using Xunit;

namespace Handler.Tests
{
	/// <summary>
	/// Job 1: the start sets a task up from its settings (Program.Setup), and the engine's chain
	/// (RunStarter.Start → SiteJobRunner.Run → JobInitializer.Initialize → ErrorListResetStage.Run → Uexp.A) makes its folders (Wiug), its database (TaskDatabaseSetup), its
	/// filters and hosts (PageFileRuleSetup → ResourceFilterSetup, Toul; HostWhiteListBuilder, StartUrlHostSetter) and probes the site (SiteEncodingProbe); it stops at the
	/// licence check of Dhvs.A.
	/// </summary>
	public class SetupTests : IDisposable
	{
		readonly string dir = Path.Combine(Path.GetTempPath(), "setup_" + Guid.NewGuid().ToString("N"));
		readonly List<string> msgs = new List<string>();

		public SetupTests()
		{
			Obe.Out += Add;
			E.B2 = null;
		}

		void Add(string m)
		{
			// Messages may arrive from other threads, so the list is locked.
			lock (msgs) msgs.Add(m);
		}

		public void Dispose()
		{
			Obe.Out -= Add;
			E.B2 = null;
			if (Directory.Exists(dir)) Directory.Delete(dir, true);
		}

		[Fact]
		public void The_start_sets_up_the_task_from_its_settings_and_stops_at_the_licence_check()
		{
			using var s = new Site();
			// The assertions expect keys a and b only: "bad" has no value and is dropped, and the
			// lookup of "A" finds a's "1", so A=3 neither adds a key nor replaces it.
			E.B2 = "a=1; b = 2;bad; A=3";
			var mp = Program.Setup(s.Url, Path.Combine(dir, "out"), Fp.Is);
			// Result blocks until the whole chain has finished.
			Assert.Equal(RunMode.None, RunStarter.Start(mp).Result);

			Assert.Equal(Path.Combine(dir, "out"), Ind.Sd);
			Assert.Equal(Ind.Sd, mp.Pm.SiteFolder);
			Assert.True(File.Exists(Path.Combine(E.D5, Ind.B, "task.db")));
			Assert.Equal(s.Url, Ind.Hu);
			Assert.Equal(s.Url, mp.Pm.StartPage.Url);
			Assert.Equal(new[] { "127.0.0.1" }, Ind.Hts);
			Assert.Equal("utf-8", Ind.Rm.B);
			Assert.Equal(new[] { "a", "b" }, Ind.Rm.Cks.Keys.OrderBy(k => k));
			Assert.Equal("1", Ind.Rm.Cks["A"].Value);
			Assert.Contains("Ready.", msgs);
		}

		[Fact]
		public async Task A_site_that_does_not_answer_stops_the_setup_at_the_probe()
		{
			// Binding port 0 yields a free port; stopping at once leaves nothing listening there,
			// so the probe cannot connect.
			var l = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
			l.Start();
			var url = $"http://127.0.0.1:{((System.Net.IPEndPoint)l.LocalEndpoint).Port}/";
			l.Stop();
			var mp = Program.Setup(url, Path.Combine(dir, "out"), Fp.Is);
			Assert.False(await SiteJobRunner.Run(mp));
			Assert.DoesNotContain("Ready.", msgs);
			// The probe failed, so no start page was set.
			Assert.Null(mp.Pm.StartPage);
		}

		[Fact]
		public void A_mode_that_is_not_a_number_gets_the_usage()
		{
			var err = Console.Error;
			var w = new StringWriter();
			Console.SetError(w);
			try
			{
				// Main is not public, so it is reached by reflection; Invoke returns its exit code
				// boxed.
				var main = typeof(Program).GetMethod("Main", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
				Assert.Equal(2, main.Invoke(null, new object[] { new[] { "http://127.0.0.1:1/", Path.Combine(dir, "out"), "abc" } }));
			}
			finally { Console.SetError(err); }
			Assert.StartsWith("usage: Start URL OUTDIR [MODE]", w.ToString());
			// A rejected mode must not create the output folder.
			Assert.False(Directory.Exists(dir));
		}

		[Theory]
		[InlineData(1, "http://www.example.com/a/", "www.example.com")]
		[InlineData(2, "http://www.example.com/a/", "example.com,www.example.com")]
		[InlineData(2, "http://sub.example.com/", "sub.example.com")]
		public void The_white_list_of_hosts_follows_the_host_option(int a13, string url, string hosts)
		{
			// With 1 the host is kept as given; with 2 a www host also gets its name without www,
			// while sub.example.com stays alone.
			Assert.Equal(hosts.Split(','), HostWhiteListBuilder.BuildHostList(new SiteSettings { A13 = a13 }, url));
		}
	}
}
