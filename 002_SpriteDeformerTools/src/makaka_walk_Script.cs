/*
 * Moves the monkey sprite along x. makaka_walk runs once rightward toward x = 5 with z rising 0.01
 * per frame, sets RoomManager.Inst.makaka to 1 and raises makaka_Script.walk_stop from 4.8 onward.
 * prominad starts a patrol between about -8.4 and 4.3 and restarts the makaka_Script walking sound
 * at each turn. stop_prominad ends the patrol but does not stop that sound.
 */
using UnityEngine;
using System.Collections;

public class makaka_walk_Script : MonoBehaviour 
{
	bool karutina;
	
	public static makaka_walk_Script Instance { get; private set; }
	public void Awake() { Instance = this; }
	
	void Start () 
	{
		Flip (true);
	}

	void Update () 
	{
	
	}
	
	public void prominad()
	{
		StartCoroutine ("prominat_tuda");
		makaka_Script.Instance.sound_walk();
		Flip (true);
	}

	
	public void makaka_walk ()
	{
		if (!karutina)
		{
			Flip (true);
			StartCoroutine ("Fade");
			karutina = true;
			RoomManager.Inst.makaka = 1;
		}
	}

	IEnumerator Fade () 
	{	
		for (float f = transform.position.x; f <= 5.0f; f += 0.04f)
		{
			transform.position = new Vector3 (f, transform.position.y, transform.position.z + 0.01f);	
			if(f >= 4.8f)
			{
				makaka_Script.walk_stop = true;
			}
			yield return null;
		}
	}
	
	IEnumerator prominat_tuda () 
	{	
		// The turn happens at 4.3 while the loop bound is 4.51, so the turn fires before the loop
		// runs out. For example, starting from x = 0 it turns after about 108 frames.
		for (float x = transform.position.x; x <= 4.51f; x += 0.04f) 
		{
			transform.position = new Vector3 (x, transform.position.y, transform.position.z);
			
			if(x >= 4.3f)
			{	
				Flip (false);
				this.StopCoroutine ("prominat_tuda");
				StartCoroutine ("prominat_obratno");
				// Stopping and then starting the clip restarts the step sound when the direction
				// changes.
				makaka_Script.Instance.sound_walk_stop();
				makaka_Script.Instance.sound_walk();
			}	
			yield return null;
		}
	}
	
	IEnumerator prominat_obratno () 
	{	
		for (float x = transform.position.x; x >= -8.51f; x -= 0.04f) 
		{
			transform.position = new Vector3 (x, transform.position.y, transform.position.z);
			
			if(x <= -8.4f)
			{	
				Flip (true);
				this.StopCoroutine ("prominat_obratno");
				StartCoroutine ("prominat_tuda");
				makaka_Script.Instance.sound_walk_stop();
				makaka_Script.Instance.sound_walk();
			}
			yield return null;	
		}
	}
	
	public void stop_prominad()
	{
		Flip (true);
		StopCoroutine ("prominat_tuda");
		StopCoroutine ("prominat_obratno");
	}
	
	void Flip(bool fase)
	{
		if(fase)
		{
			Vector3 theScale = transform.localScale;
			theScale.x = 1;
			transform.localScale = theScale;
		}
		
		if(!fase)
		{
			Vector3 theScale = transform.localScale;
			theScale.x = -1;
			transform.localScale = theScale;
		}
	}
}
