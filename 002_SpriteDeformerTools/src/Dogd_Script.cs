/*
 * Particle effect in the turtle room. It is hidden at start unless cherepaha is already 1, dogd_on
 * shows it, and while cherepaha is 1 it calls svet_off2 every frame.
 */
using UnityEngine;

public class Dogd_Script : MonoBehaviour {
    public static Dogd_Script Instance { get; private set; }
    public void Awake()
    {
        Instance = this;
    }
	void Start () {
        particleSystem.renderer.sortingLayerName = "background";
        particleSystem.renderer.sortingOrder = 7;
		particleSystem.renderer.enabled = false;
		if (RoomManager.Inst.cherepaha == 1) {
			particleSystem.renderer.enabled = true;
		}
	}

	void Update () {
		if (RoomManager.Inst.cherepaha == 1) {
			Begemot_room_Script.Instance.svet_off2();
		}
	}
	public void dogd_on(){
		particleSystem.renderer.enabled = true;
	}
}
