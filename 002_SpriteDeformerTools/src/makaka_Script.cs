/*
 * Drives the monkey scene. Start logs the screen, then plays the intro narration while
 * RoomManager.Inst.makaka is 0, or the fire sound once it is 1. Clicks cycle the Animator integer
 * leo through 0→11→12→13→0, silencing the current sound_no_perevod clip at each step and starting
 * or stopping makaka_walk_Script's patrol. makaka_walk_start starts the one-time walk together
 * with fire_Script's renderer and particles. najat_stolb stops the patrol, calls svet_off once and
 * sets leo to 22; Update then waits 17 seconds before requesting the dom scene.
 */
using UnityEngine;

public class makaka_Script : MonoBehaviour 
{
	Animator anim;
	public int ls;
	
	private bool svet = true;
	private float timer = 17;
	
	public static makaka_Script Instance { get; private set; }
	public void Awake() { Instance = this; }
	
	void Start () 
	{
		GoogleAnalytics.Instance.LogScreen("main_monkey");// отчет об открытии окна
		
		anim = GetComponent <Animator>();
		if(RoomManager.Inst.makaka == 0)
		{
			play_button_Script.Instance.sound_stop ();
			play_button_Script.Instance.sound("Momo Monkey");
			walk_stop = false;
		}
		
		if(RoomManager.Inst.makaka == 1)
		{
			sound_no_perevod_Script.Instance.sound_no_Perevod ("Firre!!!");
		}
	}
	
	void OnMouseDown () 
	{
		// sound_walk_stop runs in every branch, so a clip started by sound_walk does not carry
		// into the next state.
		if (anim.GetInteger ("leo") == 13)
		{
			anim.SetInteger ("leo", 0);
			sound_walk_stop();
		}
		else if(anim.GetInteger ("leo") == 12)
		{
			anim.SetInteger ("leo", 13);
			sound_walk_stop();
			makaka_walk_Script.Instance.stop_prominad ();
			play_button_Script.Instance.sound("Turn off the lights please");
		}
		else if(anim.GetInteger ("leo") == 11)
		{
			anim.SetInteger ("leo", 12);
			sound_walk_stop();
			makaka_walk_Script.Instance.prominad ();
		}
		else if(anim.GetInteger ("leo") == 0)
		{
			anim.SetInteger ("leo", 11);
			sound_walk_stop();
			play_button_Script.Instance.sound("It's time to sleep");
			Invoke("imya", 1.5f);
		}
	}
	
	void imya()
	{
		play_button_Script.Instance.sound("___ Momo Monkey");
	}
	
	public void makaka_walk_start()
	{
		// The walk, the fire renderer and the particle cap are started together. This matches
		// Start, which plays the fire sound when makaka is already 1.
		makaka_walk_Script.Instance.makaka_walk ();
		fire_Script.Instance.fire_start ();
		fire_Script.Instance.maxParticles();
	}
	
	void Update ()
	{
		if(!svet)
		{
			if (timer > 0)
			{
				timer -= Time.deltaTime;
			}
			
			if(timer < 0)
			{
				FadeInOut.nextLevel = "dom";
				FadeInOut.sceneEnd = true;
			}
		}
		
		// While the static walk_stop is true, leo is forced to 2 on every frame, and that
		// overrides clicks.
		if (walk_stop)
		{
			anim.SetInteger ("leo", 2);
		}
		
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			FadeInOut.nextLevel = "dom";
			FadeInOut.sceneEnd = true;
		}
	}
	
	public static bool walk_stop = false;
	
	public void najat_stolb()
	{
		play_button_Script.Instance.play_animals();
		makaka_walk_Script.Instance.stop_prominad();
		if(svet)
		{
			print ("sdgregeg");
			Begemot_room_Script.Instance.svet_off();
			svet = false;
		}
		anim.SetInteger ("leo", 22);
	}
	
	public void sound_walk()
	{
		sound_no_perevod_Script.Instance.sound_no_Perevod ("Makaka_sleep");
	}
	
	public void sound_walk_stop()
	{
		sound_no_perevod_Script.Instance.sound_no_Perevod_stop ();
	}
	
	// храп
	public void sound_hrap()
	{
		sound_no_perevod_Script.Instance.sound_no_Perevod ("hrap_01");
	}
	
	// возня
	public void sound_acchion_2()
	{
		sound_no_perevod_Script.Instance.sound_no_Perevod ("Makaka_loop");
	}
	
	// огонь
	public void sound_fire()
	{
		sound_no_perevod_Script.Instance.sound_no_Perevod ("Firre!!!");
	}
}
