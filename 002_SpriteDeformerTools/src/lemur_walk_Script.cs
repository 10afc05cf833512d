/*
 * Moves the lemur sprite along x with coroutines started and stopped by name string. lemur_walk
 * runs a one-time leftward walk that sets RoomManager.Inst.lemura and raises
 * lemut_Script.walk_stop near its end. prominad starts a back-and-forth patrol between about -4.8
 * and 4.8 that runs until stop_prominad. Flip faces the sprite by setting localScale.x to 1 or -1.
 */
using UnityEngine;
using System.Collections;

public class lemur_walk_Script : MonoBehaviour 
{
	bool karutina;

	public static lemur_walk_Script Instance { get; private set; }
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
	
	public void lemur_walk ()
	{
		// karutina keeps Fade from being started more than once.
		if (!karutina)
		{
			Flip (true);
			StartCoroutine ("Fade");
			karutina = true;
			RoomManager.Inst.lemura = 1;
		}
	}

	IEnumerator Fade () 
	{	
		// Each frame moves 0.04 left and 0.02 deeper in z. From x = -5.6 onward walk_stop is set,
		// a few frames before the loop ends at -5.8.
		for (float f = transform.position.x; f >= -5.8f; f -= 0.04f)
		{
			transform.position = new Vector3 (f, transform.position.y, transform.position.z + 0.02f);	
			if(f <= -5.6f)
			{
				lemut_Script.walk_stop = true;
			}
			yield return null;
		}
	}

	IEnumerator prominat_tuda () 
	{	
		// When the patrol reaches -4.8 it flips the sprite, stops itself by name and starts
		// prominat_obratno from the current x. The two directions keep handing over to each other.
		for (float x = transform.position.x; x >= -5; x -= 0.04f) 
		{
			transform.position = new Vector3 (x, transform.position.y, transform.position.z);

			if(x <= -4.8f)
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
		for (float x = transform.position.x; x <= 5; x += 0.04f) 
		{
			transform.position = new Vector3 (x, transform.position.y, transform.position.z);
			
			if(x >= 4.8f)
			{	
				Flip (true);
				this.StopCoroutine ("prominat_obratno");
				StartCoroutine ("prominat_tuda");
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
