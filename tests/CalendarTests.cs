/*
 * Drives the calendar scene with command strings in the player's format, then checks what it shows
 * and stores. The checks cover the month header and grid while paging, the note panel's slide, day
 * colours and note text, the Notes array with each day's marker depth, the description button's
 * slide and the day page it opens, and Escape. The constructor clicks CalendarBut, so every test
 * starts from the calendar grid.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class CalendarTests : SceneTest
{
	public CalendarTests()
	{
		Do("click CalendarBut");
	}

	/// <summary>
	/// Words.Months is zero-based: a December date reads Months[11], followed by a space and the
	/// year.
	/// </summary>
	static string Month(DateTime date)
	{
		return Words.Months[date.Month - 1] + " " + date.Year;
	}

	/// <summary>
	/// Checks the header text and that the first day's cell shows 1 and the last day's cell the
	/// month's length. It also checks that today's cell has select_field only while today's own
	/// month is shown.
	/// </summary>
	static void AssertGrid(DateTime month)
	{
		Assert.Equal(Month(month), Text("l_month"));
		DateTime first = new DateTime(month.Year, month.Month, 1);
		// A cell holds only a sprite and its click script, so the search goes on to the label on
		// its child.
		Assert.Equal("1", GameObject.Find(Cell(first)).GetComponentInChildren<UILabel>().text);
		Assert.Equal(DateTime.DaysInMonth(month.Year, month.Month).ToString(), GameObject.Find(Cell(first.AddMonths(1).AddDays(-1))).GetComponentInChildren<UILabel>().text);
		Assert.Equal(month.Month == Today.Month && month.Year == Today.Year ? "select_field" : "Date_field", Sprite(Cell(Today)).spriteName);
	}

	static string[] Notes()
	{
		return PlayerPrefsX.GetStringArray("Notes");
	}

	[Fact]
	public void TheGridShowsThisMonthFromMondayAndPagesAcrossYears()
	{
		AssertGrid(Today);
		// Twelve pages right must land on the same month a year on, which crosses the year end.
		for (int i = 0; i < 12; i++)
			Do("click RightBut");
		AssertGrid(Today.AddMonths(12));
		Do("click LeftBut");
		AssertGrid(Today.AddMonths(11));
		for (int i = 0; i < 11; i++)
			Do("click LeftBut");
		AssertGrid(Today);
	}

	[Fact]
	public void ComingBackAfterPagingStartsOnThisMonthAgain()
	{
		// Leaving by BackBut and coming back must show this month again, and paging must go on
		// from there.
		Do("click RightBut", "click RightBut", "click BackBut", "click CalendarBut");
		AssertGrid(Today);
		Do("click RightBut");
		AssertGrid(Today.AddMonths(1));
	}

	[Fact]
	public void TapsAndLongPressesShowTheDayAndItsNote()
	{
		DateTime a = new DateTime(Today.Year, Today.Month, Tappable(10));
		Do("hold " + Cell(a));
		Assert.Equal(new[] { 0f, -500f }, new[] { Position("NotePanel").x, Position("CalendarPanel").x });
		Assert.Equal(a.Day + " " + Month(a), Text("l_date"));
		Do("type Comment first", "click SaveNoteBut", "click ShowCalendarBut");
		Assert.Equal(new[] { 500f, 0f }, new[] { Position("NotePanel").x, Position("CalendarPanel").x });

		DateTime b = new DateTime(Today.Year, Today.Month, Tappable(20));
		Do("click " + Cell(b));
		Assert.Equal(b.Day + " " + Month(b), Text("l_date"));
		Assert.Equal("", Text("l_comment"));
		// The last tapped day's label is halfway from blue to red, which is RGBA(0.5, 0, 0.5, 1).
		Assert.Equal(Color.Lerp(Color.blue, Color.red, 0.5f), GameObject.Find(Cell(b)).GetComponentInChildren<UILabel>().color);

		Do("click " + Cell(a));
		// Tapping a puts b's label back to white and loads a's stored note into Comment.
		Assert.Equal(Color.white, GameObject.Find(Cell(b)).GetComponentInChildren<UILabel>().color);
		Assert.Equal("first", GameObject.Find("Comment").GetComponent<UIInput>().value);
		Do("click ShowNoteBut");
		Assert.Equal(0, Position("NotePanel").x);
		Assert.Equal(new[] { a.Day + " " + Month(a), "first" }, new[] { Text("l_date"), Text("l_comment") });

		DateTime next = a.AddMonths(1);
		Do("click ShowCalendarBut", "click RightBut", "click " + Cell(next));
		Assert.Equal(next.Day + " " + Month(next), Text("l_date"));
	}

	[Fact]
	public void NotesAreStoredMarkedKeptAndDeleted()
	{
		DateTime a = new DateTime(Today.Year, Today.Month, Tappable(10));
		DateTime b = new DateTime(Today.Year, Today.Month, Tappable(20));
		// A second save on the same day replaces its note. Saving b's empty comment adds nothing,
		// so Notes holds just one date and text pair.
		Do("hold " + Cell(a), "type Comment first", "click SaveNoteBut", "type Comment edited", "click SaveNoteBut");
		Do("hold " + Cell(b), "type Comment", "click SaveNoteBut");
		Assert.Equal(new[] { a.Day + " " + Month(a), "edited" }, Notes());
		Do("type Comment second", "click SaveNoteBut");
		// A day with a stored note raises its Note sprite from -1 to depth 30.
		Assert.Equal(new[] { 30, 30 }, new[] { Sprite("Note" + Cell(a)).depth, Sprite("Note" + Cell(b)).depth });

		Do("click ShowCalendarBut", "click BackBut", "click CalendarBut");
		// The rebuilt scene starts every marker at -1, so 30 here means the markers were restored
		// from the stored Notes.
		Assert.Equal(new[] { 30, 30 }, new[] { Sprite("Note" + Cell(a)).depth, Sprite("Note" + Cell(b)).depth });

		Do("hold " + Cell(a), "click DeleteNoteBut");
		Assert.Equal(new[] { b.Day + " " + Month(b), "second" }, Notes());
		Assert.Equal(new[] { -1, 30 }, new[] { Sprite("Note" + Cell(a)).depth, Sprite("Note" + Cell(b)).depth });

		// Deleting on a day without a note, and with no notes at all, keeps the rest and throws nothing.
		TextWriter error = Console.Error;
		// Debug.Log writes to Console.Error, and Engine.Call logs each exception a script throws,
		// so this writer collects any that are thrown.
		StringWriter log = new StringWriter();
		Console.SetError(log);
		Do("click DeleteNoteBut");
		Assert.Equal(new[] { b.Day + " " + Month(b), "second" }, Notes());
		// The second delete runs with no notes left at all.
		Do("hold " + Cell(b), "click DeleteNoteBut", "click DeleteNoteBut");
		Console.SetError(error);
		Assert.Empty(Notes());
		Assert.DoesNotContain("Exception", log.ToString());
	}

	[Fact]
	public void DescrButSlidesAndOpensTheChosenDay()
	{
		Assert.Equal(360, Position("DescrBut").x);
		Do("click DescrOnOffBut");
		Assert.Equal(163, Position("DescrBut").x);
		Do("click DescrOnOffBut");
		Assert.Equal(360, Position("DescrBut").x);
		// After leaving with the button out and coming back, one toggle again gives 163.
		Do("click DescrOnOffBut", "click BackBut", "click CalendarBut", "click DescrOnOffBut");
		Assert.Equal(163, Position("DescrBut").x);

		DateTime a = new DateTime(Today.Year, Today.Month, Tappable(10));
		Do("click " + Cell(a), "click DescrOnOffBut", "click DescrBut");
		Assert.Equal("day_description", Engine.loadedLevel);
		// The day page spells the month with CalendarDayClick.Months, not Words.Months.
		Assert.Equal(a.Day + " " + CalendarDayClick.Months[a.Month - 1] + " " + a.Year, Text("DateLabel"));
	}

	[Fact]
	public void ADecemberDayOpensInTheDayPage()
	{
		while (Text("l_month") != Words.Months[11] + " " + CalendarMain2.iYear)
			Do("click RightBut");
		DateTime december = new DateTime(CalendarMain2.iYear, 12, Tappable(10));
		Do("click " + Cell(december), "click DescrOnOffBut", "click DescrBut");
		Assert.Equal(december.Day + " " + CalendarDayClick.Months[11] + " " + december.Year, Text("DateLabel"));
	}

	[Fact]
	public void EscapeQuitsOrClosesTheNotePanel()
	{
		Do("hold " + Cell(new DateTime(Today.Year, Today.Month, 10)));
		// Held for 30 frames, past the clip that leaves for the menu.
		Engine.keysHeld.Add(KeyCode.Escape);
		for (int i = 0; i < 30; i++)
			Engine.Frame(0.02f);
		Engine.keysHeld.Clear();
		// GetKeyDown is true only on the first held frame, so this is one press: with the note
		// panel out, it loads main_scene and does not quit.
		Assert.False(Engine.quitRequested);
		Assert.True(CalendarRootScript.isMainScene);
		Assert.Equal("main_scene", Engine.loadedLevel);
		// On the grid alone, the single frame that the key command runs with Escape held is enough
		// to ask to quit.
		Do("click CalendarBut", "key Escape");
		Assert.True(Engine.quitRequested);
	}
}
