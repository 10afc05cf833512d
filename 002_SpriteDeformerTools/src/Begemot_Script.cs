/*
 * Drives the hippo in its room. Taps step the Animator integer leo through 0, 11, 12 and 13,
 * playing voice lines and starting or stopping the ping-pong walk. The lamp press (najat_stolb)
 * stops walking, calls svet_off once and sets leo to 22. begemot_walk_start starts the one-way
 * walk and the svetlyak particles. Seventeen seconds after the light goes out, or on Escape, the
 * room fades to dom.
 */
using UnityEngine;

public class Begemot_Script : MonoBehaviour {
    public static Begemot_Script Instance { get; private set; }
    public void Awake()
    {
        Instance = this;
    }
    /// <summary>
    /// This is static and set by begemot_walk_Script.Fade from x -5.6 on; while it is true, Update
    /// holds leo at 2.
    /// </summary>
    public static bool walk_stop = false;
	Animator anim;
    public int ls;
	bool svet = true;
	float timer = 17;
	// Use this for initialization
	void Start () {
	
        GoogleAnalytics.Instance.LogScreen("hippo");
		anim = GetComponent <Animator>();
		if (RoomManager.Inst.begemot == 0) {
			play_button_Script.Instance.sound_stop();
			play_button_Script.Instance.sound("Henry Hippo");
			walk_stop = false;
		}
		// The room is already finished, so the particles show at once.
		if (RoomManager.Inst.begemot == 1) {
			Particle_System_Script.Instance.svetlyak_on ();
		}
	}
	
	void OnMouseDown()  {
		// Unlike the turtle, here the walk starts on 12->13 and stops on 13->0; 11->12 only
		// advances the animation.
		if (anim.GetInteger ("leo") == 13) {
			anim.SetInteger ("leo", 0);
			begemot_walk_Script.Instance.stop_prominad ();
		} else if (anim.GetInteger ("leo") == 12) {
				anim.SetInteger ("leo", 13);
				begemot_walk_Script.Instance.prominad ();
				play_button_Script.Instance.sound ("Now you have to turn off the lights");
						//прогуливание
		} else if (anim.GetInteger ("leo") == 11) {
			anim.SetInteger ("leo", 12);
		} else if (anim.GetInteger ("leo") == 0) {
					anim.SetInteger ("leo", 11);
							//тут стихи
			play_button_Script.Instance.sound ("It's time to sleep");
			Invoke ("imya", 1.5f);
					
				}
		}
	void imya(){
		play_button_Script.Instance.sound("___ Henry Hippo");
	}
	//ходить
	public void begemot_walk_start(){
		begemot_walk_Script.Instance.begemot_walk();
		Particle_System_Script.Instance.svetlyak_on ();
	}


	// Update is called once per frame
	void Update () {
		if (svet == false) {
			if (timer > 0) {
				timer -= Time.deltaTime;
			}
			if (timer < 0) {
				FadeInOut.nextLevel = "dom";
				FadeInOut.sceneEnd = true;
			}
			
		}
		if (walk_stop == true) {
			anim.SetInteger ("leo", 2);
		}
		//Уход в меню через кнопку андроида
		if (Input.GetKeyDown(KeyCode.Escape)){
			FadeInOut.nextLevel = "dom";
			FadeInOut.sceneEnd = true;
		}
	}
	public void najat_stolb (){
		play_button_Script.Instance.play_animals();
		begemot_walk_Script.Instance.stop_prominad ();
		// svet makes the light go out only once and starts the 17 s countdown in Update.
		if (svet) {
			Debug.Log("sdgregeg");
			Begemot_room_Script.Instance.svet_off();
			svet = false;
		}
		anim.SetInteger ("leo", 22);

	}
	public void sound_walk(){
		sound_no_perevod_Script.Instance.sound_no_Perevod ("Steps_01");
		
	}
	public void sound_walk_stop(){
		sound_no_perevod_Script.Instance.sound_no_Perevod_stop ();
	}
	public void sound_hrap(){
		sound_no_perevod_Script.Instance.sound_no_Perevod ("hrap_01");
	}
}
