// Stand-in for Unity's value types and static services (written here from the scripts' calls,
// not Unity's code): positions, colours, keys, the system language, scene loading and the log.
using System;
using System.Globalization;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x;
		public float y;

		public Vector3(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color white { get { return new Color(1, 1, 1, 1); } }
		public static Color gray { get { return new Color(0.5f, 0.5f, 0.5f, 1); } }
		public static Color blue { get { return new Color(0, 0, 1, 1); } }
		public static Color red { get { return new Color(1, 0, 0, 1); } }
		public static Color yellow { get { return new Color(1, 1, 0, 1); } }

		public static Color Lerp(Color a, Color b, float t)
		{
			t = Math.Clamp(t, 0, 1);
			return new Color(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t, a.a + (b.a - a.a) * t);
		}

		public static bool operator ==(Color lhs, Color rhs)
		{
			return lhs.r == rhs.r && lhs.g == rhs.g && lhs.b == rhs.b && lhs.a == rhs.a;
		}

		public static bool operator !=(Color lhs, Color rhs)
		{
			return !(lhs == rhs);
		}

		public override bool Equals(object other)
		{
			return other is Color color && this == color;
		}

		public override int GetHashCode()
		{
			return HashCode.Combine(r, g, b, a);
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
		}
	}

	public enum KeyCode
	{
		Escape
	}

	public enum SystemLanguage
	{
		Chinese, ChineseSimplified, ChineseTraditional, English, French, German, Japanese, Korean, Russian
	}

	public static class Input
	{
		/// <summary>
		/// True on the frame the key goes down, not on the frames it is held after that.
		/// </summary>
		public static bool GetKeyDown(KeyCode key)
		{
			return Engine.keysHeld.Contains(key) && !Engine.keysHeldLastFrame.Contains(key);
		}
	}

	public static class Application
	{
		/// <summary>
		/// From the current UI culture (LANG on this machine); English for any language without
		/// its own value here. Chinese comes as its simplified or traditional variant, as the
		/// platforms report it.
		/// </summary>
		public static SystemLanguage systemLanguage
		{
			get
			{
				switch (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName)
				{
					case "ru": return SystemLanguage.Russian;
					case "de": return SystemLanguage.German;
					case "fr": return SystemLanguage.French;
					case "zh": return CultureInfo.CurrentUICulture.Parent.Name == "zh-Hant" ? SystemLanguage.ChineseTraditional : SystemLanguage.ChineseSimplified;
					case "ko": return SystemLanguage.Korean;
					case "ja": return SystemLanguage.Japanese;
					default: return SystemLanguage.English;
				}
			}
		}

		public static void LoadLevel(string name)
		{
			Engine.levelToLoad = name;
		}

		public static void Quit()
		{
			Engine.quitRequested = true;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.Error.WriteLine(message);
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}
}
