/*
 * Shows a particle system on the "background" sorting layer at order 7 only when
 * RoomManager.Inst.zebra is 1 or ButterFly_on is called, capping it at 30 particles.
 */
using UnityEngine;

public class ButterFly_Script : MonoBehaviour {



	
	public static ButterFly_Script Instance{get; private set;}
	
	
	
	
	
	public void Awake () {
		Instance = this;
	}
	// Use this for initialization
	void Start () {
		particleSystem.renderer.sortingLayerName = "background";
		particleSystem.renderer.sortingOrder = 7;
		particleSystem.renderer.enabled = false;
		if(RoomManager.Inst.zebra == 1){
			particleSystem.renderer.enabled = true;
			particleSystem.maxParticles = 30;
		}

	}
	
	// Update is called once per frame
	void Update () {
		// Runs every frame while zebra is 1, so svet_off2 is called repeatedly rather than once.
		if(RoomManager.Inst.zebra == 1){
			Begemot_room_Script.Instance.svet_off2();
		}
	}
	
	public void ButterFly_on(){
		particleSystem.renderer.enabled = true;
		particleSystem.maxParticles = 30;
	}
}
