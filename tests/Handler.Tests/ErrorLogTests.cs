using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using RestSharp;
using Tool.Common;
using Tool.Handler;
using Tool.Models;
using Xunit;

namespace Handler.Tests
{
	/// <summary>
	/// Job 12: a failed request is written to the error log (Hsbe.It → FetchedResponseProcessor.LogFailedResponse → Loh.Log, the file
	/// log/yyyyMMdd.log of the data folder E.D5), and at the end of a task the start reports the
	/// exceptions collected in Loh.Exceptions with the site and depth (Program.Report → Imss.Pl).
	/// </summary>
	public class ErrorLogTests : IDisposable
	{
		readonly string dir = Path.Combine(Path.GetTempPath(), "elog_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;

		public ErrorLogTests()
		{
			E.D5 = dir;
			Loh.Exceptions = new System.Collections.Generic.List<Exception>();
		}

		public void Dispose()
		{
			if (Directory.Exists(dir)) Directory.Delete(dir, true);
		}

		string Log()
		{
			var f = Path.Combine(E.D5, "log", DateTime.Now.ToString("yyyyMMdd") + ".log");
			return File.Exists(f) ? File.ReadAllText(f) : "";
		}

		[Fact]
		public async Task A_task_logs_its_failed_requests_and_ends_with_the_error_report()
		{
			using var s = new Site();
			var mp = Program.Setup(s.Url, dir + "out", 1);
			// Set up by the engine; it stops at the licence check (Dhvs Step 1), the next steps follow here.
			Assert.False(await SiteJobRunner.Run(mp));
			var dym = new Dym { Rep = p => { }, Us = mp.Us };

			// A file that the site lacks (file stage), and a saved file gone when the mirror is written.
			var res = await FileFetcher.FetchFile(new D9 { ObjectUrl = s.Url + "missing.html" }, dym, mp.Cts);
			Assert.False(SavedResponseWriter.Write(new DataFileCopy { SourcePath = E.D5 + "gone.png", TargetPath = Path.Combine(mp.OutputFolder, "logo.png") }, mp.Cts));
			// The start's report once the stages return.
			Program.Report(s.Url);

			var log = Log();
			Assert.Equal(HttpStatusCode.NotFound, res.StatusCode);
			Assert.Contains($"Address: {s.Url}missing.html\r\n server: ", log);
			Assert.Contains("status: 404 Not Found, HTTP 1.1, 0 bytes", log);
			Assert.Contains($"Site: {s.Url}\r\nDepth: {Qnaff.E4}\r\nErrors:\r\nSystem.IO.FileNotFoundException", log);
		}

		[Theory]
		[InlineData(404, 3, "status: 404 Not Found, HTTP 1.1, 3 bytes")]
		[InlineData(599, -1, "status: 599 Unknown, HTTP 1.1,  bytes")]
		public void A_failed_response_is_logged_with_its_status_text_and_length(int code, int len, string line)
		{
			var res = new RestResponse(new RestRequest("http://127.0.0.1/x"))
			{
				StatusCode = (HttpStatusCode)code,
				Server = "srv",
				Version = new Version(1, 1),
				RawBytes = len < 0 ? null : new byte[len]
			};

			FetchedResponseProcessor.LogFailedResponse(res, "http://127.0.0.1/x");

			Assert.Contains("Address: http://127.0.0.1/x\r\n server: srv, " + line, Log());
		}

		[Fact]
		public void Without_errors_there_is_no_report()
		{
			Assert.True(Imss.Pl(new Cfm { A1 = "http://127.0.0.1/", A30 = 2 }));
			Assert.Equal("", Log());
		}
	}
}
