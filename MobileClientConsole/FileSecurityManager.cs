/*
 * Keeps string values under string keys in one JSON file. Each read or write reloads the whole
 * file under one lock, and each write rewrites the whole file, so nothing is cached between calls.
 * A missing file counts as empty.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using MobileClient.Core;

namespace MobileClientConsole
{
	/// <summary>
	/// Keys and values kept in one file (JSON) in the data folder. An unknown key gives "".
	/// </summary>
	public class FileSecurityManager : ISecurityManager
	{
		private readonly string path;
		private readonly object syncRoot = new object();

		public FileSecurityManager(string path)
		{
			if (path == null) throw new ArgumentNullException("path");

			this.path = path;
		}

		public string this[string key]
		{
			get { return ValueForKey(key); }
			set { SetValueForKey(key, value); }
		}

		public bool KeyExists(string key)
		{
			lock (syncRoot)
			{
				return Load().ContainsKey(key);
			}
		}

		public string ValueForKey(string key)
		{
			lock (syncRoot)
			{
				string value;
				// A missing key and a key stored as null both give "", so KeyExists is the way to
				// tell them apart.
				return Load().TryGetValue(key, out value) && value != null ? value : "";
			}
		}

		public bool SetValueForKey(string key, string value)
		{
			if (key == null) throw new ArgumentNullException("key");

			lock (syncRoot)
			{
				var values = Load();
				values[key] = value;
				// The lock only orders callers in this process; the file is replaced as a whole on
				// each set.
				File.WriteAllText(path, JsonSerializer.Serialize(values));
				return true;
			}
		}

		private Dictionary<string, string> Load()
		{
			if (!File.Exists(path))
				return new Dictionary<string, string>();

			// A file holding the JSON literal null deserialises to null and is treated as empty.
			return JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(path)) ?? new Dictionary<string, string>();
		}
	}
}
