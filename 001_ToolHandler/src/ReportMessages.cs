/*
 * Fixed progress messages, file-name formats and html fragments used to write the download and
 * failed-link reports. The format strings are filled with string.Format, so a call needs as many
 * arguments as the highest placeholder plus one; fewer throws FormatException. Values are placed
 * into the html as given, with no escaping here.
 */
namespace Tool.Handler
{
	/// <summary>
	/// Messages and html fragments of the reports.
	/// </summary>
	internal static class ReportMessages
	{
		internal const string WritingFailedLinksReport = "Writing the failed links report...";
		internal const string WritingDownloadReport = "Writing the download report...";
		internal const string WritingAddressList = "Writing the address list...";
		internal const string ReadingSiteEncoding = "Reading the site encoding...";
		/// <summary>
		/// Takes four arguments: the part number, the part count, and the first and last positions
		/// of that part.
		/// </summary>
		internal const string WritingAddressListPartFormat = "Writing address list {0} of {1} ({2}-{3})...";
		internal const string AddressListPathFormat = "{0}/urls.txt";
		/// <summary>
		/// The folder goes in {0} and the part number in {1}, so folder out and part 2 give
		/// out/urls2.txt.
		/// </summary>
		internal const string AddressListPartPathFormat = "{0}/urls{1}.txt";
		internal const string ReportHeading = "<h3>Report</h3>";
		internal const string NoFailedLinksHtml = "<p>No failed links.</p>";
		internal const string FailedPagesCountFormat = "<p>{0} pages link to addresses that failed.</p>";
		/// <summary>
		/// A failed-links table is built from this head, one row start per page, one item per
		/// failed link, then TableRowEnd and TableEnd.
		/// </summary>
		internal const string FailedLinksTableHead = "<table><tr><th>#</th><th>Page</th><th>Failed links</th></tr>";
		/// <summary>
		/// {1} is the link target and {2} the shown text, so a page's address and its label can
		/// differ.
		/// </summary>
		internal const string FailedLinksRowStartFormat = "<tr><td>{0}</td><td><a href=\"{1}\">{2}</a></td><td>";
		internal const string FailedLinkItemFormat = "<div>{0}</div>";
		internal const string TableRowEnd = "</td></tr>";
		internal const string TableEnd = "</table>";
		internal const string DownloadSummaryFormat = "<p>{0} files saved, {1} pages missing. Folder: {2}</p>";
		internal const string DownloadTableHead = "<table><tr><th>#</th><th>Address</th><th>File</th><th>Size</th></tr>";
		internal const string DownloadTableRowFormat = "<tr><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td></tr>";
		internal const string MissingPagesHeading = "<h4>Pages not downloaded</h4>";
		internal const string MissingPageItemFormat = "<div>{0}</div>";
	}
}
