/*
 * Moves a character along x by 0.04 per frame with coroutines, and mirrors it through
 * localScale.x. tiger_walk runs a one-time walk right to x = 7 that sets RoomManager.Inst.tiger to
 * 1 and raises tiger_Script.walk_stop from 6.8 on. prominad starts a patrol that turns near 6.3
 * and -3.3, each leg stopping itself and starting the other, until stop_prominad ends both and
 * faces right.
 */
using UnityEngine;
using System.Collections;

public class tiger_walk_Script : MonoBehaviour {


	public static tiger_walk_Script Instance{get; private set;}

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
	
	public void tiger_walk(){
		if( karutina == false){
			Flip(true);
			StartCoroutine("Fade");
			karutina = true;
			RoomManager.Inst.tiger = 1;
		}
	}	
	
	IEnumerator  Fade() {
		
		float pos = transform.position.x;
		while(pos <= 7){
			transform.position = new Vector3(pos, transform.position.y,transform.position.z)  ;
			if(pos >=  6.8f){
				tiger_Script.walk_stop = true;
			}
			yield return null;
			pos += 0.04f;
		}
	}
	
	
	IEnumerator  prominat_tuda() {
		
		float pos = transform.position.x;
		while(pos <= 6.51f){
			transform.position = new Vector3(pos, transform.position.y,transform.position.z)  ;
			// The turn fires before the loop bound of 6.51, so the return leg starts from the
			// current x, about 6.3.
			if(pos >= 6.3f){
				Flip(false);
				StopCoroutine("prominat_tuda");
				StartCoroutine("prominat_obratno");
			}
			yield return null;
			pos += 0.04f;
		}
	}
	
	IEnumerator  prominat_obratno() {
		
		float pos = transform.position.x;
		while(pos >= -3.51f){
			transform.position = new Vector3(pos, transform.position.y,transform.position.z)  ;
			if(pos <= -3.3f){
				Flip(true);
				StopCoroutine("prominat_obratno");
				StartCoroutine("prominat_tuda");
			}
			yield return null;
			pos -= 0.04f;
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
