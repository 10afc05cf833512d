/*
 * At scene start, tints nine assigned GameObjects' materials to black at 0.1 alpha, then restores
 * plain white for each one whose matching RoomManager.Inst flag is 1. Between those steps it reads
 * the PlayerPrefs key Rekl_posle3_days and may call sound_Script.f_StartInter, using
 * RoomManager.Inst.inter_control as a counter. It then chooses a narration line through
 * play_button_Script.Instance, depending on whether any flag is still 0.
 */
using UnityEngine;

public class control_color_Script : MonoBehaviour 
{
	public GameObject lion;
	public GameObject begemot;
	public GameObject cherepaha;
	public GameObject lemur;
	public GameObject pingvin;
	public GameObject zebra;
	public GameObject slon;
	public GameObject tiger;
	public GameObject makaka;

	void Start () 
	{
		// Every object starts dimmed, and the flag checks below override this. The dimming must
		// therefore run first.
		lion.renderer.material.color = new Color(0f, 0f, 0f, 0.1f);
		begemot.renderer.material.color = new Color(0f, 0f, 0f, 0.1f);
		cherepaha.renderer.material.color = new Color(0f, 0f, 0f, 0.1f);
		lemur.renderer.material.color = new Color(0f, 0f, 0f, 0.1f);
		pingvin.renderer.material.color = new Color(0f, 0f, 0f, 0.1f);
		zebra.renderer.material.color = new Color(0f, 0f, 0f, 0.1f);
		slon.renderer.material.color = new Color(0f, 0f, 0f, 0.1f);
		tiger.renderer.material.color = new Color(0f, 0f, 0f, 0.1f);
		makaka.renderer.material.color = new Color(0f, 0f, 0f, 0.1f);

		// код контроля рекламы
		int count_days = 0;
		
		// GetInt returns 0 when the key is absent, and 0 leads into the counter branch.
		count_days = PlayerPrefs.GetInt ("Rekl_posle3_days");
		
		if(count_days == 0)
		{
			// inter_control is incremented on each load until it equals 2. The next load then
			// calls f_StartInter and resets it to 0.
			if(RoomManager.Inst.inter_control == 2)
			{
				sound_Script.f_StartInter();
				RoomManager.Inst.inter_control = 0;
				
			}
			else
			{
				RoomManager.Inst.inter_control = RoomManager.Inst.inter_control + 1;
				print (RoomManager.Inst.inter_control);
			}
		}
		
		// A stored value of 1 calls f_StartInter on every load. Any value other than 0 or 1 skips
		// both branches.
		if(count_days == 1)
		{
			sound_Script.f_StartInter();
		}




		if (RoomManager.Inst.begemot == 1) 
		{
			begemot.renderer.material.color = new Color(1, 1, 1);
		}

		if (RoomManager.Inst.lion == 1) 
		{
			lion.renderer.material.color = new Color(1, 1, 1);
		}
		
		if (RoomManager.Inst.cherepaha == 1) 
		{
			cherepaha.renderer.material.color = new Color(1, 1, 1);
		}
		
		if (RoomManager.Inst.lemura == 1) 
		{
			lemur.renderer.material.color = new Color(1, 1, 1);
		}
		
		if (RoomManager.Inst.pingvin == 1) 
		{
			pingvin.renderer.material.color = new Color(1, 1, 1);
		}
		
		if (RoomManager.Inst.zebra == 1) 
		{
			zebra.renderer.material.color = new Color(1, 1, 1);
		}
		
		if (RoomManager.Inst.slon == 1) 
		{
			slon.renderer.material.color = new Color(1, 1, 1);
		}
		
		if (RoomManager.Inst.tiger == 1) 
		{
			tiger.renderer.material.color = new Color(1, 1, 1);
		}
		
		if (RoomManager.Inst.makaka == 1) 
		{
			makaka.renderer.material.color = new Color(1, 1, 1);
		}
		
		// While sound_control is 1, the 'Getting dark' line is not repeated. Once every flag is 1,
		// the other line plays on each load.
		if(RoomManager.Inst.begemot == 0 || RoomManager.Inst.lion == 0 || RoomManager.Inst.cherepaha == 0 ||
		  RoomManager.Inst.lemura == 0 || RoomManager.Inst.pingvin == 0 || RoomManager.Inst.zebra == 0 ||
		  RoomManager.Inst.slon == 0 || RoomManager.Inst.tiger == 0 || RoomManager.Inst.makaka == 0)
		{
			if(RoomManager.Inst.sound_control == 0)
			{
				play_button_Script.Instance.sound("Getting dark it is time to relax"); 
				RoomManager.Inst.sound_control = 1;
			}
		}
		else
		{
			play_button_Script.Instance.sound("All of them were asleep");
		}
	}
	
	void Update () 
	{
	
	}
}
