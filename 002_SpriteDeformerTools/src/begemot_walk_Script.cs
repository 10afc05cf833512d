/*
 * Moves the hippo sideways with coroutines, mirroring the turtle walker. prominad ping-pongs it
 * between about x -4.8 and 4.8, flipping localScale.x. begemot_walk runs a one-time leftward walk
 * to x -5.8 that nudges z and sets RoomManager begemot to 1.
 */
using UnityEngine;
using System.Collections;

public class begemot_walk_Script : MonoBehaviour {
    public static begemot_walk_Script Instance { get; private set; }
    public void Awake()
    {
        Instance = this;
    }
	void Start () {
		Flip(true);
	}
	/// <summary>
	/// karutina limits begemot_walk to a single run.
	/// </summary>
	bool karutina;
	void Update () {}
	public void prominad(){
		StartCoroutine ("prominat_tuda");
		Flip (true);
	}
	public void begemot_walk () {
		if (karutina==false){
			Flip(true);
			StartCoroutine("Fade"); 
			karutina = true;
			RoomManager.Inst.begemot = 1;
		}
	}
	IEnumerator Fade()
	{
		float value = transform.position.x;
		// It moves left 0.04 per frame; from -5.6 on it sets walk_stop so the hippo Animator
		// switches to leo 2.
		while (value >= -5.8f)
		{
			transform.position = new Vector3(value,
			                                 transform.position.y,
			                                 transform.position.z + 0.02f);

			if (value <= -5.6f){
				Begemot_Script.walk_stop = true;
			}
			yield return null;
			value = value - 0.04f;
		}
	}
	IEnumerator prominat_tuda()
	{
		float value = transform.position.x;
		// prominat_tuda heads left and at -4.8 flips and hands off to prominat_obratno, which
		// heads right to 4.8 and hands back. stop_prominad ends both by their string names.
		while (value >= -5f)
		{
			transform.position = new Vector3(value,
			                                 transform.position.y,
			                                 transform.position.z );
			if (value <= -4.8f){
				Flip(false);
				StopCoroutine("prominat_tuda");
				StartCoroutine("prominat_obratno");
			}
			yield return null;
			value = value - 0.04f;
		}
	}
	IEnumerator prominat_obratno()
	{
		float value = transform.position.x;
		while (value <= 5f)
		{
			transform.position = new Vector3(value,
			                                 transform.position.y,
			                                 transform.position.z );
			if (value >= 4.8f){
				Flip(true);
				StopCoroutine("prominat_obratno");
				StartCoroutine("prominat_tuda");
			}
			yield return null;
			value = value + 0.04f;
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
