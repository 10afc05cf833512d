/*
 * Grow effect: luga_Start runs Fade, which raises localScale.x from 3 to 9 by 0.005 a frame and
 * adds 0.001 to y each step, about 1200 frames and 1.2 in y.
 */
using UnityEngine;
using System.Collections;

public class luga_Script : MonoBehaviour {
    public static luga_Script Instance { get; private set; }
    public void Awake()
    {
        Instance = this;
    }
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	IEnumerator Fade()
	{
		float value =3 ;
		while (value <= 14f)
		{
			if (value <= 9){
				transform.localScale= new Vector3(value,
			                                  transform.localScale.y+ 0.001f, 1);
			}
			yield return null;
			value = value + 0.005f;
		}
	}
	public void luga_Start(){
		StartCoroutine ("Fade");
	}
}
