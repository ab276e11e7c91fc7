/*
 * Drives the day page through its tabs, mood and symptom markers, text fields and arrows, and
 * checks its labels, colors, positions and the PlayerPrefs it writes. Open sets the chosen date in
 * CalendarDayClick before NotesBut loads the page. Key builds the PlayerPrefs key for whichever
 * day the page shows when it is called, so a read after an arrow tap looks at the new day.
 */
using System;
using UnityEngine;
using Xunit;

public class DayDescriptionTests : SceneTest
{
	static string Key(string field)
	{
		// The number is summed before the field name is appended, so values 1, 2 and 3 give 10203,
		// and Key("str") gives "10203str".
		return (PanelTabsButClick.y * 10000 + PanelTabsButClick.m * 100 + PanelTabsButClick.d) + field;
	}

	/// <summary>
	/// Opens the day page from the menu for a date, as after a day of it was tapped in the calendar.
	/// </summary>
	static void Open(DateTime date)
	{
		// The fields are set before the click because the click is what loads the page that reads
		// them.
		CalendarDayClick.curDay = date.Day;
		CalendarDayClick.curMonth = date.Month;
		CalendarDayClick.curYear = date.Year;
		Do("click NotesBut");
	}

	[Fact]
	public void CaptionsDateAndTabs()
	{
		Open(Today);
		Assert.Equal(new[] { Words.menu, Words.note, Words.rash, Words.emotional, Words.body_temperature + ":" },
			new[] { Text("BackButLabel"), Text("NoteLabel"), Text("Item01Label"), Text("Item113Label"), Text("TempDLabel") });
		Assert.Equal(Today.Day + " " + CalendarDayClick.Months[Today.Month - 1] + " " + Today.Year, Text("DateLabel"));
		Assert.Equal(Color.yellow, Sprite("NoteBut").color);
		Assert.Equal(500, Position("ScrollViewRoot").x);

		string[] tabs = { "MoodBut", "OtherBut", "SymptomsBut", "NoteBut" };
		// Each offset belongs to the tab at the same index; NoteBut comes last, so the loop ends
		// back at the 500 the page opened with.
		float[] positions = { -500, -1000, 0, 500 };
		for (int i = 0; i < tabs.Length; i++)
		{
			Do("click " + tabs[i]);
			Assert.Equal(positions[i], Position("ScrollViewRoot").x);
			foreach (string tab in tabs)
				Assert.Equal(tab == tabs[i] ? Color.yellow : Color.white, Sprite(tab).color);
		}
	}

	[Fact]
	public void MoodSymptomsAndEntriesAreSavedAndShownByDay()
	{
		Open(Today);
		// A selected marker turns white and the others in its row stay gray.
		Do("click Mood3_1");
		Assert.Equal(new[] { Color.gray, Color.white }, new[] { Sprite("Mood1_1").color, Sprite("Mood3_1").color });
		// Only one symptom per group stays marked: Symp2_1 replaces Symp2_3.
		Do("click Symp2_3", "click Symp2_1");
		Assert.Equal(new[] { Color.white, Color.gray }, new[] { Sprite("Symp2_1").color, Sprite("Symp2_3").color });
		// Tapping the marked one again clears it, so symp2 is saved as 0 below.
		Do("click Symp2_1");
		Assert.Equal(Color.gray, Sprite("Symp2_1").color);
		Do("click Symp4_2", "type CommentLabel a good day", "type TempLabel 36.6", "type WeightLabel 60", "click SaveBut");
		Assert.Equal(new[] { "a good day", "36.6", "60" }, new[] { PlayerPrefs.GetString(Key("str")), PlayerPrefs.GetString(Key("temp")), PlayerPrefs.GetString(Key("w")) });
		Assert.Equal(new[] { 3, 0, 2 }, new[] { PlayerPrefs.GetInt(Key("mood")), PlayerPrefs.GetInt(Key("symp2")), PlayerPrefs.GetInt(Key("symp4")) });

		// The next day starts empty; going back reloads what was saved for the first day.
		Do("click RightBut");
		Assert.Equal(new[] { "", "" }, new[] { Text("CommentLabel"), Text("TempLabel") });
		Assert.Equal(new[] { Color.gray, Color.gray }, new[] { Sprite("Mood3_1").color, Sprite("Symp4_2").color });
		Do("click LeftBut");
		Assert.Equal(new[] { "a good day", "36.6", "60" }, new[] { Text("CommentLabel"), Text("TempLabel"), Text("WeightLabel") });
		Assert.Equal(new[] { Color.white, Color.white }, new[] { Sprite("Mood3_1").color, Sprite("Symp4_2").color });
	}

	[Fact]
	public void ADayWithoutSymptomsSavesNone()
	{
		Open(Today);
		// Key is read after RightBut, so it checks the second day, which was saved with no tap;
		// the first day's symptom must not carry over.
		Do("click Symp1_2", "click SaveBut", "click RightBut", "click SaveBut");
		Assert.Equal(0, PlayerPrefs.GetInt(Key("symp1")));
	}

	[Fact]
	public void TheArrowsStepAcrossMonthsAndYears()
	{
		// Dec 31 steps forward to Jan 1 of the next year, and two steps back land on Dec 30.
		Open(new DateTime(Today.Year, 12, 31));
		Do("click RightBut");
		Assert.Equal("1 " + CalendarDayClick.Months[0] + " " + (Today.Year + 1), Text("DateLabel"));
		Do("click LeftBut", "click LeftBut");
		Assert.Equal("30 " + CalendarDayClick.Months[11] + " " + Today.Year, Text("DateLabel"));
	}

	[Fact]
	public void MenuCalendarAndEscapeLeaveThePage()
	{
		Open(Today);
		Do("click MenuBut");
		Assert.Equal("main_scene", Engine.loadedLevel);
		Do("click NotesBut", "click CalendarBut");
		Assert.Equal("calendar", Engine.loadedLevel);
		// From here Escape goes to main_scene, not back to the calendar.
		Do("click DescrBut", "key Escape");
		Assert.Equal("main_scene", Engine.loadedLevel);
	}
}
