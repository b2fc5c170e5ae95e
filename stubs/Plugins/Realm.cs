// Stands in for Realm: objects of the registered schema types kept in a database file (JSON on this
// device); changes only inside Write, saved when it ends.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Realms.Schema
{
	public static class RealmSchema
	{
		internal static readonly List<Type> DefaultTypes = new List<Type>();

		public static void AddDefaultTypes(IEnumerable<Type> types)
		{
			lock (DefaultTypes) DefaultTypes.AddRange(types.Except(DefaultTypes).ToList());
		}
	}
}

namespace Realms
{
	using Realms.Schema;

	public class RealmObject
	{
	}

	public class Realm
	{
		static readonly Dictionary<string, List<RealmObject>> files = new Dictionary<string, List<RealmObject>>();
		readonly string path;
		readonly List<RealmObject> objects;
		bool writing;

		/// <summary>The default database file (env PELNOVO_REALM, else default.realm in the user's local data).</summary>
		public static string DefaultPath { get; set; } = Environment.GetEnvironmentVariable("PELNOVO_REALM")
			?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "default.realm");

		Realm(string path, List<RealmObject> objects) { this.path = path; this.objects = objects; }

		/// <summary>Opens the database file; every instance on one file shares its objects.</summary>
		public static Realm GetInstance(string databasePath = null)
		{
			var path = Path.GetFullPath(databasePath ?? DefaultPath);
			lock (files)
			{
				if (!files.TryGetValue(path, out var objects))
					files[path] = objects = Load(path);
				return new Realm(path, objects);
			}
		}

		public IQueryable<T> All<T>() where T : RealmObject
		{
			// Returns a copy taken at the call, so later changes don't show in it, unlike Realm,
			// whose query results are live and update themselves.
			lock (objects) return objects.OfType<T>().ToList().AsQueryable();
		}

		public void Write(Action action)
		{
			lock (objects)
			{
				writing = true;
				// An exception from the action still skips the file save, but objects added or
				// removed before it stay changed in memory, unlike Realm, which rolls back a write
				// that throws.
				try { action(); }
				finally { writing = false; }
				var byType = new JObject();
				foreach (var group in objects.GroupBy(o => o.GetType().FullName))
					byType[group.Key] = JArray.FromObject(group.ToList());
				Directory.CreateDirectory(Path.GetDirectoryName(path));
				File.WriteAllText(path, byType.ToString(Formatting.Indented));
			}
		}

		public void Add(RealmObject obj)
		{
			InWrite();
			lock (RealmSchema.DefaultTypes)
				if (!RealmSchema.DefaultTypes.Contains(obj.GetType())) throw new ArgumentException(obj.GetType().Name + " is not in the schema");
			if (!objects.Contains(obj)) objects.Add(obj);
		}

		public void Remove(RealmObject obj)
		{
			InWrite();
			objects.Remove(obj);
		}

		void InWrite()
		{
			if (!writing) throw new InvalidOperationException("Cannot modify managed objects outside of a write transaction.");
		}

		static List<RealmObject> Load(string path)
		{
			var objects = new List<RealmObject>();
			if (!File.Exists(path)) return objects;
			List<Type> types;
			lock (RealmSchema.DefaultTypes) types = RealmSchema.DefaultTypes.ToList();
			foreach (var entry in JObject.Parse(File.ReadAllText(path)))
			{
				var type = types.FirstOrDefault(t => t.FullName == entry.Key);
				if (type != null) objects.AddRange(entry.Value.Select(o => (RealmObject)o.ToObject(type)));
			}
			return objects;
		}
	}
}
