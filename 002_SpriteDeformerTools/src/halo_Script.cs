/*
 * Singleton sprite that starts fully opaque white. When tushim_fade is called, it fades its alpha
 * from 1 toward 0.25 over successive frames.
 */
using UnityEngine;
using System.Collections;

public class halo_Script : MonoBehaviour 
{
	SpriteRenderer renderer;
	bool svet = true;

	public static halo_Script Instance { get; private set; }
	public void Awake() { Instance = this; }

	void Start () 
	{
		renderer = GetComponent <SpriteRenderer>();
		renderer.color = new Color(1, 1, 1, 1);
	}
	
	void Update () 
	{
	
	}

	IEnumerator Fade ()
	{
		if(svet)
		{
			// Steps of 0.003 per frame take about 250 frames to go from 1 to 0.25. svet is cleared
			// on the first step, so later calls start a coroutine that returns at once.
			for (float f = 1f; f >= 0.25; f -= 0.003f)
			{
				renderer.color = new Color (1, 1, 1, f);
				if(f >= 0.24)
				{
					svet = false;
				}
				yield return null;
			}
		}
	}
	
	public void tushim_fade()
	{
		StartCoroutine ("Fade");
	}
}
