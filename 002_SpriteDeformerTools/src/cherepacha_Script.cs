/*
 * Drives the turtle in its room. Taps step the Animator integer leo through 0, 11, 12 and 13,
 * playing voice lines and starting or stopping the back-and-forth walk in cherepacha_walk_Script.
 * The lamp press (najat_stolb) sets leo to 22 and starts the effects. cherepacha_walk_start calls
 * svet_off once and starts the one-way walk, which sets walk_stop. Fifteen seconds after that, or
 * on Escape, the room fades to dom.
 */
using UnityEngine;

public class cherepacha_Script : MonoBehaviour {
    public static cherepacha_Script Instance { get; private set; }
    public void Awake()
    {
        Instance = this;
    }
    /// <summary>
    /// This is static and set by cherepacha_walk_Script.Fade from x 6.6 on; while it is true,
    /// Update holds leo at 2 every frame.
    /// </summary>
    public static bool walk_stop = false;
	Animator anim;
    public int ls;
	bool svet = true;
	float timer = 15;
	// Use this for initialization
	void Start () {
      
        GoogleAnalytics.Instance.LogScreen("turtle");
		anim = GetComponent <Animator>();
		// cherepaha 0 means the room is not finished yet, so any playing voice is stopped and the
		// intro line plays.
		if (RoomManager.Inst.cherepaha == 0) {
			play_button_Script.Instance.sound_stop();
			play_button_Script.Instance.sound("Turtle Timi");
			walk_stop = false;
		}
		// The room is already finished, so the Dogd, kaplya and luga effects start at once.
		if (RoomManager.Inst.cherepaha == 1) {
			Dogd_Script.Instance.dogd_on();
			kaplya_Script.Instance.kaplya_start();
			luga_Script.Instance.luga_Start();
		}
	}
	
	void OnMouseDown()  {
		// Taps cycle 0 -> 11 -> 12 -> 13 -> 0: 11->12 starts the walk, and 12->13 stops it and
		// plays the lights line. Other values such as 2 or 22 ignore taps.
		if (anim.GetInteger ("leo") == 13) {
			anim.SetInteger ("leo", 0);
		} else if (anim.GetInteger ("leo") == 12) {
				anim.SetInteger ("leo", 13);
				cherepacha_walk_Script.Instance.stop_prominad ();
				play_button_Script.Instance.sound ("Turn off the lights please");
						//прогуливание
		} else if (anim.GetInteger ("leo") == 11) {
			anim.SetInteger ("leo", 12);
			cherepacha_walk_Script.Instance.prominad();
		} else if (anim.GetInteger ("leo") == 0) {
					anim.SetInteger ("leo", 11);
							//тут стихи
					play_button_Script.Instance.sound ("Lie down to rest");
					Invoke ("imya", 1.5f);
					
				}
		}
	void imya(){
		play_button_Script.Instance.sound("___ Timi Turtle");
	}
	public void cherepacha_walk_start(){

				// svet makes svet_off run only once and starts the 15 s countdown in Update.
				if (svet)
				{
					Begemot_room_Script.Instance.svet_off();
					svet = false;
				}
				cherepacha_walk_Script.Instance.cherepacha_walk();
			
		
	}

	// Update is called once per frame
	void Update () {
		// Once svet is false, timer drops by frame time from 15; below zero it sets FadeInOut to
		// load dom on every frame.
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
	/// <summary>
	/// Lamp press: it stops the walk, sets leo to 22 and starts the three effects; the light itself
	/// goes out in cherepacha_walk_start.
	/// </summary>
	public void najat_stolb (){
			play_button_Script.Instance.play_animals();
		cherepacha_walk_Script.Instance.stop_prominad();
			anim.SetInteger ("leo", 22);
			Dogd_Script.Instance.dogd_on();
			kaplya_Script.Instance.kaplya_start();
			luga_Script.Instance.luga_Start();
	}
	public void sound_walk(){
		sound_no_perevod_Script.Instance.sound_no_Perevod ("Steps_02");
		
	}
	public void sound_walk_stop(){
		sound_no_perevod_Script.Instance.sound_no_Perevod_stop ();
	}	
	public void sound_hrap(){
		sound_no_perevod_Script.Instance.sound_no_Perevod ("hrap_02");
	}
}
