/*
 * Moves the lion sprite along x with coroutines named by string. lion_walk runs once rightward
 * toward x = 7, sets RoomManager.Inst.lion to 1 and raises lion_Script.walk_stop from 6.6 onward.
 * prominad starts a patrol between about -3.3 and 6.3 that runs until stop_prominad. Flip sets the
 * facing through the sign of localScale.x.
 */
using UnityEngine;
using System.Collections;

public class lion_walk_Script : MonoBehaviour 
{
	bool karutina;
	
	public static lion_walk_Script Instance { get; private set; }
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
		Flip (true);
	}
	
	public void lion_walk ()
	{
		// karutina makes lion_walk run only once per object, even if the animation event fires
		// again.
		if (!karutina)
		{
			Flip (true);
			StartCoroutine ("Fade");
			karutina = true;
			RoomManager.Inst.lion = 1;
		}
	}
	
	IEnumerator Fade () 
	{	
		for (float f = transform.position.x; f <= 7.0f; f += 0.04f)
		{
			transform.localPosition = new Vector3 (f, transform.localPosition.y, transform.localPosition.z);	
			if(f >= 6.6f)
			{
				lion_Script.walk_stop = true;
			}
			yield return null;
		}
	}
	
	IEnumerator prominat_tuda () 
	{	
		// Each frame steps 0.04. At 6.3 it flips, stops itself by name and starts prominat_obratno
		// from the current x, so the directions alternate until stop_prominad.
		for (float x = transform.position.x; x <= 6.51f; x += 0.04f) 
		{
			transform.position = new Vector3 (x, transform.position.y, transform.position.z);
			
			if(x >= 6.3f)
			{	
				Flip (false);
				this.StopCoroutine ("prominat_tuda");
				StartCoroutine ("prominat_obratno");
			}	
			yield return null;
		}
	}
	
	IEnumerator prominat_obratno () 
	{	
		for (float x = transform.position.x; x >= -3.51f; x -= 0.04f) 
		{
			transform.position = new Vector3 (x, transform.position.y, transform.position.z);
			
			if(x <= -3.3f)
			{	
				Flip (true);
				this.StopCoroutine ("prominat_obratno");
				StartCoroutine ("prominat_tuda");
			}
			yield return null;	
		}
	}
	
	/// <summary>
	/// Resets the facing to 1 as well as stopping both patrol coroutines. Fade is not stopped here.
	/// </summary>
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
