// Stand-in for the ExCSS 2.x library: the parsed style sheet model, only the members Tool.Handler calls.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace ExCSS
{
	/// <summary>Kind of a rule.</summary>
	public enum RuleType
	{
		Unknown,
		Style,
		Import,
		Media,
		FontFace
	}

	/// <summary>Kind of a primitive value.</summary>
	public enum UnitType
	{
		Unknown,
		Number,
		String,
		Uri,
		Ident
	}

	/// <summary>A parsed style sheet: the top-level rules in source order.</summary>
	public class StyleSheet
	{
		internal readonly List<RuleSet> Rules = new List<RuleSet>();

		/// <summary>Top-level style rules.</summary>
		public List<StyleRule> StyleRules => Rules.OfType<StyleRule>().ToList();

		/// <summary>Top-level @import rules.</summary>
		public List<ImportRule> ImportDirectives => Rules.OfType<ImportRule>().ToList();

		/// <summary>Top-level @font-face rules.</summary>
		public List<FontFaceRule> FontFaceDirectives => Rules.OfType<FontFaceRule>().ToList();

		/// <summary>Top-level @media rules.</summary>
		public List<MediaRule> MediaDirectives => Rules.OfType<MediaRule>().ToList();
	}

	/// <summary>Base of every rule.</summary>
	public abstract class RuleSet
	{
		public RuleType RuleType { get; internal set; }
	}

	/// <summary>A selector with its declaration block.</summary>
	public class StyleRule : RuleSet
	{
		internal StyleRule() { RuleType = RuleType.Style; }

		public List<Property> Declarations { get; } = new List<Property>();
	}

	/// <summary>@import: Href is the url or string it names.</summary>
	public class ImportRule : RuleSet
	{
		internal ImportRule() { RuleType = RuleType.Import; }

		public string Href { get; internal set; }
	}

	/// <summary>@font-face with its declarations.</summary>
	public class FontFaceRule : RuleSet
	{
		internal FontFaceRule() { RuleType = RuleType.FontFace; }

		public List<Property> Declarations { get; } = new List<Property>();
	}

	/// <summary>@media with the rules nested in it.</summary>
	public class MediaRule : RuleSet
	{
		internal MediaRule() { RuleType = RuleType.Media; }

		public List<RuleSet> RuleSets { get; } = new List<RuleSet>();
	}

	/// <summary>One declaration; Term is its value.</summary>
	public class Property
	{
		public Term Term { get; internal set; }
	}

	/// <summary>Base of a declaration value.</summary>
	public abstract class Term
	{
	}

	/// <summary>One value: a url (Value is the unquoted url), string, number, identifier or other function.</summary>
	public class PrimitiveTerm : Term
	{
		internal PrimitiveTerm(UnitType type, string value)
		{
			PrimitiveType = type;
			Value = value;
		}

		public UnitType PrimitiveType { get; }

		public object Value { get; }

		public override string ToString() => Value?.ToString();
	}

	/// <summary>A value of several terms separated by spaces or commas.</summary>
	public class TermList : Term, IEnumerable<Term>
	{
		internal readonly List<Term> Items = new List<Term>();

		public int Length => Items.Count;

		public IEnumerator<Term> GetEnumerator() => Items.GetEnumerator();

		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}
}
