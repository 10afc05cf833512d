/*
 * Singleton renderer on the foreground layer. It is shown at start only when
 * RoomManager.Inst.lemura is 1; otherwise it appears through fountan_start.
 */
using UnityEngine;

public class fountan_Script : MonoBehaviour {

	public static fountan_Script Instance { get; private set; }
	public void Awake() { Instance = this; }

	void Start () 
	{
		renderer.sortingLayerName = "foreground";
		renderer.enabled = false;
		renderer.sortingOrder = 9;

		if (RoomManager.Inst.lemura == 1)
			renderer.enabled = true;
	}

	void Update () 
	{
		// Repeats svet_off2 on every frame while lemura is 1.
		if (RoomManager.Inst.lemura == 1)
			Begemot_room_Script.Instance.svet_off2 ();
	}

	public void fountan_start()
	{
		renderer.enabled = true;
	}
}
