/*
 * Checks the main scene's captions, the personal-data panel with its day, month, year, cycle and
 * duration arrows, the help slide, Escape, and the buttons that load other scenes. Each test
 * begins from empty PlayerPrefs, so the panel starts open with today and the defaults 20 and 4.
 * Tests that seed PlayerPrefs call Player.Start again so the scene rereads them.
 */
using System;
using UnityEngine;
using Xunit;

public class MainSceneTests : SceneTest
{
	[Fact]
	public void CaptionsComeFromWordsAndTheDateLineShowsToday()
	{
		Assert.Equal(Words.for_women_only, Text("LabelTOP"));
		Assert.Equal(Words.calendar, Text("LabelCalendar"));
		Assert.Equal(Words.duration_of_menstruation, Text("DurationTimeLabel"));
		Assert.Equal(Words.today + Today.Day + " " + Words.Months2[Today.Month - 1] + " " + Today.Year + ", " + Words.TodayDay, Text("PanelMidDate"));
	}

	[Fact]
	public void PersonalDataOpensOnAFirstRunAndSavedValuesComeBackClosed()
	{
		// An x of 0 means the panel is open; -700 is where it sits closed.
		Assert.Equal(0, Position("PanelPersonalData").x);
		Assert.Equal(new[] { Today.Day.ToString(), Today.Month.ToString(), Today.Year.ToString(), "20", "4" },
			new[] { Text("DayLabel"), Text("MonthLabel"), Text("YearLabel"), Text("CycleLabel"), Text("DurationLabel") });

		// Cycle goes from 20 up to 21, duration from 4 down to 3, and the year down by one; saving
		// then closes the panel.
		Do("click cclTopBut", "click durBotBut", "click yyBotBut", "click PDSaveBut");
		Assert.Equal(-700, Position("PanelPersonalData").x);
		Assert.Equal(21, PlayerPrefs.GetInt("menstrccl"));

		Player.Start();
		Assert.Equal(-700, Position("PanelPersonalData").x);
		Assert.Equal(new[] { (Today.Year - 1).ToString(), "21", "3" }, new[] { Text("YearLabel"), Text("CycleLabel"), Text("DurationLabel") });
	}

	[Fact]
	public void StoredValuesOutOfRangeGiveTheDefaults()
	{
		PlayerPrefs.SetInt("menstry", 2020);
		PlayerPrefs.SetInt("menstrm", 5);
		PlayerPrefs.SetInt("menstrd", 3);
		// Cycle 51 lies above the 50 the arrows reach, so the stored set is dropped: the defaults
		// come back and the panel opens again.
		PlayerPrefs.SetInt("menstrccl", 51);
		PlayerPrefs.SetInt("menstrdur", 5);
		Player.Start();
		Assert.Equal(new[] { Today.Day.ToString(), "20", "4" }, new[] { Text("DayLabel"), Text("CycleLabel"), Text("DurationLabel") });
		Assert.Equal(0, Position("PanelPersonalData").x);
	}

	[Fact]
	public void ArrowsWrapAndNeverPassToday()
	{
		// Five steps take cycle 20 down to 15, the lowest; one more wraps to 50. Duration wraps
		// the same way between 1 and 10.
		Do("click cclBotBut", "click cclBotBut", "click cclBotBut", "click cclBotBut", "click cclBotBut");
		Assert.Equal("15", Text("CycleLabel"));
		Do("click cclBotBut");
		Assert.Equal("50", Text("CycleLabel"));
		Do("click cclTopBut");
		Assert.Equal("15", Text("CycleLabel"));

		Do("click durBotBut", "click durBotBut", "click durBotBut", "click durBotBut");
		Assert.Equal("10", Text("DurationLabel"));
		Do("click durTopBut");
		Assert.Equal("1", Text("DurationLabel"));

		// Each up arrow would pass today, so day and month wrap to 1 and the year stays the
		// current one.
		Do("click ddTopBut", "click mmTopBut", "click yyTopBut");
		Assert.Equal(new[] { "1", "1", Today.Year.ToString() }, new[] { Text("DayLabel"), Text("MonthLabel"), Text("YearLabel") });
		Do("click ddBotBut");
		// From day 1 the down arrow wraps to 31, unless the month is January of this year, where
		// the expected value is today's day.
		Assert.Equal(Today.Month == 1 ? Today.Day.ToString() : "31", Text("DayLabel"));
	}

	[Fact]
	public void MonthAndYearArrowsKeepTheDayInItsMonth()
	{
		// This is the last multiple of 4 before this year: if last year is 4k+3, this gives 4k, a
		// year with Feb 29.
		int leap = Today.Year - 1 - (Today.Year - 1) % 4;
		PlayerPrefs.SetInt("menstry", leap);
		PlayerPrefs.SetInt("menstrm", 1);
		PlayerPrefs.SetInt("menstrd", 31);
		PlayerPrefs.SetInt("menstrccl", 20);
		PlayerPrefs.SetInt("menstrdur", 4);
		Player.Start();
		// Jan 31 goes to Dec 31, then Nov 30. Three steps up reach Feb 29, and March keeps 29
		// instead of returning to 31.
		Do("click mmBotBut", "click mmBotBut");
		Assert.Equal(new[] { "30", "11" }, new[] { Text("DayLabel"), Text("MonthLabel") });
		Do("click mmTopBut", "click mmTopBut", "click mmTopBut");
		Assert.Equal(new[] { "29", "2" }, new[] { Text("DayLabel"), Text("MonthLabel") });
		Do("click mmTopBut", "click yyBotBut");
		Assert.Equal(new[] { "29", "3", (leap - 1).ToString() }, new[] { Text("DayLabel"), Text("MonthLabel"), Text("YearLabel") });
	}

	[Fact]
	public void HelpSlidesDownAndBackUp()
	{
		Do("click HelpBut");
		Assert.Equal(-164, Position("HelpRoot").y);
		Do("click HelpBut");
		Assert.Equal(30, Position("HelpRoot").y);
	}

	[Fact]
	public void EscapeClosesTheOpenPanelThenQuits()
	{
		// The first Escape only closes the panel that a first run opens.
		Do("key Escape");
		Assert.Equal(-700, Position("PanelPersonalData").x);
		Assert.False(Engine.quitRequested);
		Do("key Escape");
		Assert.True(Engine.quitRequested);
	}

	[Fact]
	public void CalendarAndNotesButtonsLoadTheirScenes()
	{
		Do("click CalendarBut");
		Assert.Equal("calendar", Engine.loadedLevel);
		Do("click BackBut");
		Assert.Equal("main_scene", Engine.loadedLevel);
		Do("click NotesBut");
		Assert.Equal("day_description", Engine.loadedLevel);
	}
}
