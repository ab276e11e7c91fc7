// Stand-in for the PlayerPrefsX array helper (written here from the scripts' calls, not its
// code): a string array under one PlayerPrefs key, each item kept as its length, ":" and its text,
// so any text comes back as it went in.
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public static class PlayerPrefsX
{
	public static string[] GetStringArray(string key)
	{
		string stored = PlayerPrefs.GetString(key);
		List<string> items = new List<string>();
		for (int i = 0; i < stored.Length; )
		{
			int colon = stored.IndexOf(':', i);
			int length = int.Parse(stored.Substring(i, colon - i));
			items.Add(stored.Substring(colon + 1, length));
			i = colon + 1 + length;
		}
		return items.ToArray();
	}

	public static void SetStringArray(string key, string[] stringArray)
	{
		StringBuilder stored = new StringBuilder();
		foreach (string item in stringArray)
			stored.Append(item.Length).Append(':').Append(item);
		PlayerPrefs.SetString(key, stored.ToString());
	}
}
