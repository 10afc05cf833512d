/*
 * Every second, moves the object to a random point with x in [-24, 24], y in [-16, 16] and z at
 * 30. Escape clears all nine RoomManager.Inst animal flags and requests Startscene through
 * FadeInOut. After 9 seconds it checks on every frame whether all nine flags are 1; if so, it
 * clears them and requests the outro scene.
 */
using UnityEngine;

public class point_position_Script : MonoBehaviour 
{
	private Vector3 position;
	private float timer = 1;
	private float timer_2 = 9;

	void Start () 
	{
	}
	
	void Update () 
	{
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			FadeInOut.nextLevel = "Startscene";
			FadeInOut.sceneEnd = true;
			
			RoomManager.Inst.lion = 0;
			RoomManager.Inst.begemot = 0;
			RoomManager.Inst.cherepaha = 0;
			RoomManager.Inst.lemura = 0;
			RoomManager.Inst.pingvin = 0;
			RoomManager.Inst.zebra = 0;
			RoomManager.Inst.slon = 0;
			RoomManager.Inst.tiger = 0;
			RoomManager.Inst.makaka = 0;
		}
		
		if (timer > 0)
		{
			timer -= Time.deltaTime;
		}
		
		// timer is reset to 1 instead of having 1 added, so any overshoot below zero is dropped.
		if(timer < 0)
		{
			position = new Vector3 (Random.Range (-24f, 24f), Random.Range (-16f, 16f), 30);
			transform.position = position;
			timer = 1;
		}
		
		if (timer_2 > 0)
		{
			timer_2 -= Time.deltaTime;
		}
		
		// timer_2 is never reset, so after the first 9 seconds the all-flags check runs on every
		// frame.
		if(timer_2 < 0)
		{
			if(RoomManager.Inst.begemot == 1 && RoomManager.Inst.lion == 1 && RoomManager.Inst.cherepaha == 1 && RoomManager.Inst.lemura == 1
			   && RoomManager.Inst.pingvin == 1 && RoomManager.Inst.zebra == 1 && RoomManager.Inst.slon == 1 && RoomManager.Inst.tiger == 1
			   && RoomManager.Inst.makaka == 1)
			{
				RoomManager.Inst.lion = 0;
				RoomManager.Inst.begemot = 0;
				RoomManager.Inst.cherepaha = 0;
				RoomManager.Inst.lemura = 0;
				RoomManager.Inst.pingvin = 0;
				RoomManager.Inst.zebra = 0;
				RoomManager.Inst.slon = 0;
				RoomManager.Inst.tiger = 0;
				RoomManager.Inst.makaka = 0;
				
				FadeInOut.nextLevel = "outro";
				FadeInOut.sceneEnd = true;
			}
		}
	}
}
