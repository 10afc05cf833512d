/*
 * Singleton particle effect on the background layer, kept invisible with maxParticles 0 until
 * RoomManager.Inst.pingvin is 1 or northernLight is called. Either path shows it with a cap of 100
 * particles. While pingvin is 1, Update calls svet_off2 on every frame.
 */
using UnityEngine;
using System.Collections;

public class northernLights_Script : MonoBehaviour 
{
	public static northernLights_Script Instance { get; private set; }
	public void Awake() { Instance = this; }
	
	public void Start () 
	{
		particleSystem.renderer.sortingLayerName = "background";
		particleSystem.renderer.sortingOrder = 7;
		particleSystem.renderer.enabled = false;
		particleSystem.maxParticles = 0;
		
		if (RoomManager.Inst.pingvin == 1)
		{
			particleSystem.renderer.enabled = true;
			particleSystem.maxParticles = 100;
		}
	}
	
	void Update () 
	{
		if(RoomManager.Inst.pingvin == 1)
			Begemot_room_Script.Instance.svet_off2 ();
	}
	
	public void northernLight()
	{
		particleSystem.renderer.enabled = true;
		particleSystem.maxParticles = 100;
	}
	
	IEnumerator Fade () 
	{
		for (float f = -3.51f; f <= 7.51f; f += 0.04f)
		{
			transform.position = new Vector3 (f, transform.position.y, transform.position.z + 0.02f);	
	
			yield return null;
		}
	}
}
