/*
 * Puts a particle system on the "Default" sorting layer at order 1. It is hidden at Start and
 * shown with up to 400 particles when RoomManager.Inst.tiger is 1 or star_on is called.
 */
using UnityEngine;

public class star_Script : MonoBehaviour {




	public static star_Script Instance{get; private set;}




	public void Awake () {
		Instance = this;
	}
	// Use this for initialization
	void Start () {
		particleSystem.renderer.sortingLayerName = "Default";
		particleSystem.renderer.sortingOrder = 1;
		particleSystem.renderer.enabled = false;
		if(RoomManager.Inst.tiger == 1){
			particleSystem.renderer.enabled = true;
			particleSystem.maxParticles = 400;
		}
	}
	
	// Update is called once per frame
	void Update () {
		// Runs every frame while tiger is 1, so svet_off2 is called repeatedly.
		if(RoomManager.Inst.tiger == 1){
			Begemot_room_Script.Instance.svet_off2();
		}
	}

	public void star_on(){
		particleSystem.renderer.enabled = true;
		particleSystem.maxParticles = 400;
	}
}
