using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using DxUtility;
using Tool.Common;
using Tool.Handler;
using Xunit;

namespace Handler.Tests
{
	/// <summary>
	/// Job 14: an activation code is entered (Oe.ToStirng → Rh.A), checked online (Xjnw → Vxw) against
	/// the licence-server stand-in stubs/LicenceServer, which refuses every code, and is not stored
	/// (Kmb); what the program sends home (Pre.A) goes to the setting Ycst.U on this machine.
	/// </summary>
	public class RegistrationTests : IDisposable
	{
		/// <summary>Well-formed: at least 32 characters, ending in "==", base64 characters at 16 to 31.</summary>
		static readonly string Code = Convert.ToBase64String(Encoding.ASCII.GetBytes("activation-code-of-a-user-00000000001"));

		readonly System.Collections.Generic.List<string> du = Dlst.U, yu = Ycst.U;
		readonly string dir = Path.Combine(Path.GetTempPath(), "reg_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;

		public RegistrationTests()
		{
			E.D5 = dir;
			Directory.CreateDirectory(dir);
			// Transport keys of the request (Xjnw sends nothing while they are blank); no licence key.
			Ixwa.Zu = "request-key-of-the-test";
			Kdpx.A = "sender-key-of-the-test";
		}

		public void Dispose()
		{
			Ixwa.Zu = Kdpx.A = string.Empty;
			Dlst.U = du;
			Ycst.U = yu;
			if (Directory.Exists(dir)) Directory.Delete(dir, true);
		}

		[Fact]
		public void Code_is_checked_online_refused_and_not_stored_and_data_goes_home()
		{
			using var s = new Stub("LicenceServer.dll");
			Dlst.U = Ycst.U = new() { s.Url };

			var w = new DoWorkEventArgs(Code).ToStirng();

			Assert.Equal((false, "The activation code is not valid.", null), (w.A, w.B, w.C));
			Assert.Equal("check refused: POST /", s.Line());
			Assert.False(new Kmb().AddReg(Code));
			Assert.True(Sjz.Kc.IsWhiteSpace());

			Assert.True(Pre.A("report"));
			Assert.Equal($"upload {CompressHelper.Compress(Encoding.UTF8.GetBytes("report")).Length} bytes, header {{}}", s.Line());
		}

		[Theory]
		[InlineData(null)]
		[InlineData(" ")]
		[InlineData("QUJDREVGR0hJSktMTU5PUA==")]
		[InlineData("YWN0aXZhdGlvbi1jb2RlLW9mLWEtdXNlci0wMDAwMDAwMDAwMQ")]
		[InlineData("YWN0aXZhdGlvbi1jb2Rl*W9mLWEtdXNlci0wMDAwMDAwMDAwMQ==")]
		public void A_code_of_wrong_form_is_refused_before_any_request(string code)
		{
			// Blank keys: a request would give the message Gajl.Ki, so a null message shows that none was made.
			Ixwa.Zu = string.Empty;

			Assert.False(new Rh().A(code, out string mg, out string tk));
			Assert.Equal((null, null), (mg, tk));
		}

		[Theory]
		[InlineData(true, Gajl.Ki)]
		[InlineData(false, null)]
		public void Without_keys_or_a_server_the_check_fails(bool blankKey, string msg)
		{
			Dlst.U = new() { $"http://127.0.0.1:{Site.Free()}/" };
			if (blankKey) Kdpx.A = " ";

			Assert.False(new Rh().A(Code, out string mg, out string tk));
			Assert.Equal((msg, null), (mg, tk));
		}

		[Fact]
		public void Nothing_goes_home_without_a_header_or_an_address()
		{
			var h = Jvq.H;
			try
			{
				Ycst.U = new() { $"http://127.0.0.1:{Site.Free()}/" };
				Assert.False(Pre.B("report"));
				Jvq.H = null;
				Assert.False(Pre.B("report"));
			}
			finally { Jvq.H = h; }
		}
	}
}
