/*
 * The scenes, as the editor lays them out: each builder makes the named objects with the game's
 * scripts and their Inspector wiring. Objects made first start first.
 */
using System;
using System.Linq;
using UnityEngine;
using B = Btn_control_Script.ButtonType;

public static class Scenes
{
	/// <summary>
	/// Engine.Load calls a builder by name after dropping unkept objects, so every scene that
	/// LoadLevel is given must be registered here.
	/// </summary>
	public static void Register()
	{
		Engine.Register("first", First);
		Engine.Register("Startscene", Startscene);
		Engine.Register("dom", Dom);
		Engine.Register("outro", () => { Kid(); Fade(); });
		// Rooms also registers the room under its name plus 2 with the same build; only the lamp
		// type and the effects differ from room to room.
		Rooms("begemot", () => Room<Begemot_Script, begemot_walk_Script>(B.stolb_b, () => Particles<Particle_System_Script>("fireflies")));
		Rooms("cherepaha", () => Room<cherepacha_Script, cherepacha_walk_Script>(B.stolb_ch, () =>
		{
			Particles<Dogd_Script>("rain");
			// The Animator comes after kaplya_Script, whose Awake has already run inside
			// AddComponent, so only its Start finds it.
			Make<kaplya_Script>("drop").AddComponent<Animator>();
			Make<luga_Script>("meadow").transform.localScale = new Vector3(3, 1, 1);
		}));
		Rooms("lemur", () => Room<lemut_Script, lemur_walk_Script>(B.stolb_lem, () => Particles<fountan_Script>("fountain")));
		Rooms("lion", () => Room<lion_Script, lion_walk_Script>(B.stolb_lion, () => { }));
		Rooms("pingvin", () => Room<pingvin_Script, pingvin_walk_Script>(B.stolb_ping, () =>
		{
			Particles<northernLights_Script>("lights");
			Particles<snow_Script>("snow");
		}));
		Rooms("zebra", () => Room<zebra_Script, zebra_walk_Script>(B.stolb_zebra, () => Particles<ButterFly_Script>("butterflies")));
		Rooms("slon", () => Room<slon_Script, slon_walk_Script>(B.stolb_slon, () =>
			Particles<moon_Script>("moon").transform.position = new Vector3(39, 0, 0)));
		Rooms("tiger", () => Room<tiger_Script, tiger_walk_Script>(B.stolb_tigr, () => Particles<star_Script>("stars")));
		Rooms("makaka", () => Room<makaka_Script, makaka_walk_Script>(B.stolb_makaka, () => Particles<fire_Script>("fire")));
	}

	/// <summary>Built at launch; all but start stay for the whole game.</summary>
	static void First()
	{
		Make<C_start_Script>("start");
		Make<play_button_Script>("voice").AddComponent<AudioSource>();
		Make<sound_no_perevod_Script>("sfx").AddComponent<AudioSource>();
		Make<sound_Script>("ads");
	}

	static void Startscene()
	{
		Kid();
		// flagi follows the ling order and Btnlanguage shows flagi[ling - 1], so ling 1 shows
		// flag_eng and ling 6 shows flag_ita.
		GameObject lingvo = Button("lingvo", B.lingvo);
		lingvo.AddComponent<SpriteRenderer>();
		lingvo.AddComponent<Btnlanguage>().flagi = new[] { "eng", "rus", "port", "isp", "fra", "ita" }
			.Select(n => new Sprite { name = "flag_" + n }).ToArray();
		GameObject picker = Make<btn_bloc_Script>("picker");
		// Under picker, the six buttons turn inactive in hierarchy when picker does, and Program
		// ignores taps on inactive objects.
		foreach (B t in new[] { B.eng, B.rus, B.port, B.isp, B.fra, B.ita }) Button(t).transform.parent = picker.transform;
		foreach (B t in new[] { B.exit, B.ocenka, B.psvn, B.pro }) Button(t);
		// Named play but of type menu, like the house's menu button; the tests send it qwer to
		// reach the house.
		Button("play", B.menu);
		GameObject panel = new GameObject("panel");
		// The RectTransform replaces the Transform before screen_widh_Script is added, so the
		// script's Awake already sees it.
		panel.AddComponent<RectTransform>();
		panel.AddComponent<screen_widh_Script>();
		Make<RotateY>("sky");
		Fade();
	}

	static void Dom()
	{
		// The first nine button types are the animals, each a field of control_color_Script.
		control_color_Script control = new GameObject("control").AddComponent<control_color_Script>();
		// Enum order decides which types are animals; a name with no public field makes GetField
		// return null and SetValue throw.
		foreach (B t in Enum.GetValues<B>().Take(9))
		{
			GameObject button = Button(t);
			button.AddComponent<Renderer>();
			typeof(control_color_Script).GetField(t.ToString()).SetValue(control, button);
		}
		Make<point_position_Script>("point");
		var start = new GameObject("feya_start");
		start.transform.position = new Vector3(-10, 4, 0);
		var finish = new GameObject("feya_finish");
		finish.transform.position = new Vector3(10, 4, 0);
		// The points are set after AddComponent, so feya_Script's Awake sees them unset and its
		// Start sees them set.
		feya_Script feya = new GameObject("feya").AddComponent<feya_Script>();
		feya.point_start = start.transform;
		feya.point_finish = finish.transform;
		Button("menu", B.menu);
		Fade();
	}

	/// <summary>A room and its "2" scene, which the same objects make.</summary>
	static void Rooms(string name, Action build)
	{
		Engine.Register(name, build);
		Engine.Register(name + "2", build);
	}

	static void Room<TAnimal, TWalk>(B lamp, Action effects) where TAnimal : MonoBehaviour, new() where TWalk : MonoBehaviour, new()
	{
		// The effects are made first, so their scripts get Start before the animal's.
		effects();
		GameObject animal = Make<TAnimal>("animal");
		animal.AddComponent<TWalk>();
		animal.AddComponent<Animator>();
		// The half-grey tint goes into _TintColor, which Show prints as tint, while the material's
		// own colour stays white.
		Make<Begemot_room_Script>("room").AddComponent<Renderer>().material.SetColor("_TintColor", new Color(0.5f, 0.5f, 0.5f, 1));
		Make<halo_Script>("halo").AddComponent<SpriteRenderer>();
		Button("lamp", lamp).AddComponent<Animator>();
		Fade();
	}

	static GameObject Make<T>(string name) where T : MonoBehaviour, new()
	{
		var o = new GameObject(name);
		o.AddComponent<T>();
		return o;
	}

	/// <summary>
	/// The particle system and renderer are added before T, so T's Awake can fetch them.
	/// </summary>
	static GameObject Particles<T>(string name) where T : MonoBehaviour, new()
	{
		var o = new GameObject(name);
		o.AddComponent<ParticleSystem>();
		o.AddComponent<Renderer>();
		o.AddComponent<T>();
		return o;
	}

	/// <summary>
	/// The object takes the enum name, so tap lion finds the B.lion button.
	/// </summary>
	static GameObject Button(B type) { return Button(type.ToString(), type); }

	static GameObject Button(string name, B type)
	{
		var o = new GameObject(name);
		// The type is set after Awake has run, so only Start and later see it.
		o.AddComponent<Btn_control_Script>().me_ButtonType = type;
		return o;
	}

	static void Kid() { Make<kid_Script>("kid").AddComponent<Animator>(); }

	/// <summary>
	/// It starts opaque black, so FadeInOut fades the new scene in from black.
	/// </summary>
	static void Fade() { Make<FadeInOut>("fade").AddComponent<SpriteRenderer>().color = new Color(0, 0, 0, 1); }
}
