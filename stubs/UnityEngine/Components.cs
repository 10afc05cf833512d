/*
 * Stand-in for Unity's rendering, animation and audio components, not Unity's code: they hold the state
 * the scripts set, draw nothing and play nothing, and print what a player would hear (`sound CLIP`,
 * `sound stop`) and each change of an Animator integer (`anim OBJECT PARAM=VALUE`).
 */
using System.Collections.Generic;

namespace UnityEngine
{
	public class Renderer : Component
	{
		Material shared;
		public bool enabled { get; set; } = true;
		public Material material { get { return shared ?? (shared = new Material()); } }
		public string sortingLayerName { get; set; }
		public int sortingOrder { get; set; }
	}

	public class SpriteRenderer : Renderer
	{
		public Color color { get; set; } = new Color(1, 1, 1, 1);
		public Sprite sprite { get; set; }
	}

	public class Material : Object
	{
		readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();
		public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
		public void SetColor(string name, Color value) { colors[name] = value; }
		/// <summary>White where the colour was never set.</summary>
		public Color GetColor(string name) { return colors.TryGetValue(name, out Color c) ? c : new Color(1, 1, 1, 1); }
	}

	public class ParticleSystem : Component
	{
		public int maxParticles { get; set; }
	}

	public class Animator : Component
	{
		internal readonly SortedDictionary<string, int> integers = new SortedDictionary<string, int>();

		public int GetInteger(string name) { return integers.TryGetValue(name, out int v) ? v : 0; }

		public void SetInteger(string name, int value)
		{
			if (GetInteger(name) != value) Engine.Print("anim " + gameObject.name + " " + name + "=" + value);
			integers[name] = value;
		}
	}

	public class AudioSource : Component
	{
		public void PlayOneShot(AudioClip clip) { Engine.Print("sound " + clip.name); }
		public void Stop() { Engine.Print("sound stop"); }
	}

	public class AudioClip : Object { }

	public class Sprite : Object { }
}
