/*
 * Hippo room particles, drawn on the background layer at order 7. They are hidden at start unless
 * begemot is 1, svetlyak_on shows them with at most 30 particles, and while begemot is 1 svet_off2
 * runs every frame.
 */
using UnityEngine;

public class Particle_System_Script : MonoBehaviour {
    public static Particle_System_Script Instance { get; private set; }
    public void Awake()
    {
        Instance = this;
    }
	void Start () 
	{
        particleSystem.renderer.sortingLayerName = "background";
        particleSystem.renderer.sortingOrder = 7;
		particleSystem.renderer.enabled = false;
		if (RoomManager.Inst.begemot == 1) {
			particleSystem.renderer.enabled = true;
			particleSystem.maxParticles = 30;
		}
	}

	void Update () 
	{
		if (RoomManager.Inst.begemot == 1) {
			Begemot_room_Script.Instance.svet_off2();
		}
	}
	public void svetlyak_on(){
		particleSystem.renderer.enabled = true;
		particleSystem.maxParticles = 30;
	}
}
