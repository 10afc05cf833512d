/*
 * Moves the turtle sideways with coroutines. prominad ping-pongs it between about x -3.3 and 6.3,
 * flipping localScale.x to face the way it moves. cherepacha_walk runs a one-time walk to x 7 that
 * also nudges z and sets RoomManager cherepaha to 1.
 */
using UnityEngine;
using System.Collections;

public class cherepacha_walk_Script : MonoBehaviour {
    public static cherepacha_walk_Script Instance { get; private set; }
    public void Awake()
    {
        Instance = this;
    }
	// Use this for initialization
	void Start () {
		Flip(true);
	}
	public void prominad(){
		StartCoroutine ("prominat_tuda");
		Flip (true);
	}
	/// <summary>
	/// karutina lets cherepacha_walk start Fade only once per object.
	/// </summary>
	bool karutina;

	
	public void cherepacha_walk () {
		if (karutina==false){
			Flip(true);
			StartCoroutine("Fade"); 
			karutina = true;
			RoomManager.Inst.cherepaha = 1;
		}
	}
	IEnumerator Fade()
	{
		float value = transform.position.x;
        // It steps 0.04 per frame from the current x; from 6.6 on it sets walk_stop so the turtle
        // Animator goes to leo 2, and it ends after passing 7.
        while (value <= 7f)
        {
            transform.position = new Vector3(value,
                                            transform.position.y,
                                            transform.position.z + 0.02f);
                                        
			if (value >= 6.6f){
				cherepacha_Script.walk_stop = true;

			}
			yield return null;
            value = value + 0.04f;
        }
	}
	IEnumerator prominat_tuda()
	{
		float value = transform.position.x;
		// At x 6.3 it flips, stops itself by name and starts the return leg, which hands back at
		// -3.3. stop_prominad can end both only because they were started by their string names.
		while (value <= 6.51f)
		{
			transform.position = new Vector3(value,
			                                 transform.position.y,
			                                 transform.position.z );
			if (value >= 6.3f){
				Flip (false);
				StopCoroutine("prominat_tuda");
				StartCoroutine("prominat_obratno");
			}
			yield return null;
			value = value + 0.04f;
		}
	}
	IEnumerator prominat_obratno()
	{
		float value = transform.position.x;
		while (value >= -3.51f)
		{
			transform.position = new Vector3(value,
			                                 transform.position.y,
			                                 transform.position.z );
			if (value <= -3.3f){
				Flip(true);
				StopCoroutine("prominat_obratno");
				StartCoroutine("prominat_tuda");
			}
			yield return null;
			value = value - 0.04f;
		}
	}
	public void stop_prominad(){
		Flip (true);
		StopCoroutine("prominat_tuda");
		StopCoroutine("prominat_obratno");
	}
	void Flip(bool fase)
	{if (fase)
		{
			Vector3 myFlip = transform.localScale;
			myFlip.x = 1f;
			transform.localScale = myFlip;
		}
		if (!fase)
		{
			Vector3 myFlip = transform.localScale;
			myFlip.x = -1f;
			transform.localScale = myFlip;
		}
	}
}
