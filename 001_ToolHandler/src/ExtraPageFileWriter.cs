/*
 * Rewrites links inside extra page files and writes them to disk. B resolves link placeholders and
 * key-value links against the page's own path, runs each file's content through PageLinkReplacer
 * and then TextReplacementRules, and writes it. If the first write throws, the write is retried on
 * a background task.
 */
using DxUtility;
using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Tool.Common;
using static Tool.Common.Ind;
using Tool.Models;

namespace Tool.Handler
{
	internal class ExtraPageFileWriter
	{
		private static string D { get; set; }
		/// <summary>
		/// Returns a new empty list on every call; doc and d are not read.
		/// </summary>
		internal static List<ExtraPageFile> FindExtraFiles(ref HtmlDocument doc, D6 d)
		{
			return new List<ExtraPageFile>();
		}

		internal static void B(List<ExtraPageFile> fs, D6 obj, List<LinkPlaceholder> mum, List<KeyValue> list, List<Func<string, string>> dws)
		{
			// With no files, nothing is resolved or written.
			if (!fs.HasRow())
			{
				return;
			}

			string ph = obj.FilePath + obj.FileName;

			// Placeholders are changed in place, so the caller's objects see the resolved links;
			// ToList runs this before the file loop.
			var b = mum.Select(p =>
			{
				string resolved = ResolveLinkPath(ph, p.Link);
				if (resolved != (p).Link)
				{
					p.Link = resolved;
				}
				return p;
			}).ToList();

			// Changed pairs become new KeyValue objects, leaving the caller's entries untouched.
			var c = list.Select(p =>
			{
				string resolved = ResolveLinkPath(ph, p.Value);
				if (resolved != (p).Value)
				{
					return new KeyValue(p.Key, resolved);
				}
				return p;
			}).ToList();

			foreach (var f in fs)
			{
				string ct = TextReplacementRules.ApplyToStyleSheet(PageLinkReplacer.ReplaceLinks(f.Content, b, c, dws), f.FilePath);
				B(f.FilePath, ct);
			}
		}

		private static string ResolveLinkPath(string ph, string path)
		{
			// Paths Obe.Ihu accepts pass through unchanged; others are resolved against ph, then
			// passed to Obe.Trp.
			if (Obe.Ihu(path))
			{
				return path;
			}
			string s1 = RelativePathResolver.Resolve(ph, path);
			return Obe.Trp(D, s1, 2);
		}

		private static void B(string ph, string ct)
		{
			try
			{
				System.IO.File.WriteAllText(ObjectExt.CreateDirByFilePath(ph), ct, Rm.FileEncoding);
			}
			catch (Exception)
			{
				RetryWriteInBackground(ph, ct);
			}
		}

		private static void RetryWriteInBackground(string ph, string ct)
		{
			Task.Run(() =>
			{
				// Up to ten attempts, each after a RandomHelper pause between 200 and 500 ms. The
				// loop stops at the first success.
				for (int i = 0; i < 10; i++)
				{
					try
					{
						System.Threading.Thread.Sleep(DxUtility.Randoms.RandomHelper.New(200, 500));
						System.IO.File.WriteAllText(ph, ct, Rm.FileEncoding);
					}
					catch (Exception)
					{
						continue;
					}
					break;
				}
			});
		}
	}

	internal class ExtraPageFile
	{
		public string FilePath { get; set; }
		public string Content { get; set; }

		public string C { get; set; }
	}
}
