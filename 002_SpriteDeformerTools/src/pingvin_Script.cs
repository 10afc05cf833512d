/*
 * Drives the penguin scene. Start logs the screen, then plays the intro narration while
 * RoomManager.Inst.pingvin is 0, or turns on the northern lights once it is 1. Clicks advance the
 * Animator integer leo through 0→11→12→13→0, starting pingvin_walk_Script's patrol at 12 and
 * stopping it with a lights-off prompt at 13. pingvin_walk_start starts the one-time walk and the
 * lights together. najat_stolb stops the patrol, calls svet_off only on its first call and sets
 * leo to 22.
 */
using UnityEngine;

public class pingvin_Script : MonoBehaviour 
{
	Animator anim;
	public int ls;
	
	private bool svet = true;
	private float timer = 17;
	
	public static pingvin_Script Instance { get; private set; }
	public void Awake() { Instance = this; }
	
	void Start () 
	{
		GoogleAnalytics.Instance.LogScreen("penguin");// отчет об открытии окна
		
		anim = GetComponent <Animator>();
		
		if(RoomManager.Inst.pingvin == 0)
		{
			play_button_Script.Instance.sound_stop ();
			play_button_Script.Instance.sound("Penguin Peter");
			walk_stop = false;
		}
		
		if(RoomManager.Inst.pingvin == 1)
		{
			northernLights_Script.Instance.northernLight ();
		}
	}
	
	void OnMouseDown () 
	{
		if (anim.GetInteger ("leo") == 13)
		{
			anim.SetInteger ("leo", 0);
		}
		else if(anim.GetInteger ("leo") == 12)
		{
			anim.SetInteger ("leo", 13);
			pingvin_walk_Script.Instance.stop_prominad ();
			play_button_Script.Instance.sound("Turn off the lights please");
		}
		else if(anim.GetInteger ("leo") == 11)
		{
			anim.SetInteger ("leo", 12);
			pingvin_walk_Script.Instance.prominad ();
		}
		else if(anim.GetInteger ("leo") == 0)
		{
			anim.SetInteger ("leo", 11);
			play_button_Script.Instance.sound("Lie down to rest");
			Invoke("imya", 1.5f);
		}
	}
	
	void imya()
	{
		play_button_Script.Instance.sound("___ Peter Penguin");
	}
	
	public void pingvin_walk_start()
	{
		pingvin_walk_Script.Instance.pingvin_walk ();
		northernLights_Script.Instance.northernLight();
	}
	
	void Update ()
	{
		// svet becomes false only in najat_stolb. From then a 17-second countdown runs, about 1020
		// frames at 60 fps, and the scene change is requested on every frame once the timer is
		// below 0.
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
		
		// walk_stop is static and is cleared in Start only when pingvin is 0. While it is true,
		// leo is forced to 2 on every frame.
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
		pingvin_walk_Script.Instance.stop_prominad();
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
		sound_no_perevod_Script.Instance.sound_no_Perevod ("Steps_02");
	}
	
	public void sound_walk_stop()
	{
		sound_no_perevod_Script.Instance.sound_no_Perevod_stop ();
	}
	
	// храп
	public void sound_hrap()
	{
		sound_no_perevod_Script.Instance.sound_no_Perevod ("hrap_05");
	}
	
	public void sound_krilo()
	{
		sound_no_perevod_Script.Instance.sound_no_Perevod ("Pingvin_kriliya");
	}
	
	public void sound_ik()
	{
		sound_no_perevod_Script.Instance.sound_no_Perevod ("Pingvin_smex");
	}
}
