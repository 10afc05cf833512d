/*
 * Stand-in for Unity's static services, not Unity's code: Time, Input, Application, PlayerPrefs (a small
 * text file, one key a line), Resources (a clip named by its path: no audio ships), Random, Screen and
 * Debug. What a player would see is printed: `url URL`, `quit`, `log TEXT`.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime { get { return 1f / 60; } }
		public static float time { get { return Engine.frame / 60f; } }
	}

	public enum KeyCode { Escape }

	public static class Input
	{
		/// <summary>True during the one frame the key went down in.</summary>
		public static bool GetKeyDown(KeyCode key) { return Engine.keyDown == key; }
	}

	public enum SystemLanguage { English, French, Italian, Portuguese, Russian, Spanish, Ukrainian, Unknown }

	public static class Application
	{
		/// <summary>The language of the process's culture (LANG), Unknown for one not listed.</summary>
		public static SystemLanguage systemLanguage
		{
			get
			{
				string language = CultureInfo.CurrentCulture.EnglishName.Split(" (")[0];
				return Enum.TryParse(language, out SystemLanguage l) ? l : SystemLanguage.Unknown;
			}
		}

		/// <summary>The scene is built at the end of the frame.</summary>
		public static void LoadLevel(string name) { Engine.LoadLevel(name); }

		public static void Quit() { Engine.Print("quit"); Engine.Quit = true; }

		public static void OpenURL(string url) { Engine.Print("url " + url); }
	}

	public static class PlayerPrefs
	{
		/// <summary>The file that keeps the values, in the working directory unless pointed elsewhere.</summary>
		public static string path = "PlayerPrefs.txt";

		static Dictionary<string, string> Read()
		{
			if (!File.Exists(path)) return new Dictionary<string, string>();
			return File.ReadAllLines(path).Select(l => l.Split('=', 2)).ToDictionary(p => p[0], p => p[1]);
		}

		static void Set(string key, string value)
		{
			var values = Read();
			values[key] = value;
			File.WriteAllLines(path, values.Select(p => p.Key + "=" + p.Value));
		}

		public static bool HasKey(string key) { return Read().ContainsKey(key); }
		public static int GetInt(string key) { return Read().TryGetValue(key, out string v) ? int.Parse(v, CultureInfo.InvariantCulture) : 0; }
		public static void SetInt(string key, int value) { Set(key, value.ToString(CultureInfo.InvariantCulture)); }
		public static float GetFloat(string key) { return Read().TryGetValue(key, out string v) ? float.Parse(v, CultureInfo.InvariantCulture) : 0; }
		public static void SetFloat(string key, float value) { Set(key, value.ToString("R", CultureInfo.InvariantCulture)); }
	}

	public static class Resources
	{
		public static Object Load(string path) { return new AudioClip { name = path }; }
		public static Object Load(string path, Type systemTypeInstance) { return Load(path); }
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();
		public static float Range(float min, float max) { return min + (float)random.NextDouble() * (max - min); }
	}

	public static class Screen
	{
		/// <summary>Set by the host; 720 unless told otherwise.</summary>
		public static int height { get; set; } = 720;
	}

	public static class Debug
	{
		public static void Log(object message) { Engine.Print("log " + message); }
	}
}
