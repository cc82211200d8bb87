namespace Tool.Models
{
	/// <summary>
	/// A translation service.
	/// </summary>
	internal interface ITranslationService
	{
		/// <summary>
		/// The name of the translation cache (TranslationCacheStore): the language that the texts are translated to.
		/// </summary>
		string TargetLanguage();

		/// <summary>
		/// Translates text; false when it could not.
		/// </summary>
		bool TryTranslate(string text, out string tran, out string err);

		/// <summary>
		/// The language of the translated page (its lang attribute).
		/// </summary>
		string PageLanguage();
	}

	/// <summary>
	/// A text segment to translate.
	/// </summary>
	internal class TranslatableText
	{
		internal string OriginalText { get; set; }
		internal string DealText { get; set; }
		internal string TranText { get; set; }
		internal bool IsTran { get; set; }
		internal bool PreSpace { get; set; }
		internal bool EndSpace { get; set; }
	}

	/// <summary>
	/// A cached translation.
	/// </summary>
	internal class Trs
	{
		public string A { get; set; }
		public string B { get; set; }
	}

	/// <summary>
	/// A text taken out of a document before translation.
	/// </summary>
	internal class ExtractedText
	{
		internal string Text { get; set; }
		internal string TranslatedText { get; set; }
	}

	/// <summary>
	/// An attribute text taken out of a document before translation.
	/// </summary>
	internal class AttributeText
	{
		internal string Text { get; set; }
		internal string TranslatedText { get; set; }
	}

	/// <summary>
	/// A script that is not translated.
	/// </summary>
	internal class ExcludedScript
	{
	}

	/// <summary>
	/// A registration code.
	/// </summary>
	internal class D23
	{
		internal string K { get; set; }
		internal string S { get; set; }
	}

	/// <summary>
	/// Machine data written by Qunk.
	/// </summary>
	internal class Vvak
	{
		public string A { get; set; }
		public string B { get; set; }
		public string C { get; set; }
		public string D { get; set; }
		public string E { get; set; }
	}

	/// <summary>
	/// Base64 with the URL alphabet and no padding, as tokens use it: the coder of B1.
	/// </summary>
	internal class D4 : Tool.Handler.B1
	{
	}
}
