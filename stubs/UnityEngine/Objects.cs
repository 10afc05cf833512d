/*
 * Stand-in for Unity's objects, not Unity's code: Object, GameObject, Component, Transform,
 * RectTransform and MonoBehaviour, with only the members that the scripts and the example use.
 */
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }

		/// <summary>Keeps the object (or the component's object) when another scene loads.</summary>
		public static void DontDestroyOnLoad(Object target)
		{
			((target as Component)?.gameObject ?? (GameObject)target).kept = true;
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool kept;
		bool active = true;

		public Transform transform { get; private set; }

		public GameObject(string name)
		{
			this.name = name;
			AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		/// <summary>Active itself and under an active parent.</summary>
		public bool activeInHierarchy
		{
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value) { active = value; }

		/// <summary>Adds the component; a script gets Awake at once and Start at the next frame.</summary>
		public T AddComponent<T>() where T : Component, new()
		{
			var c = new T { gameObject = this };
			if (c is Transform t) { components.Remove(transform); transform = t; }
			components.Add(c);
			if (c is MonoBehaviour b) { Engine.notStarted.Add(b); Engine.Call(b, "Awake"); }
			return c;
		}

		public T GetComponent<T>() where T : Component { return (T)components.Find(c => c is T); }

		public Renderer renderer { get { return GetComponent<Renderer>(); } }

		/// <summary>Calls the method on every script of an active object, as an animation event or a UI button does.</summary>
		public void SendMessage(string methodName)
		{
			bool received = false;
			if (activeInHierarchy)
				foreach (var c in components.ToArray())
					if (c is MonoBehaviour b) received |= Engine.Call(b, methodName);
			if (!received) Engine.Print("error SendMessage " + methodName + " has no receiver");
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public ParticleSystem particleSystem { get { return GetComponent<ParticleSystem>(); } }
	}

	public class Transform : Component
	{
		public Transform parent { get; set; }
		public Vector3 localPosition { get; set; }
		public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);
		public Quaternion localRotation { get; set; }

		/// <summary>The world position: the parent's position plus the local one.</summary>
		public Vector3 position
		{
			get
			{
				Vector3 p = parent == null ? new Vector3(0, 0, 0) : parent.position;
				return new Vector3(p.x + localPosition.x, p.y + localPosition.y, p.z + localPosition.z);
			}
			set
			{
				Vector3 p = parent == null ? new Vector3(0, 0, 0) : parent.position;
				localPosition = new Vector3(value.x - p.x, value.y - p.y, value.z - p.z);
			}
		}
	}

	public class RectTransform : Transform { }

	public class MonoBehaviour : Component
	{
		/// <summary>Static, as in Unity, so a static method may print too.</summary>
		public static void print(object message) { Debug.Log(message); }

		/// <summary>Calls the method by name after the delay in seconds.</summary>
		public void Invoke(string methodName, float time)
		{
			Engine.invocations.Add(new Engine.Invocation { owner = this, name = methodName, frame = Engine.frame + (int)Math.Round(time * 60) });
		}

		/// <summary>Runs the coroutine at once to its first yield, then a step each frame.</summary>
		public void StartCoroutine(string methodName) { Engine.StartRoutine(this, methodName); }

		public void StopCoroutine(string methodName) { Engine.StopRoutine(this, methodName); }
	}
}
