namespace Tool.Handler
{
	/// <summary>
	/// Messages and html fragments of the reports.
	/// </summary>
	internal static class Nz
	{
		internal const string Ae = "Writing the failed links report...";
		internal const string Cd = "Writing the download report...";
		internal const string Fg = "Writing the address list...";
		internal const string Cr = "Reading the site encoding...";
		internal const string Em = "Writing address list {0} of {1} ({2}-{3})...";
		internal const string Pi = "{0}/urls.txt";
		internal const string Nn = "{0}/urls{1}.txt";
		internal const string Qy = "<h3>Report</h3>";
		internal const string Dq = "<p>No failed links.</p>";
		internal const string Pg = "<p>{0} pages link to addresses that failed.</p>";
		internal const string Ln = "<table><tr><th>#</th><th>Page</th><th>Failed links</th></tr>";
		internal const string Yr = "<tr><td>{0}</td><td><a href=\"{1}\">{2}</a></td><td>";
		internal const string Ag = "<div>{0}</div>";
		internal const string Cx = "</td></tr>";
		internal const string Yo = "</table>";
		internal const string Dz = "<p>{0} files saved, {1} pages missing. Folder: {2}</p>";
		internal const string Jy = "<table><tr><th>#</th><th>Address</th><th>File</th><th>Size</th></tr>";
		internal const string Kc = "<tr><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td></tr>";
		internal const string Yd = "<h4>Pages not downloaded</h4>";
		internal const string Bb = "<div>{0}</div>";
	}
}
