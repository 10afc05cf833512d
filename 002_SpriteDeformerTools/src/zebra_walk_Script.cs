/*
 * Moves a character along x with coroutines and mirrors it through localScale.x, calling
 * zebra_Script.sound_walk at the start of the patrol and at each turn. zebra_walk runs a one-time
 * walk right to x = 6 at 0.1 per frame that sets RoomManager.Inst.zebra to 1 and raises
 * zebra_Script.walk_stop. prominad starts a patrol at 0.04 per frame that turns near 5.3 and -3.3,
 * until stop_prominad ends both legs.
 */
using UnityEngine;
using System.Collections;

public class zebra_walk_Script : MonoBehaviour {


	public static zebra_walk_Script Instance{get; private set;}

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
		zebra_Script.Instance.sound_walk ();
		Flip (true);
	}	
	
	public void zebra_walk(){
		if( karutina == false){
			Flip(true);
			StartCoroutine("Fade");
			karutina = true;
			RoomManager.Inst.zebra = 1;
		}
	}	
	
	IEnumerator  Fade() {
		
		float pos = transform.position.x;
		while(pos <= 6){
			transform.position = new Vector3(pos, transform.position.y,transform.position.z)  ;
			yield return null;
			// Checked after the yield, so walk_stop is raised one frame after x reaches 5.8; at
			// 0.1 per step this covers only the last few frames before the bound of 6.
			if(pos >=  5.8f){
				zebra_Script.walk_stop = true;
			}
			pos += 0.1f;
		}
	}
	
	
	IEnumerator  prominat_tuda() {
		
		float pos = transform.position.x;
		while(pos <= 5.51f){
			transform.position = new Vector3(pos, transform.position.y,transform.position.z)  ;
			// The turn fires before the bound of 5.51, so the return leg starts from about 5.3,
			// and the walking sound is restarted for each leg.
			if(pos >= 5.3f){
				Flip(false);
				StopCoroutine("prominat_tuda");
				StartCoroutine("prominat_obratno");
				zebra_Script.Instance.sound_walk ();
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
				zebra_Script.Instance.sound_walk ();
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
