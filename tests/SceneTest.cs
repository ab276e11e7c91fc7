using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

// The engine and the scripts keep static state, as in the player, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts the program as the example does, from empty PlayerPrefs in a file of the
/// tests' own, and plays it with the example's commands.
/// </summary>
public abstract class SceneTest
{
	protected static readonly DateTime Today = DateTime.Now.Date;

	static SceneTest()
	{
		Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", Path.Combine(Path.GetTempPath(), "cycle-diary-tests.json"));
	}

	protected SceneTest()
	{
		PlayerPrefs.DeleteAll();
		Player.Start();
	}

	protected static List<string> Do(params string[] commands)
	{
		List<string> lines = new List<string>();
		foreach (string command in commands)
			lines.AddRange(Player.Do(command));
		return lines;
	}

	protected static string Text(string name)
	{
		return GameObject.Find(name).GetComponent<UILabel>().text;
	}

	protected static UISprite Sprite(string name)
	{
		return GameObject.Find(name).GetComponent<UISprite>();
	}

	protected static Vector3 Position(string name)
	{
		return GameObject.Find(name).transform.localPosition;
	}

	/// <summary>
	/// The calendar cell "row_column" of a date, the month's first day in its weekday's column.
	/// </summary>
	public static string Cell(DateTime date)
	{
		int index = ((int)new DateTime(date.Year, date.Month, 1).DayOfWeek + 6) % 7 + date.Day - 1;
		return (index / 7 + 1) + "_" + (index % 7 + 1);
	}

	/// <summary>
	/// The day, or the next where a tap on the day would be skipped as the one chosen last.
	/// </summary>
	protected static int Tappable(int day)
	{
		return day == CalendarDayClick.curDay ? day + 1 : day;
	}
}
