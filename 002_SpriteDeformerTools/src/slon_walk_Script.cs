/*
 * Moves a character along x by 0.04 per frame with coroutines, and mirrors it through
 * localScale.x. slon_walk runs a one-time walk right to about 7.51 that sets RoomManager.Inst.slon
 * to 1 and raises slon_Script.walk_stop. prominad starts a patrol whose legs hand off to each
 * other and jump 6 units at each turn, until stop_prominad ends it.
 */
using UnityEngine;
using System.Collections;

public class slon_walk_Script : MonoBehaviour {


	public static slon_walk_Script Instance{get; private set;}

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
	
	public void slon_walk(){
		if( karutina == false){
			Flip(true);
			StartCoroutine("Fade");
			karutina = true;
			RoomManager.Inst.slon = 1;
		}
	}	
	
	IEnumerator  Fade() {
		
		float pos = transform.position.x;
		while(pos <= 7.51f){
			// z grows by 0.02 each frame during this walk.
			transform.position = new Vector3(pos, transform.position.y,transform.position.z+0.02f)  ;
			if(pos >= 7.3f){
				slon_Script.walk_stop = true;
			}
			yield return null; 
			pos += 0.04f;
		}
	}
	
	
	IEnumerator  prominat_tuda() {
		
		float pos = transform.position.x;
		while(pos <= 6.51f){
			transform.position = new Vector3(pos, transform.position.y,transform.position.z)  ;
			if(pos >= 6.4f){
				Flip(false);
				StopCoroutine("prominat_tuda");
				// On turning, the object jumps 6 units left before the return leg reads its start
				// from transform.position. For example, on reaching 6.4 the return leg starts at
				// about 0.4 and walks down to -9.4, where it jumps back 6 to about -3.4.
				transform.position = new Vector3(transform.position.x - 6, transform.position.y,transform.position.z);
				StartCoroutine("prominat_obratno");
			}
			yield return null;
			pos += 0.04f;
		}
	}
	
	IEnumerator  prominat_obratno() {
		
		float pos = transform.position.x;
		while(pos >= -9.51f){
			transform.position = new Vector3(pos, transform.position.y,transform.position.z)  ;
			if(pos <= -9.4f){
				Flip(true);
				StopCoroutine("prominat_obratno");
				transform.position = new Vector3(transform.position.x + 6, transform.position.y,transform.position.z);
				StartCoroutine("prominat_tuda");
			}
			yield return null;
			pos -= 0.04f;
		}
	}
	
	public void stop_prominad(){
		Flip2 (true);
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
	/// <summary>
	/// When stopped during the return leg (scale -1), turns right and shifts forward 6 units to
	/// undo the turn's jump; otherwise it leaves x scale at 1.
	/// </summary>
	private void Flip2(bool fase) {
		if (transform.localScale.x == -1) {
			Vector3 theScale;
			theScale = transform.localScale;
			theScale.x = 1;
			transform.localScale = theScale;
			transform.position = new Vector3(transform.position.x + 6, transform.position.y,transform.position.z);
		}else if (transform.localScale.x == 1) {
			Vector3 theScale;
			theScale = transform.localScale;
			theScale.x = 1;
			transform.localScale = theScale;
		}
	}
}
