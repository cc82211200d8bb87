using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using LiteDB;
using Tool.Common;
using Tool.Handler;
using Tool.Models;

namespace Tool
{
	/// <summary>
	/// Storage of a task: one LiteDB file (<see cref="DbFileName"/>) in the task folder E.D5/Ind.B, one
	/// collection per record type, named after the type. Records without an id member keep the
	/// id they were read or written with, so that they can be updated later.
	/// </summary>
	internal class TaskDatabase
	{
		/// <summary>Name of the database file in a task folder.</summary>
		internal const string DbFileName = "task.db";
		/// <summary>Offset of the kind of a temp file's folder.</summary>
		internal const int TempKindOffset = 1;

		private static readonly ConcurrentDictionary<string, object> FileLocks = new ConcurrentDictionary<string, object>(StringComparer.OrdinalIgnoreCase);
		private static readonly ConditionalWeakTable<object, BsonValue> KnownIds = new ConditionalWeakTable<object, BsonValue>();
		private static readonly BsonMapper Mapper = new RecordMapper();

		private readonly string _path;

		/// <summary>Full path of the database file; that of the running task is read at each use, as the callers keep their Da in static fields.</summary>
		internal string DbPath => _path ?? Path.GetFullPath(Path.Combine(Common.E.D5 ?? "", Ind.B ?? "", DbFileName));

		/// <summary>The database of the running task.</summary>
		internal TaskDatabase()
		{
		}

		/// <summary>The database file f (default <see cref="DbFileName"/>) in the folder d (of another download).</summary>
		internal TaskDatabase(string d, string f = DbFileName)
		{
			_path = Path.GetFullPath(Path.Combine(d ?? "", f));
		}

		/// <summary>
		/// Runs a on the open database, one caller of the file at a time. The file is closed again
		/// afterwards, so that the task folder can be moved or deleted between two steps.
		/// </summary>
		private TR WithDatabase<TR>(Func<LiteDatabase, TR> a)
		{
			lock (FileLocks.GetOrAdd(DbPath, _ => new object()))
			{
				Directory.CreateDirectory(Path.GetDirectoryName(DbPath));
				using (var db = new LiteDatabase(new ConnectionString { Filename = DbPath, Connection = ConnectionType.Direct }, Mapper))
				{
					return a(db);
				}
			}
		}

		private static ILiteCollection<BsonDocument> Collection<T>(LiteDatabase db) => db.GetCollection(typeof(T).Name, BsonAutoId.Int32);

		#region Read
		/// <summary>All records of the type T.</summary>
		internal List<T> GetList<T>() => WithDatabase(db =>
		{
			var r = new List<T>();
			foreach (var d in Collection<T>(db).FindAll())
			{
				var o = Mapper.ToObject<T>(d);
				if (o != null && !typeof(T).IsValueType)
				{
					KnownIds.AddOrUpdate(o, d["_id"]);
				}
				r.Add(o);
			}
			return r;
		});
		#endregion

		#region Write
		/// <summary>Adds m.</summary>
		internal void Insert<T>(T m)
		{
			if (m != null)
			{
				InsertBulk(new[] { m });
			}
		}

		/// <summary>Adds each record of the list.</summary>
		internal void Insert<T>(IEnumerable<T> ms) => InsertBulk(ms);

		/// <summary>Adds the records of the list in one transaction.</summary>
		internal void InsertBulk<T>(IEnumerable<T> ms) => InTransaction(ms, (c, m) => InsertOne(c, m));

		/// <summary>Writes back m, which was read or written before; false when it is not stored.</summary>
		internal bool Update<T>(T m) => m != null && WithDatabase(db => TryUpdateOne(Collection<T>(db), m));

		/// <summary>Writes back each record of the list.</summary>
		internal void Update<T>(IEnumerable<T> ms) => Updates(ms);

		/// <summary>Writes back each record of the list (a list is no record of its own).</summary>
		internal void Update<T>(List<T> ms) => Updates(ms);

		/// <summary>Writes back the records of the list in one transaction.</summary>
		internal void Updates<T>(IEnumerable<T> ms) => InTransaction(ms, (c, m) => TryUpdateOne(c, m));

		/// <summary>Writes back the stored records of the list and adds the others.</summary>
		internal void Upserts<T>(IEnumerable<T> ms) => InTransaction(ms, (c, m) =>
		{
			if (!TryUpdateOne(c, m))
			{
				InsertOne(c, m);
			}
		});

		/// <summary>Removes the records of type T with the ids.</summary>
		internal int Delete<T>(IEnumerable<int> ids) => ids == null ? 0 : WithDatabase(db =>
		{
			var c = Collection<T>(db);
			return ids.Count(i => c.Delete(new BsonValue(i)));
		});

		/// <summary>Removes every record of type T.</summary>
		internal int DeleteAll<T>() => WithDatabase(db => Collection<T>(db).DeleteAll());

