// The three scenes, laid out in code as shared/scenes.md gives them: just the objects that the
// scripts look up, under those names, with their scripts, tags, clips and widget fields, created
// in the order that the engine calls their Awake and Start.
using UnityEngine;

public static class Scenes
{
	/// <summary>
	/// Each clip lasts 0.4 s, so at 0.02 s frames its end comes about 20 frames after Play, inside
	/// the one second of frames each command runs.
	/// </summary>
	const float ClipLength = 0.4f;
	/// <summary>
	/// Indexed by column - 1, so column 1 is Mon. These names head the grid (Mon0 to Sun0) and name
	/// the cell labels.
	/// </summary>
	static readonly string[] DayNames = { "Mon", "Tue", "Wed", "Thu", "Fri", "Sat", "Sun" };

	/// <summary>
	/// Registers the three scenes with the engine; built is called once each is laid out.
	/// </summary>
	public static void Register(System.Action built)
	{
		// Engine.Load runs each builder after clearing the old objects and before any Awake or
		// Start. So built captures the scene exactly as laid out here, which Player keeps as the
		// base for telling changes after a load.
		Engine.RegisterScene("main_scene", () => { MainScene(); built(); });
		Engine.RegisterScene("calendar", () => { Calendar(); built(); });
		Engine.RegisterScene("day_description", () => { DayDescription(); built(); });
	}

	/// <summary>
	/// Every object starts at local y 0, and only the two side panels set x. The tag is what
	/// FindGameObjectsWithTag groups the calendar's cells, labels and notes by.
	/// </summary>
	static GameObject Object(string name, GameObject parent = null, float x = 0, string tag = "Untagged")
	{
		GameObject o = new GameObject(name) { tag = tag };
		o.transform.localPosition = new Vector3(x, 0);
		if (parent != null)
			o.transform.parent = parent.transform;
		return o;
	}

	static T Add<T>(string name, GameObject parent = null) where T : Component, new()
	{
		return Object(name, parent).AddComponent<T>();
	}

	static void Labels(GameObject parent, params string[] names)
	{
		foreach (string name in names)
			Add<UILabel>(name, parent);
	}

	/// <summary>
	/// UISprite goes on first, so GetComponent&lt;UIWidget&gt; finds the sprite and SendMessage
	/// reaches it before T.
	/// </summary>
	static void Sprite<T>(string name) where T : Component, new()
	{
		GameObject o = Object(name);
		o.AddComponent<UISprite>();
		o.AddComponent<T>();
	}

	/// <summary>
	/// Words, then BG with its clips, each pair a clip and the method its end calls (or null).
	/// </summary>
	static void Root<T>(params string[] clips) where T : Component, new()
	{
		// Words is the first object in every scene built through Root, so its Awake and Start run
		// before any other script's.
		Add<Words>("Words");
		GameObject bg = Object("BG");
		Animation animation = bg.AddComponent<Animation>();
		// Clips come in pairs of a name and an end method. MainScene's eight strings make four
		// clips: MainLoad ends with no call, and MainOUTcalendar ends in toCalendar.
		for (int i = 0; i < clips.Length; i += 2)
			animation.AddClip(clips[i], ClipLength, clips[i + 1]);
		// The root script shares BG with the Animation, so the message a clip's end sends reaches
		// it.
		bg.AddComponent<T>();
	}

	static void SavedLabel(string name, GameObject parent = null)
	{
		GameObject o = Object(name, parent);
		o.AddComponent<UILabel>();
		o.AddComponent<Animation>().AddClip("SavedLabel", ClipLength, null);
	}

	static void MainScene()
	{
		Root<MainRootScript>("MainLoad", null, "MainOUTcalendar", "toCalendar", "MainOUTdayDescr", "toDayDescr", "MainExit", "toExit");
		GameObject panelMid = Object("PanelMid");
		panelMid.AddComponent<PanelMidLabelScript>();
		Labels(panelMid, "LabelTOP", "LabelCalendar", "LabelExit", "LabelNotes", "LabelPersonal", "LabelPD", "CycleTimeLabel",
			"CycleDayLabel", "FirstDayLabel", "DurationTimeLabel", "DurationDayLabel", "SaveLabel");
		Add<UILabel>("PanelMidDate").gameObject.AddComponent<PanelMidDate>();
		Add<CalendarButClick>("CalendarBut");
		Add<NotesButClick>("NotesBut");
		Add<ExitButClick>("ExitBut");
		Add<PersonalDataButClick>("PersonalBut");
		Add<HelpButClick>("HelpBut");
		Object("HelpRoot");

		GameObject panel = Object("PanelPersonalData", null, -700);
		panel.AddComponent<PersonalDataLoadScript>();
		Labels(panel, "DayLabel", "MonthLabel", "YearLabel", "CycleLabel", "DurationLabel");
		// Two buttons per field, from ddTopBut and ddBotBut to durBotBut.
		foreach (string field in new[] { "dd", "mm", "yy", "ccl", "dur" })
		{
			Add<UpDownButScript>(field + "TopBut", panel);
			Add<UpDownButScript>(field + "BotBut", panel);
		}
		// These lookups run after the labels exist and before any Awake, so the save script has
		// all five labels from its first call.
		PersonalDataSaveClick save = Add<PersonalDataSaveClick>("PDSaveBut", panel);
		save.dayLabel = GameObject.Find("DayLabel").GetComponent<UILabel>();
		save.monthLabel = GameObject.Find("MonthLabel").GetComponent<UILabel>();
		save.yearLabel = GameObject.Find("YearLabel").GetComponent<UILabel>();
		save.cycleLabel = GameObject.Find("CycleLabel").GetComponent<UILabel>();
		save.durLabel = GameObject.Find("DurationLabel").GetComponent<UILabel>();
	}

