/*
 * Stand-in for the Unity engine's player loop, not Unity's code: it builds scenes by name, sends the
 * messages as Unity sends them (private methods included), runs fixed 1/60 s frames and prints what a
 * player would see or hear, one line each. The example drives it as the host.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>Where the printed lines go.</summary>
		public static Action<string> Print = Console.WriteLine;
		/// <summary>Set by Application.Quit.</summary>
		public static bool Quit;

		internal class Routine { public MonoBehaviour owner; public string name; public IEnumerator body; public int frame; public bool stopped; }
		internal class Invocation { public MonoBehaviour owner; public string name; public int frame; }

		/// <summary>The frame playing, or the last one played: frame N is at N/60 s.</summary>
		internal static int frame;
		internal static KeyCode? keyDown;
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> notStarted = new List<MonoBehaviour>();
		internal static readonly List<Invocation> invocations = new List<Invocation>();
		internal static readonly List<Routine> routines = new List<Routine>();
		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		static string levelToLoad;

		public static void Register(string scene, Action build) { scenes[scene] = build; }

		/// <summary>Forgets every object and the time, as a new start of the program does.</summary>
		public static void Reset()
		{
			objects.Clear(); notStarted.Clear(); invocations.Clear(); routines.Clear();
			frame = 0; keyDown = null; levelToLoad = null; Quit = false;
		}

		/// <summary>Drops every object that is not kept and builds the scene.</summary>
		public static void Load(string scene)
		{
			objects.RemoveAll(o => !o.kept);
			notStarted.RemoveAll(b => !b.gameObject.kept);
			invocations.RemoveAll(i => !i.owner.gameObject.kept);
			routines.RemoveAll(r => !r.owner.gameObject.kept);
			Print("scene " + scene);
			scenes[scene]();
		}

		internal static void LoadLevel(string scene)
		{
			if (!scenes.ContainsKey(scene)) throw new ArgumentException("no scene is named " + scene);
			levelToLoad = scene;
		}

		/// <summary>The newest object of that name, active or not.</summary>
		public static GameObject Find(string name) { return objects.FindLast(o => o.name == name); }

		/// <summary>One frame: Start of new components, Update, due Invokes, coroutines, then a pending load.</summary>
		public static void Frame(KeyCode? key = null)
		{
			frame++;
			keyDown = key;
			StartNew();
			foreach (var o in objects.ToArray())
				foreach (var c in o.components.ToArray())
					if (c is MonoBehaviour b && !notStarted.Contains(b) && o.activeInHierarchy) Call(b, "Update");
			foreach (var i in invocations.ToArray())
				if (i.frame <= frame && invocations.Remove(i)) Call(i.owner, i.name);
			foreach (var r in routines.ToArray())
				if (r.frame < frame && !r.stopped) Step(r);
			keyDown = null;
			if (levelToLoad != null) { string scene = levelToLoad; levelToLoad = null; Load(scene); }
		}

		/// <summary>Start for the new components of active objects, which Unity runs before input and Update.</summary>
		public static void StartNew()
		{
			foreach (var b in notStarted.ToArray())
				if (b.gameObject.activeInHierarchy) { notStarted.Remove(b); Call(b, "Start"); }
		}

		public static void Run(float seconds)
		{
			for (int i = (int)Math.Round(seconds * 60); i > 0 && !Quit; i--) Frame();
		}

		/// <summary>A touch on the object: OnMouseDown on each of its scripts.</summary>
		public static void Tap(GameObject o)
		{
			foreach (var c in o.components.ToArray())
				if (c is MonoBehaviour b) Call(b, "OnMouseDown");
		}

		/// <summary>Calls the method if the script has it; an exception is printed, as Unity logs it, and play goes on.</summary>
		internal static bool Call(object target, string method)
		{
			MethodInfo m = Method(target, method);
			if (m == null) return false;
			try { m.Invoke(target, null); }
			catch (TargetInvocationException e) { Print("error " + e.InnerException.Message); }
			return true;
		}

		internal static void StartRoutine(MonoBehaviour owner, string name)
		{
			var r = new Routine { owner = owner, name = name, body = (IEnumerator)Method(owner, name).Invoke(owner, null), frame = frame };
			routines.Add(r);
			Step(r);
		}

		/// <summary>The script's method of that name with no parameters, private included.</summary>
		static MethodInfo Method(object target, string name)
		{
			return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
		}

		internal static void StopRoutine(MonoBehaviour owner, string name)
		{
			foreach (var r in routines.FindAll(r => r.owner == owner && r.name == name)) { r.stopped = true; routines.Remove(r); }
		}

		static void Step(Routine r)
		{
			bool more = false;
			try { more = r.body.MoveNext(); }
			catch (Exception e) { Print("error " + e.Message); }
			if (!more || r.stopped) routines.Remove(r);
		}
	}
}
