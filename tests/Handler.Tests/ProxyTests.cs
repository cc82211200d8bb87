using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Tool.Handler;
using Xunit;

namespace Handler.Tests
{
	/// <summary>
	/// Job 13: ProxyTester.TestProxy tests a proxy: a page fetched through it must come back 200 and hold Ro.ProxyTestMark.
	/// The proxy is a small forwarding HTTP proxy on 127.0.0.1 that stops by itself.
	/// </summary>
	public class ProxyTests
	{
		[Fact]
		public async Task Tspx_finds_the_test_page_through_the_local_proxy()
		{
			using var s = new Site();
			using var p = new Proxy();

			// The host without scheme gets Wa.HttpScheme in front; style.css holds no Ro.ProxyTestMark, so the next address is tried.
			bool ok = await ProxyTester.TestProxy(new List<string> { s.Url + "style.css", s.Url }, "127.0.0.1", p.Port, null, null);

			Assert.True(ok);
			Assert.Equal(new[] { s.Url + "style.css", s.Url }, p.Seen);
		}

		[Theory]
		[InlineData(" u1 ", " pw ", true)]
		[InlineData("", "", false)]
		public async Task Credentials_are_trimmed_and_sent_when_the_proxy_asks(string un, string pd, bool ok)
		{
			using var s = new Site();
			using var p = new Proxy("u1:pw");

			Assert.Equal(ok, await ProxyTester.TestProxy(new List<string> { s.Url }, "http://127.0.0.1", p.Port, un, pd));
		}

		[Theory]
		[InlineData("127.0.0.1", 1)]
		[InlineData(" ", 1)]
		[InlineData("127.0.0.1", 0)]
		public async Task A_dead_proxy_a_blank_host_or_no_address_fails(string hp, int urls)
		{
			using var s = new Site();
			var us = urls == 1 ? new List<string> { s.Url } : new List<string>();

			// Nothing listens on the port: the request fails at once.
			Assert.False(await ProxyTester.TestProxy(us, hp, Site.Free(), null, null));
		}

		/// <summary>
		/// Forwarding HTTP proxy on 127.0.0.1: takes the absolute address of each request, fetches it
		/// and sends the answer back, one request a connection. With an auth "user:password" it answers
		/// 407 until the request brings that Basic login. Takes at most 20 connections and stops by
		/// itself after 30 s.
		/// </summary>
		sealed class Proxy : IDisposable
		{
			readonly TcpListener l = new TcpListener(IPAddress.Loopback, 0);
			readonly CancellationTokenSource end = new CancellationTokenSource(TimeSpan.FromSeconds(30));
			readonly HttpClient http = new HttpClient(new HttpClientHandler { UseProxy = false });
			readonly string auth;
			readonly ConcurrentQueue<string> seen = new ConcurrentQueue<string>();

			internal int Port { get; }
			internal string[] Seen => seen.ToArray();

			internal Proxy(string auth = null)
			{
				this.auth = auth == null ? null : "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes(auth));
				l.Start();
				Port = ((IPEndPoint)l.LocalEndpoint).Port;
				Task.Run(Run);
			}

			async Task Run()
			{
				try
				{
					for (int n = 0; n < 20; n++)
					{
						using var c = await l.AcceptTcpClientAsync(end.Token);
						await Serve(c.GetStream());
					}
				}
				catch (Exception e) when (e is OperationCanceledException || e is SocketException || e is IOException || e is ObjectDisposedException)
				{
				}
				finally
				{
					l.Stop();
				}
			}

			async Task Serve(NetworkStream ns)
			{
				var r = new StreamReader(ns, Encoding.ASCII);
				var first = (await r.ReadLineAsync())?.Split(' ');
				string login = null;
				for (string h; !string.IsNullOrEmpty(h = await r.ReadLineAsync());)
				{
					if (h.StartsWith("Proxy-Authorization:", StringComparison.OrdinalIgnoreCase)) login = h.Substring(20).Trim();
				}
				if (first == null || first.Length < 3) return;
				byte[] body = [];
				string head;
				if (auth != null && login != auth)
				{
					head = "HTTP/1.1 407 Proxy Authentication Required\r\nProxy-Authenticate: Basic realm=\"t\"\r\n";
				}
				else
				{
					seen.Enqueue(first[1]);
					using var res = await http.GetAsync(first[1], end.Token);
					body = await res.Content.ReadAsByteArrayAsync();
					head = $"HTTP/1.1 {(int)res.StatusCode} {res.ReasonPhrase}\r\nContent-Type: {res.Content.Headers.ContentType}\r\n";
				}
				var b = Encoding.ASCII.GetBytes(head + $"Content-Length: {body.Length}\r\nConnection: close\r\n\r\n");
				await ns.WriteAsync(b, end.Token);
				await ns.WriteAsync(body, end.Token);
			}

			public void Dispose()
			{
				end.Cancel();
				l.Stop();
				http.Dispose();
			}
		}
	}
}