	static void Calendar()
	{
		Root<CalendarRootScript>("CalendarOUTmain", "toMenu", "CalendarOUTdayDescr", "toDayDescr");
		GameObject panel = Object("CalendarPanel");
		panel.AddComponent<CalendarMain2>();
		Add<UILabel>("l_month", panel);
		foreach (string day in DayNames)
			Add<UILabel>(day + "0", panel);
		// Six rows of seven cells make 42. Row 3, column 5 gives cell 3_5 (dayButton), its label
		// Fri3 (dayLabel) and the note sprite Note3_5 (labelNote).
		for (int row = 1; row < 7; row++)
			for (int column = 1; column < 8; column++)
			{
				GameObject cell = Object(row + "_" + column, panel, 0, "dayButton");
				cell.AddComponent<UISprite>().spriteName = "Date_field";
				cell.AddComponent<CalendarDayClick>();
				GameObject label = Object(DayNames[column - 1] + row, cell, 0, "dayLabel");
				label.AddComponent<UILabel>();
				// Depth -1 is the no-note state the tests expect, and a day with a stored note
				// shows 30.
				Object("Note" + row + "_" + column, label, 0, "labelNote").AddComponent<UISprite>().depth = -1;
			}
		Add<LeftButClick>("LeftBut", panel);
		Add<RightButClick>("RightBut", panel);
		Add<BackButClick>("BackBut", panel);
		Add<show_note>("ShowNoteBut", panel);
		Add<DescrButOnOff>("DescrOnOffBut", panel);
		Add<DescrButClick>("DescrBut", panel);

		// NotePanel starts at x 500; the tests expect it at 0 while a day is held and back at 500
		// after ShowCalendarBut.
		GameObject notePanel = Object("NotePanel", null, 500);
		Labels(notePanel, "l_your_note", "l_date", "l_comment");
		// l_comment must exist before this Find, and after it each value set on Comment is copied
		// into l_comment's text.
		Add<UIInput>("Comment", notePanel).label = GameObject.Find("l_comment").GetComponent<UILabel>();
		SavedLabel("SaveLabel", notePanel);
		SavedLabel("DeletedLabel", notePanel);
		Add<showSavedLabel>("SaveNoteBut", notePanel);
		Add<remove_note>("DeleteNoteBut", notePanel);
		Add<show_calendar>("ShowCalendarBut", notePanel);
	}

	static void DayDescription()
	{
		Root<DayDescrRootScript>("DayDescrLoad", null, "DayDescrOUTmenu", "toMenu", "DayDescrOUTcalendar", "toCalendar");
		Labels(null, "BackButLabel", "CalendarButLabel", "SaveButLabel");
		SavedLabel("SaveLabel");
		Labels(null, "NoteLabel", "SymptomsLabel", "MoodLabel", "OtherLabel", "LabelTop", "LabelBot");
		// The "00" format gives Item01Label to Item10Label, and the next loop adds Item101Label to
		// Item113Label.
		for (int i = 1; i < 11; i++)
			Add<UILabel>("Item" + i.ToString("00") + "Label");
		for (int i = 101; i < 114; i++)
			Add<UILabel>("Item" + i + "Label");
		Labels(null, "TempDLabel", "WeightDLabel", "DateLabel", "CommentLabel", "TempLabel", "WeightLabel");
		foreach (string tab in new[] { "MoodBut", "NoteBut", "OtherBut", "SymptomsBut" })
			Sprite<PanelTabsButClick>(tab);
		Add<PanelTabsButClick>("LeftBut");
		Add<PanelTabsButClick>("RightBut");
		Object("ScrollViewRoot");
		for (int i = 1; i < 14; i++)
			Sprite<MoodIconButClick>("Mood" + i + "_1");
		// Ten symptoms at three levels each give 30 sprites, Symp1_1 to Symp10_3.
		for (int i = 1; i < 11; i++)
			for (int level = 1; level < 4; level++)
				Sprite<SympIconButClick>("Symp" + i + "_" + level);
		Add<DayDescrSaveButClick>("SaveBut");
		Add<DayDescrBackButClick>("MenuBut");
		Add<DayDescrCalendarButClick>("CalendarBut");
	}
}
