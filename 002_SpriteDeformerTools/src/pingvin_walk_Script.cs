/*
 * Moves a character along x by 0.04 per frame with coroutines, and mirrors it by setting
 * localScale.x to 1 or -1. pingvin_walk runs a one-time walk left to x = -3 that sets
 * RoomManager.Inst.pingvin to 1 and raises pingvin_Script.walk_stop near the end. prominad starts
 * a back-and-forth patrol between about -2.8 and 8.2, where each leg stops itself and starts the
 * other, until stop_prominad stops both.
 */
using UnityEngine;
using System.Collections;

public class pingvin_walk_Script : MonoBehaviour {


	public static pingvin_walk_Script Instance{get; private set;}


	/// <summary>
	/// Set once pingvin_walk starts, so later calls do nothing.
	/// </summary>
	private bool karutina;

	public void Awake () {
		Instance = this;
	}

	// Use this for initialization
	void Start () {
		Flip (true);

	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void prominad(){
		StartCoroutine("prominat_tuda");
		Flip (true);
	}



	public void pingvin_walk(){
		if( karutina == false){
			Flip(true);
			StartCoroutine("Fade");
			karutina = true;
			RoomManager.Inst.pingvin = 1;
		}
	}	

	IEnumerator  Fade() {
		
		float pos = transform.position.x;
		while(pos >= -3){
			// z also drifts by -0.02 each frame, so depth changes together with x.
			transform.position = new Vector3(pos, transform.position.y,transform.position.z-0.02f)  ;
			if(pos <= -2.8f){
				pingvin_Script.walk_stop = true;
			}
			yield return null;
			pos -= 0.04f;
		}
	}



	IEnumerator  prominat_tuda() {
		
		float pos = transform.position.x;
		while(pos >= -3){
			transform.position = new Vector3(pos, transform.position.y,transform.position.z)  ;
			if(pos <= -2.8f){
				Flip(false);
				StopCoroutine("prominat_tuda");
				StartCoroutine("prominat_obratno");
			}
			yield return null;
			pos -= 0.04f;
		}
	}
	
	IEnumerator  prominat_obratno() {
		
		float pos = transform.position.x;
		while(pos <= 8.5f){
			transform.position = new Vector3(pos, transform.position.y,transform.position.z)  ;
			if(pos >= 8.2f){
				Flip(true);
				StopCoroutine("prominat_obratno");
				StartCoroutine("prominat_tuda");
			}
			yield return null;
			pos += 0.04f;
		}
	}

	public void stop_prominad(){
		Flip (true);
		StopCoroutine("prominat_tuda");
		StopCoroutine("prominat_obratno");
		
	}

	private void Flip(bool fase) {
		if (fase) {
			Vector3 theScale;
			theScale = transform.localScale;
			theScale.x = 1;
			transform.localScale = theScale;
		}
		if (!fase) {
			Vector3 theScale;
			theScale = transform.localScale;
			theScale.x = -1;
			transform.localScale = theScale;
		}
	}
}
