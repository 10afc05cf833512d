/*
 * At Start, stretches this RectTransform vertically by 1.57 for screen heights 400 to 720 and by
 * 2.82 above 720; shorter screens keep their scale.
 */
using UnityEngine;

public class screen_widh_Script : MonoBehaviour {

	// Use this for initialization
	void Start () {
		RectTransform rt = GetComponent<RectTransform> ();
		if(Screen.height >= 400 && Screen.height <= 720)  {
			rt.localScale = new Vector2(1.00f, 1.57f); 
		}

		if(Screen.height > 720)  {
			rt.localScale = new Vector2(1.00f, 2.82f); 
		}



		print (rt.localScale);
	}


}
