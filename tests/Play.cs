/*
 * Each test plays the example's own scenes through the engine stand-in. Between tests the engine, the
 * scripts' statics, RoomManager and PlayerPrefs (a file of the test's own) start afresh; the lines the
 * game prints are kept for the test to read.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Play : IDisposable
{
	protected readonly List<string> lines = new List<string>();
	readonly string prefs = Path.GetTempFileName();

	protected Play()
	{
		File.Delete(prefs);
		PlayerPrefs.path = prefs;
		Engine.Print = lines.Add;
		CultureInfo.CurrentCulture = new CultureInfo("en-US");
		Screen.height = 720;
	}

	/// <summary>A start of the program: everything but PlayerPrefs is new.</summary>
	protected void Launch()
	{
		Engine.Reset();
		RoomManager.Inst = new RoomManager();
		Btn_control_Script.ling = 2;
		sound_Script.m_Time = 0;
		WalkStops(false);
		Program.Launch();
	}

	/// <summary>Launches and plays into the title screen.</summary>
	protected void Title()
	{
		Launch();
		Run("wait 4.1");
	}

	/// <summary>Launches and goes through the title screen into the house.</summary>
	protected void ToDom()
	{
		Title();
		Run("send kid load_dom", "wait 5");
		Assert.Contains("scene dom", lines);
	}

	/// <summary>Plays the example's commands and gives what they printed; an error in a script fails the test.</summary>
	protected List<string> Run(params string[] commands)
	{
		int from = lines.Count;
		foreach (string c in commands) Program.Command(c);
		List<string> said = lines.Skip(from).ToList();
		Assert.DoesNotContain(said, l => l.StartsWith("error"));
		return said;
	}

	/// <summary>Sets every room script's static walk_stop.</summary>
	protected static void WalkStops(bool value)
	{
		foreach (Type t in typeof(Btn_control_Script).Assembly.GetTypes()) t.GetField("walk_stop")?.SetValue(null, value);
	}

	protected string Show(string name) { return Run("show " + name).Single(); }

	public void Dispose()
	{
		File.Delete(prefs);
		Engine.Print = Console.WriteLine;
	}
}
