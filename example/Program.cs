/*
 * The start: it plays the host's part. It builds the first scene and then reads commands from standard
 * input, one a line, until input ends or the game quits:
 *   tap NAME, send NAME METHOD, escape, wait SECONDS, show NAME, screen HEIGHT
 */
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		Launch();
		string line;
		while (!Engine.Quit && (line = Console.ReadLine()) != null) Command(line);
	}

	/// <summary>Registers the scenes, builds the first one and plays its first frame.</summary>
	public static void Launch()
	{
		Scenes.Register();
		Engine.Load("first");
		Engine.Frame();
	}

	public static void Command(string line)
	{
		string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0) return;
		GameObject o = w.Length > 1 ? Engine.Find(w[1]) : null;
		switch (w[0])
		{
		case "wait": Engine.Run(float.Parse(w[1], CultureInfo.InvariantCulture)); return;
		case "escape": Engine.Frame(KeyCode.Escape); return;
		case "screen": Screen.height = int.Parse(w[1]); return;
		case "tap": case "send": case "show":
			if (o == null) { Engine.Print("no object " + w[1]); return; }
			// A touch or a message comes after the Start of what the last frame loaded.
			if (w[0] != "show") Engine.StartNew();
			if (w[0] == "tap") { if (o.activeInHierarchy) Engine.Tap(o); }
			else if (w[0] == "send") o.SendMessage(w[2]);
			else Engine.Print(Show(o));
			return;
		}
		Engine.Print("commands: tap NAME, send NAME METHOD, escape, wait SECONDS, show NAME, screen HEIGHT");
	}

	static string Show(GameObject o)
	{
		Transform t = o.transform;
		string s = o.name + " active=" + o.activeInHierarchy + " position=" + V(t.position) + " scale=" + V(t.localScale)
			+ " rotation=" + V(t.localRotation.eulerAngles);
		Renderer r = o.GetComponent<Renderer>();
		if (r is SpriteRenderer sr) s += " renderer=" + r.enabled + " colour=" + C(sr.color) + " sprite=" + sr.sprite?.name;
		else if (r != null) s += " renderer=" + r.enabled + " colour=" + C(r.material.color) + " tint=" + C(r.material.GetColor("_TintColor"));
		Animator a = o.GetComponent<Animator>();
		if (a != null) s += string.Concat(a.integers.Select(p => " " + p.Key + "=" + p.Value));
		ParticleSystem ps = o.GetComponent<ParticleSystem>();
		if (ps != null) s += " maxParticles=" + ps.maxParticles;
		return s;
	}

	static string V(Vector3 v) { return string.Format(CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##})", v.x, v.y, v.z); }
	static string C(Color c) { return string.Format(CultureInfo.InvariantCulture, "({0:0.###}, {1:0.###}, {2:0.###}, {3:0.###})", c.r, c.g, c.b, c.a); }
}
