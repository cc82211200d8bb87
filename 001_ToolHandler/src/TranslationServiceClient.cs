using System;
using DxRestSharp;
using DxUtility;
using Newtonsoft.Json.Linq;

namespace Tool.Handler
{
	/// <summary>
	/// The translation service that PageTranslator.TranslateFiles and HtmlTextTranslator call: each text is posted as JSON
	/// { q, source, target } to the address U, and the answer { translatedText } is the translation;
	/// a failed answer tells why in { error }.
	/// </summary>
	internal class TranslationServiceClient : Common.TranslationServiceOptions, Models.ITranslationService
	{
		/// <summary>Address of the service (PageTranslator.TranslatePages: the setting E.H3).</summary>
		internal string ServiceUrl { get; set; }

		/// <summary>Language the texts are translated to (PageTranslator.TranslatePages: the setting E.H4).</summary>
		internal string Target { get; set; }

		/// <summary>Language the texts are in; "auto": the service finds it.</summary>
		internal string Source { get; set; } = "auto";

		/// <summary>The translation cache is kept per target language.</summary>
		public string TargetLanguage() => Target;

		public bool TryTranslate(string text, out string tran, out string err)
		{
			tran = null;
			err = null;
			try
			{
				var r = new HttpRequest(new HttpParam { DownloadTimeout = 30000 }).PostHttpRequestAsync(ServiceUrl, new { q = text, source = Source, target = Target }).Result;
				var j = r.Content.IsWhiteSpace() ? null : JObject.Parse(r.Content);
				tran = r.IsSuccessful ? (string)j?["translatedText"] : null;
				if (tran == null)
				{
					err = (string)j?["error"] ?? r.ErrorMessage ?? r.StatusCode.ToString();
				}
			}
			catch (Exception e)
			{
				err = e.Message;
			}
			return tran != null;
		}

		/// <summary>The language of the translated page (its lang attribute).</summary>
		public string PageLanguage() => Target;
	}
}