		private static void InsertOne<T>(ILiteCollection<BsonDocument> c, T m)
		{
			var d = Mapper.ToDocument(m);
			if (!TryGetStoredId(m, d, out BsonValue _))
			{
				d.Remove("_id");
			}
			RememberId(m, c.Insert(d));
		}

		private static bool TryUpdateOne<T>(ILiteCollection<BsonDocument> c, T m)
		{
			var d = Mapper.ToDocument(m);
			if (!TryGetStoredId(m, d, out BsonValue id))
			{
				return false;
			}
			d["_id"] = id;
			return c.Update(d);
		}

		private void InTransaction<T>(IEnumerable<T> ms, Action<ILiteCollection<BsonDocument>, T> a)
		{
			var l = ms?.Where(p => p != null).ToList();
			if (l == null || l.Count == 0)
			{
				return;
			}
			WithDatabase(db =>
			{
				var c = Collection<T>(db);
				db.BeginTrans();
				try
				{
					l.ForEach(m => a(c, m));
					db.Commit();
				}
				catch
				{
					db.Rollback();
					throw;
				}
				return l.Count;
			});
		}
		#endregion

		#region Ids
		/// <summary>The stored id of m: its id member when set, else the one it was read or written with.</summary>
		private static bool TryGetStoredId<T>(T m, BsonDocument d, out BsonValue id)
		{
			if (d.TryGetValue("_id", out id) && !id.IsNull && !(id.IsInt32 && id.AsInt32 == 0))
			{
				return true;
			}
			return !typeof(T).IsValueType && KnownIds.TryGetValue(m, out id);
		}

		private static void RememberId<T>(T m, BsonValue id)
		{
			if (typeof(T).IsValueType)
			{
				return;
			}
			KnownIds.AddOrUpdate(m, id);
			var t = m.GetType();
			var ps = t.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			var im = ps.FirstOrDefault(x => x.Name == "_id" || x.IsDefined(typeof(BsonIdAttribute), true))
				?? ps.FirstOrDefault(x => x.Name.Equals("Id", StringComparison.OrdinalIgnoreCase) || x.Name.Equals(t.Name + "Id", StringComparison.OrdinalIgnoreCase));
			if (im != null && im.CanWrite && id.IsInt32 && im.PropertyType == typeof(int))
			{
				im.SetValue(m, id.AsInt32);
			}
		}
		#endregion

		/// <summary>
		/// Maps the records, internal members included. Members that hold no data (delegates,
		/// encodings, parsed HTML, tokens) are not stored; a member named _id is the id.
		/// </summary>
		private class RecordMapper : BsonMapper
		{
			internal RecordMapper()
			{
				IncludeNonPublic = true;
				ResolveMember = (t, mi, mm) =>
				{
					var ty = mi is PropertyInfo p ? p.PropertyType : (mi as FieldInfo)?.FieldType;
					if (ty != null && (typeof(Delegate).IsAssignableFrom(ty)
						|| typeof(System.Text.Encoding).IsAssignableFrom(ty)
						|| typeof(System.Threading.CancellationTokenSource).IsAssignableFrom(ty)
						|| ty.Assembly == typeof(HtmlAgilityPack.HtmlNode).Assembly))
					{
						mm.FieldName = null;
					}
				};
			}

			protected override MemberInfo GetIdMember(IEnumerable<MemberInfo> members) =>
				members.FirstOrDefault(x => x.Name == "_id") ?? base.GetIdMember(members);
		}
	}

	/// <summary>The pages and objects (D60) of the task.</summary>
	internal class DtDa : TaskDatabase
	{
		internal List<D60> GetList() => GetList<D60>();
	}

	/// <summary>The links of the pages (D60A) of the task.</summary>
	internal class PageLinkStore : TaskDatabase
	{
		internal List<D60A> GetListA() => GetList<D60A>();
	}

	/// <summary>The records of the downloaded URLs of every kind (D8 … D21, Jdlm).</summary>
	internal class DuDa : TaskDatabase
	{
	}

	/// <summary>The temp files of the downloads (D33).</summary>
	internal class TempFileStore : TaskDatabase
	{
		/// <summary>The temp files of the kind te (FileCustomType).</summary>
		internal List<D33> GetListByTypeEnum(int te) => GetList<D33>().Where(p => p.FileCustomType == te).ToList();
	}

	/// <summary>The failed requests (Eum).</summary>
	internal class FailedRequestStore : TaskDatabase
	{
	}

	/// <summary>The registration code of the program (D23), in reg.db beside the tasks' folders.</summary>
	internal class KaMiDa : TaskDatabase
	{
		internal KaMiDa() : base(Common.E.D5, "reg.db")
		{
		}

		/// <summary>Stores the code k with its time s, in place of an older one.</summary>
		internal void AddKaMi(string k, string s)
		{
			DeleteAll<D23>();
			Insert(new D23 { K = k, S = s });
		}

