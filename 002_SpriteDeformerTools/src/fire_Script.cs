/*
 * Singleton particle renderer on the char sorting layer. It is hidden at start unless
 * RoomManager.Inst.makaka is 1, and fire_start or maxParticles can show it later.
 */
using UnityEngine;

public class fire_Script : MonoBehaviour 
{
	public static fire_Script Instance { get; private set; }
	public void Awake() { Instance = this; }
	
	void Start () 
	{
		renderer.sortingLayerName = "char";
		renderer.enabled = false;
		
		if (RoomManager.Inst.makaka == 1)
		{
			renderer.enabled = true;
			particleSystem.maxParticles = 100;
		}

		renderer.sortingOrder = 20;
	}
	
	void Update () 
	{
		// This calls Begemot_room_Script.Instance.svet_off2 on every frame while makaka is 1, not
		// just once.
		if (RoomManager.Inst.makaka == 1)
			Begemot_room_Script.Instance.svet_off2 ();
	}
	
	public void fire_start()
	{
		renderer.enabled = true;
	}
	
	public void maxParticles()
	{
		particleSystem.renderer.enabled = true;
		particleSystem.maxParticles = 100;
	}
}
