/*
 * Puts a particle system on the "background" sorting layer at order 1. While RoomManager.Inst.slon
 * is 1 it calls svet_off2 every frame, and moon_Start slides the object along x.
 */
using UnityEngine;
using System.Collections;

public class moon_Script : MonoBehaviour {




	public static moon_Script Instance{get; private set;}




	public void Awake () {
		Instance = this;
	}
	// Use this for initialization
	void Start () {
		particleSystem.renderer.sortingLayerName = "background";
		particleSystem.renderer.sortingOrder = 1;

	}
	
	// Update is called once per frame
	void Update () {
		if(RoomManager.Inst.slon == 1){
			Begemot_room_Script.Instance.svet_off2();
		}
	}

	public void northernLight(){
	}


	IEnumerator  Fade() {
		
		float pos = 39;

		// Keeps y and z. Starting at 39 and stepping 0.04 per frame, the loop runs about 850
		// frames before pos drops below 5.
		while(pos >= 5){
			transform.position = new Vector3(pos, transform.position.y,transform.position.z)  ;
			yield return null;
			pos -= 0.04f;
		}


	}


	public void moon_Start(){
		StartCoroutine("Fade");
	}
}
