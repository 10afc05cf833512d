/*
 * Drives a character's Animator through the integer "leo". Taps step it 0 → 11 → 12 → 0, voicing
 * lines, starting the tiger_walk_Script patrol with a growl and then stopping it. najat_stolb
 * calls svet_off and sets 22, after which a 17-second timer sends FadeInOut to "dom". Start plays
 * the intro only when RoomManager.Inst.tiger is 0, and turns on star_Script when it is 1.
 */
using UnityEngine;

public class tiger_Script : MonoBehaviour {

	private Animator anim;

	public static bool walk_stop = false;

	public static tiger_Script Instance{get; private set;}

	public int ls;
	public void Awake () {
		Instance = this;
	}
	// Use this for initialization
	void Start () {
		GoogleAnalytics.Instance.LogScreen("tigress");
		anim = GetComponent<Animator> ();

		if(RoomManager.Inst.tiger == 0){
			play_button_Script.Instance.sound_stop();
			play_button_Script.Instance.sound("Tigress Tara"); 
			walk_stop = false;
		}

		if (RoomManager.Inst.tiger == 1) {
			star_Script.Instance.star_on();
		}

	}
	


	private void OnMouseDown()   
	{
		// This cycle has no state 13: the patrol stops on the tap from 12 and the state returns
		// straight to 0.
		if (anim.GetInteger ("leo") == 12 ) {
			anim.SetInteger ("leo", 0);
			tiger_walk_Script.Instance.stop_prominad();
			play_button_Script.Instance.sound("Now you have to turn off the lights");
		} else if (anim.GetInteger ("leo") == 11) {
			anim.SetInteger ("leo", 12);
			tiger_walk_Script.Instance.prominad();

			sound_rrr();
		} else if (anim.GetInteger ("leo") == 0) {
			anim.SetInteger ("leo", 11);
			play_button_Script.Instance.sound("It's time to sleep"); 

			Invoke ("imya", 1.5f);
			
		}

	



	}
	
	
	void imya(){
	
		play_button_Script.Instance.sound("___ Tara Tigress"); 
		
	}

	public void tiger_walk_start(){
		tiger_walk_Script.Instance.tiger_walk();
		star_Script.Instance.star_on();

		
	}


	private float timer = 17;
	private bool svet = true;
	void Update () {
		if (svet == false){
			if(timer > 0) timer -= Time.deltaTime;
		if(timer < 0)
		{
			FadeInOut.nextLevel = "dom";
			FadeInOut.sceneEnd = true;
			
			
			
		}
		}
		
		
		// Once tiger_walk_Script.Fade raises walk_stop, state 2 is written every frame.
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
		tiger_walk_Script.Instance.stop_prominad();
		if(svet == true){
			print ("sdgregeg");
			Begemot_room_Script.Instance.svet_off();
			svet = false;
		}
		anim.SetInteger ("leo", 22);
 
	}


	public void sound_walk(){
		sound_no_perevod_Script.Instance.sound_no_Perevod("Steps_04");
	}
	
	public void sound_walk_stop(){
		sound_no_perevod_Script.Instance.sound_no_Perevod_stop();
	}

	public void sound_hrap(){
		sound_no_perevod_Script.Instance.sound_no_Perevod("hrap_06");
		// Reschedules itself every 2.5 seconds, so once called the snore keeps repeating; nothing
		// in this class cancels it.
		Invoke ("sound_hrap", 2.5f);
	}

	public void sound_rrr(){
		sound_no_perevod_Script.Instance.sound_no_Perevod("Tigr_rrr");
	}
	public void sound_hes_yho(){
		sound_no_perevod_Script.Instance.sound_no_Perevod("Tigr_chux");
	}


}
