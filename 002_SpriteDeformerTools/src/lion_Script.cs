/*
 * Drives the lion scene. Start logs the screen, stops any narration and plays the intro only while
 * RoomManager.Inst.lion is 0. Clicks cycle the Animator integer leo through 0→11→12→0, starting
 * lion_walk_Script's patrol with a growl and then stopping it with a lights-off prompt.
 * najat_stolb stops the patrol, calls svet_off once and sets leo to 22. Update then waits 15
 * seconds before requesting the dom scene, while Escape requests it at once.
 */
using UnityEngine;

public class lion_Script : MonoBehaviour 
{
	Animator anim;
	public int ls;
	
	private bool svet = true;
	private float timer = 15;
	
	public static lion_Script Instance { get; private set; }
	public void Awake() { Instance = this; }
	
	void Start () 
	{
		GoogleAnalytics.Instance.LogScreen("lion");// отчет об открытии окна
		
		play_button_Script.Instance.sound_stop ();
		
		anim = GetComponent <Animator>();
		
		if (RoomManager.Inst.lion == 0)
		{
			play_button_Script.Instance.sound("Lion Leo");
			walk_stop = false;
		}
			
		// Both branches clear the static walk_stop, so a value left from an earlier visit is reset
		// when lion is 0 or 1.
		if (RoomManager.Inst.lion == 1)
			walk_stop = false;
	}
	
	void OnMouseDown () 
	{
		if (anim.GetInteger ("leo") == 12)
		{
			anim.SetInteger ("leo", 0);
			lion_walk_Script.Instance.stop_prominad ();
			play_button_Script.Instance.sound("Now you have to turn off the lights");
		}
		else if(anim.GetInteger ("leo") == 11)
		{
			anim.SetInteger ("leo", 12);
			lion_walk_Script.Instance.prominad ();
			sound_rrr();
		}
		else if(anim.GetInteger ("leo") == 0)
		{
			anim.SetInteger ("leo", 11);
			play_button_Script.Instance.sound("It's time to sleep");
			Invoke("imya", 1.5f);
		}
	}
	
	void imya()
	{
		play_button_Script.Instance.sound("___ Leo Lion");
	}
	

	
	public void lion_walk_start()
	{
		lion_walk_Script.Instance.lion_walk ();
	}
	
	void Update ()
	{
		// Unlike lemut_Script, makaka_Script and pingvin_Script, this class calls svet_off2
		// itself, on every frame while lion is 1.
		if(RoomManager.Inst.lion == 1)
			Begemot_room_Script.Instance.svet_off2 ();
		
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
		
		// While walk_stop is true, leo is forced to 2 on every frame, and that overrides any
		// click.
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
		lion_walk_Script.Instance.stop_prominad();
		if(svet)
		{
			Begemot_room_Script.Instance.svet_off();
			svet = false;
		}
		anim.SetInteger ("leo", 22);
	}
	
	// шаги и пр
	public void sound_walk()
	{
		sound_no_perevod_Script.Instance.sound_no_Perevod ("Steps_04");
	}
	
	public void sound_walk_stop()
	{
		sound_no_perevod_Script.Instance.sound_no_Perevod_stop ();
	}
	
	// храп
	public void sound_hrap()
	{
		sound_no_perevod_Script.Instance.sound_no_Perevod ("hrap_06");
		// Invoke reschedules this same method, so once called, the snore repeats every 2.5
		// seconds. Nothing here cancels it.
		Invoke ("sound_hrap", 2.5f);
	}
	
	// рррр
	public void sound_rrr()
	{
		sound_no_perevod_Script.Instance.sound_no_Perevod ("Tigr_rrr");
	}
	
	// чух
	public void sound_hes_yho()
	{
		sound_no_perevod_Script.Instance.sound_no_Perevod ("Tigr_chux");
	}
}
