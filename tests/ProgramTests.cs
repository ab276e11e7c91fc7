/*
 * Runs the built example as a separate dotnet process on each call, with the language taken from
 * LANG and PlayerPrefs from the file named by PLAYERPREFS_FILE. Play sends the commands on
 * standard input and returns everything the program printed, which the tests search for label
 * lines.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

/// <summary>
/// The example started as a user starts it, each run a program of its own, so its language and
/// its PlayerPrefs come from its environment.
/// </summary>
public class ProgramTests
{
	static string Play(string lang, string prefs, params string[] commands)
	{
		ProcessStartInfo start = new ProcessStartInfo("dotnet", "\"" + Path.Combine(AppContext.BaseDirectory, "example.dll") + "\"")
		{
			RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true
		};
		// These are removed so LC_ALL and LC_MESSAGES cannot override LANG in the child's
		// environment.
		start.Environment.Remove("LC_ALL");
		start.Environment.Remove("LC_MESSAGES");
		start.Environment["LANG"] = lang;
		start.Environment["PLAYERPREFS_FILE"] = prefs;
		using (Process program = Process.Start(start))
		{
			// Standard error is read asynchronously and dropped, so the child cannot block on a
			// full error pipe while stdout is being read.
			program.ErrorDataReceived += (sender, e) => { };
			program.BeginErrorReadLine();
			program.StandardInput.Write(string.Join("\n", commands));
			// Closing input marks the end of the commands.
			program.StandardInput.Close();
			string output = program.StandardOutput.ReadToEnd();
			program.WaitForExit();
			return output;
		}
	}

	/// <summary>
	/// it_IT expects the English caption, and zh_TW expects the same caption as zh_CN.
	/// </summary>
	[Theory]
	[InlineData("en_US.UTF-8", "FOR WOMEN ONLY")]
	[InlineData("ru_RU.UTF-8", "ТОЛЬКО ДЛЯ ЖЕНЩИН")]
	[InlineData("de_DE.UTF-8", "NUR FÜR FRAUEN")]
	[InlineData("fr_FR.UTF-8", "POUR LES FEMMES SEULEMENT")]
	[InlineData("zh_CN.UTF-8", "只适合妇女")]
	[InlineData("zh_TW.UTF-8", "只适合妇女")]
	[InlineData("ko_KR.UTF-8", "여성 전용")]
	[InlineData("ja_JP.UTF-8", "女性向けだけ")]
	[InlineData("it_IT.UTF-8", "FOR WOMEN ONLY")]
	public void TheSystemLanguageGivesTheCaptions(string lang, string caption)
	{
		string prefs = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");
		string output = Play(lang, prefs, "click NotesBut");
		File.Delete(prefs);
		Assert.Contains("LabelTOP text \"" + caption + "\"", output);
		// For Russian, the month names in both date lines are checked in the genitive.
		if (lang.StartsWith("ru"))
		{
			string[] genitive = "Января Февраля Марта Апреля Мая Июня Июля Августа Сентября Октября Ноября Декабря".Split(' ');
			string date = DateTime.Now.Day + " " + genitive[DateTime.Now.Month - 1] + " " + DateTime.Now.Year;
			Assert.Contains("PanelMidDate text \"Сегодня: " + date + ", ", output);
			Assert.Contains("DateLabel text \"" + date + "\"", output);
		}
	}

	[Fact]
	public void NotesAndMarkersAreThereWhenTheProgramStartsAgain()
	{
		string prefs = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");
		string cell = SceneTest.Cell(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1));
		// The first run writes a comment for the month's first day into a fresh file. The second
		// run only opens that cell, so the note marker and text must come from the file.
		Play("en_US.UTF-8", prefs, "click CalendarBut", "hold " + cell, "type Comment kept", "click SaveNoteBut");
		string output = Play("en_US.UTF-8", prefs, "click CalendarBut", "hold " + cell);
		File.Delete(prefs);
		Assert.Contains("Note" + cell + " depth 30", output);
		Assert.Contains("l_comment text \"kept\"", output);
	}
}