		/// <summary>The stored code; null when none.</summary>
		internal D23 GetKaMi() => GetList<D23>().LastOrDefault();
	}

	/// <summary>Records of type T of the paged link crawler in the task folder.</summary>
	internal class CrawlerRecordStore<T> : TaskDatabase where T : class
	{
		internal List<T> GetList() => GetList<T>();

		internal void Add(T m) => Insert(m);

		internal void Add(IEnumerable<T> ms) => InsertBulk(ms);

		internal bool Update(T m) => Update<T>(m);
	}

	/// <summary>The cache of translations (T) into one language, in its own file beside the tasks.</summary>
	internal class TranslationCacheStore<T> : TaskDatabase where T : class
	{
		/// <summary>l: the language that the texts are translated to.</summary>
		internal TranslationCacheStore(string l) : base(Path.Combine(Common.E.D5 ?? "", "tsl", Obe.Jbb(l ?? "")))
		{
		}

		internal List<T> GetList() => GetList<T>();

		internal void Add(IEnumerable<T> ms) => InsertBulk(ms);
	}

	/// <summary>The resources found in an earlier download (Eset) in the folder d.</summary>
	internal class EarlierResponseStore : TaskDatabase
	{
		internal EarlierResponseStore(string d) : base(d)
		{
		}

		internal List<Eset> GetList() => GetList<Eset>();
	}

	/// <summary>The records (Owq) of the files of an earlier download in the folder d.</summary>
	internal class EarlierFileRecordStore : TaskDatabase
	{
		internal EarlierFileRecordStore(string d) : base(d)
		{
		}

		internal List<Owq> GetList() => GetList<Owq>();
	}

	/// <summary>The files asked for directly (Kppf) in an earlier download in the folder d.</summary>
	internal class EarlierRequestedFileStore : TaskDatabase
	{
		internal EarlierRequestedFileStore(string d) : base(d)
		{
		}

		internal List<Kppf> GetList() => GetList<Kppf>();
	}

	/// <summary>The files listed by the workers (Wnew) of an earlier download in the folder d.</summary>
	internal class EarlierWorkerFileStore : TaskDatabase
	{
		internal EarlierWorkerFileStore(string d) : base(d)
		{
		}

		internal List<Wnew> GetList() => GetList<Wnew>();
	}

	/// <summary>The hosts (Vhr) of an earlier download in the folder d.</summary>
	internal class EarlierHostStore : TaskDatabase
	{
		internal EarlierHostStore(string d) : base(d)
		{
		}

		internal List<Vhr> GetList() => GetList<Vhr>();
	}

	/// <summary>The full addresses of the short ones (Vvr) of an earlier download in the folder d.</summary>
	internal class EarlierShortUrlStore : TaskDatabase
	{
		internal EarlierShortUrlStore(string d) : base(d)
		{
		}

		internal List<Vvr> GetList() => GetList<Vvr>();
	}

	/// <summary>The start addresses and their states (Vur) of an earlier download in the folder d.</summary>
	internal class EarlierStartUrlStore : TaskDatabase
	{
		internal EarlierStartUrlStore(string d) : base(d)
		{
		}

		internal List<Vur> GetList() => GetList<Vur>();
	}

	/// <summary>The redirects (Vtr) of an earlier download in the folder d.</summary>
	internal class EarlierRedirectStore : TaskDatabase
	{
		internal EarlierRedirectStore(string d) : base(d)
		{
		}

		internal List<Vtr> GetList() => GetList<Vtr>();
	}

	/// <summary>The pages asked for (Vnr) of an earlier download in the folder d.</summary>
	internal class EarlierPageRequestStore : TaskDatabase
	{
		internal EarlierPageRequestStore(string d) : base(d)
		{
		}

		internal List<Vnr> GetList() => GetList<Vnr>();
	}

	/// <summary>A host of a download: A the address it was found at, B the host.</summary>
	internal class Vhr
	{
		public int _id { get; set; }
		public string A { get; set; }
		public string B { get; set; }
	}

	/// <summary>A: an address as found, Ad: its decoded form, B: the full address.</summary>
	internal class Vvr
	{
		public int _id { get; set; }
		public string A { get; set; }
		public string Ad { get; set; }
		public string B { get; set; }
	}

	/// <summary>A: a start address, D: its state (2: done).</summary>
	internal class Vur
	{
		public int _id { get; set; }
		public string A { get; set; }
		public int D { get; set; }
	}

	/// <summary>A redirect: A the asked address, B the one answered.</summary>
	internal class Vtr
	{
		public int _id { get; set; }
		public string A { get; set; }
		public string B { get; set; }
	}

	/// <summary>A page asked for: A its address.</summary>
	internal class Vnr
	{
		public int _id { get; set; }
		public string A { get; set; }
	}
}
