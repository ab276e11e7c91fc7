// Stand-in for Unity's PlayerPrefs (written here from the scripts' calls, not Unity's code): the
// values are kept between runs in a JSON file, PLAYERPREFS_FILE or playerprefs.json in the working
// folder, read at first use and written on each change.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static Dictionary<string, string> values;
		static string path;

		static Dictionary<string, string> Values()
		{
			if (values == null)
			{
				path = Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "playerprefs.json";
				values = File.Exists(path)
					? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(path))
					: new Dictionary<string, string>();
			}
			return values;
		}

		static void Set(string key, string value)
		{
			Values()[key] = value;
			File.WriteAllText(path, JsonSerializer.Serialize(values));
		}

		// An int is kept as "i:" and its digits, a string as "s:" and its text, so a key read as the
		// other type gives the default, 0 or "".
		static string Get(string key, string type)
		{
			string value;
			return Values().TryGetValue(key, out value) && value.StartsWith(type) ? value.Substring(2) : null;
		}

		public static int GetInt(string key)
		{
			string value = Get(key, "i:");
			return value == null ? 0 : int.Parse(value);
		}

		public static void SetInt(string key, int value)
		{
			Set(key, "i:" + value);
		}

		public static string GetString(string key)
		{
			return Get(key, "s:") ?? "";
		}

		public static void SetString(string key, string value)
		{
			Set(key, "s:" + value);
		}

		public static void DeleteAll()
		{
			Values().Clear();
			File.WriteAllText(path, "{}");
		}
	}
}
