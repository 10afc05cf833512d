/*
 * Drives a character's Animator through the integer "leo". Taps step it 0 → 11 → 12 → 13 → 0,
 * playing voice lines, starting the zebra_walk_Script patrol and then stopping it. najat_stolb
 * calls svet_off and sets 22, after which a 17-second timer sends FadeInOut to "dom", as Escape
 * does at any time. Start plays the intro only when RoomManager.Inst.zebra is 0, and calls
 * ButterFly_on when it is 1.
 */
using UnityEngine;

public class zebra_Script : MonoBehaviour {

	private Animator anim;

	public static bool walk_stop = false;

	public static zebra_Script Instance{get; private set;}

	public int ls;
	public void Awake () {
		Instance = this;
	}
	// Use this for initialization
	void Start () {
		GoogleAnalytics.Instance.LogScreen("zebra");
		anim = GetComponent<Animator> ();

		// The intro voice and the walk_stop reset happen only on a first visit; walk_stop is
		// static and otherwise keeps its value from an earlier scene load.
		if(RoomManager.Inst.zebra == 0){
			play_button_Script.Instance.sound_stop();
			play_button_Script.Instance.sound("Zoe Zebra"); 
			walk_stop = false;
		}

		if (RoomManager.Inst.zebra == 1) {
			ButterFly_Script.Instance.ButterFly_on();
		}

	}

	
	private void OnMouseDown()   
	{
		if (anim.GetInteger ("leo") == 13 ) {
			anim.SetInteger ("leo", 0);
		} else if (anim.GetInteger ("leo") == 12) {
			anim.SetInteger ("leo", 13);
			zebra_walk_Script.Instance.stop_prominad();
			play_button_Script.Instance.sound("Turn off the lights please");
		} else if (anim.GetInteger ("leo") == 11) {
			anim.SetInteger ("leo", 12);
			zebra_walk_Script.Instance.prominad();
		} else if (anim.GetInteger ("leo") == 0) {
			anim.SetInteger ("leo", 11);
			play_button_Script.Instance.sound("Lie down to rest"); 

			Invoke ("imya", 1.5f);
			
		}



		



	}


	void imya(){

		play_button_Script.Instance.sound("___ Zoe Zebra"); 

	}

	public void zebra_walk_start(){
		zebra_walk_Script.Instance.zebra_walk();
		ButterFly_Script.Instance.ButterFly_on();


	}


	private float timer = 17;
	private bool svet = true;
	void Update () {
		if (svet == false){
			// Counts down from 17 seconds only after the lights are turned off; once below zero,
			// the scene change is requested every frame.
			if(timer > 0) timer -= Time.deltaTime;
			if(timer < 0)
			{
				FadeInOut.nextLevel = "dom";
				FadeInOut.sceneEnd = true;
				
				
				
			}
		}
		
		
		if(walk_stop == true){
			anim.SetInteger ("leo", 2);
			
			
		}
		

		if (Input.GetKeyDown(KeyCode.Escape))
		 {
		
				FadeInOut.nextLevel = "dom";
				FadeInOut.sceneEnd = true;
			

			
		}
		

		
		
	}
	

	public void najat_stolb(){
		play_button_Script.Instance.play_animals();
		zebra_walk_Script.Instance.stop_prominad();
		// svet lets svet_off run and the timer start only once, while the sound, the patrol stop
		// and state 22 repeat on every press.
		if(svet == true){
			print ("sdgregeg");
			Begemot_room_Script.Instance.svet_off();
			svet = false;
		}
		anim.SetInteger ("leo", 22);

	}



	public void sound_walk(){
		sound_no_perevod_Script.Instance.sound_no_Perevod("Zebra_Loop");
	}
	
	public void sound_walk_stop(){
		sound_no_perevod_Script.Instance.sound_no_Perevod_stop();
	}

	public void sound_hrap(){
		sound_no_perevod_Script.Instance.sound_no_Perevod("hrap_01");
	}
	public void sound_igogo(){
		sound_no_perevod_Script.Instance.sound_no_Perevod("Zebra_sleep");
	}
}
