/*
 * Holds the site form's fields as raw strings. Nothing here parses or validates them, so any
 * number or flag must be parsed by the code that reads them.
 */
namespace Tool.Handler
{
	/// <summary>
	/// Values of the site form, as entered; Gram.A copies them into the site settings (Cfm).
	/// </summary>
	internal class Pv
	{
		/// <summary>
		/// No property has an initializer, so a field the form never sets reads as null rather than
		/// as an empty string.
		/// </summary>
		internal string A2 { get; set; }
		internal string A3 { get; set; }
		internal string A4 { get; set; }
		internal string A5 { get; set; }
		internal string A6 { get; set; }
		internal string A7 { get; set; }
		internal string A8 { get; set; }
		internal string B1 { get; set; }
		internal string B2 { get; set; }
		internal string B3 { get; set; }
		internal string B4 { get; set; }
		internal string B5 { get; set; }
		internal string B6 { get; set; }
		internal string B7 { get; set; }
		internal string B8 { get; set; }
		internal string B9 { get; set; }
		internal string C1 { get; set; }
		internal string C2 { get; set; }
		internal string C3 { get; set; }
		internal string C4 { get; set; }
		internal string C5 { get; set; }
		internal string C6 { get; set; }
		internal string F1 { get; set; }
		internal string F2 { get; set; }
		internal string F3 { get; set; }
		internal string F4 { get; set; }
		internal string F5 { get; set; }
		internal string F6 { get; set; }
		internal string F7 { get; set; }
		internal string F8 { get; set; }
		internal string F9 { get; set; }
		internal string F10 { get; set; }
		internal string F11 { get; set; }
		internal string F12 { get; set; }
	}
}
