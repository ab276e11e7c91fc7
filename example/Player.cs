// The host's part, as Unity's player and NGUI play it: loads main_scene, takes one command a line
// from standard input (click, hold, type, key), runs about a second of frames after each and
// prints what changed on screen, until the input ends or the scripts quit.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using UnityEngine;

public static class Player
{
	const float FrameTime = 0.02f;
	static Dictionary<string, string> built = new Dictionary<string, string>();
	static Dictionary<string, string> shown = new Dictionary<string, string>();

	static void Main()
	{
		Console.OutputEncoding = new UTF8Encoding(false);
		Print(Start());
		string line;
		while (!Engine.quitRequested && (line = Console.ReadLine()) != null)
			if (line.Trim() != string.Empty)
				Print(Do(line));
	}

	static void Print(List<string> lines)
	{
		foreach (string line in lines)
			Console.WriteLine(line);
	}

	public static List<string> Start()
	{
		Scenes.Register(() => built = State());
		Engine.quitRequested = false;
		Application.LoadLevel("main_scene");
		return Settle();
	}

	/// <summary>
	/// "click NAME", "hold NAME", "type NAME TEXT" or "key KEY"; gives the lines to print.
	/// </summary>
	public static List<string> Do(string command)
	{
		string[] words = command.Trim().Split(' ', 3);
		GameObject target = words.Length > 1 ? GameObject.Find(words[1]) : null;
		KeyCode key;
		if (words[0] == "key" && words.Length == 2 && Enum.TryParse(words[1], out key))
		{
			Engine.keysHeld.Add(key);
			Run(FrameTime);
			Engine.keysHeld.Clear();
		}
		else if (target != null && (words[0] == "click" || words[0] == "hold"))
		{
			target.SendMessage("OnPress", true);
			if (words[0] == "hold")
				Run(0.3f);
			target.SendMessage("OnPress", false);
			target.SendMessage("OnClick");
		}
		else if (target != null && words[0] == "type" && target.GetComponent<UIInput>() != null)
			target.GetComponent<UIInput>().value = words.Length > 2 ? words[2] : string.Empty;
		else if (target != null && words[0] == "type" && target.GetComponent<UILabel>() != null)
			target.GetComponent<UILabel>().text = words.Length > 2 ? words[2] : string.Empty;
		else
			return new List<string> { "cannot " + command.Trim() };
		return Settle();
	}

	static void Run(float seconds)
	{
		for (float t = 0; t < seconds - FrameTime / 2 && !Engine.quitRequested; t += FrameTime)
			Engine.Frame(FrameTime);
	}

	/// <summary>
	/// Runs a second, then tells each change since the last command; after a scene load, each
	/// change from the scene as it was built, so every label with text among them.
	/// </summary>
	static List<string> Settle()
	{
		int levelsLoaded = Engine.levelsLoaded;
		Run(1);
		List<string> lines = new List<string>();
		if (Engine.levelsLoaded != levelsLoaded)
		{
			lines.Add("scene " + Engine.loadedLevel);
			shown = built;
		}
		Dictionary<string, string> state = State();
		foreach (KeyValuePair<string, string> pair in state)
			if (!shown.ContainsKey(pair.Key) || shown[pair.Key] != pair.Value)
				lines.Add(pair.Key + " " + pair.Value);
		shown = state;
		return lines;
	}

	static Dictionary<string, string> State()
	{
		Dictionary<string, string> state = new Dictionary<string, string>();
		foreach (GameObject o in Engine.sceneObjects)
		{
			Vector3 position = o.transform.localPosition;
			state[o.name + " position"] = string.Format(CultureInfo.InvariantCulture, "({0}, {1})", position.x, position.y);
			UIWidget widget = o.GetComponent<UIWidget>();
			if (widget is UILabel)
				state[o.name + " text"] = "\"" + ((UILabel)widget).text + "\"";
			if (widget is UISprite)
				state[o.name + " sprite"] = ((UISprite)widget).spriteName;
			if (widget != null)
			{
				state[o.name + " color"] = widget.color.ToString();
				state[o.name + " depth"] = widget.depth.ToString();
			}
		}
		return state;
	}
}
