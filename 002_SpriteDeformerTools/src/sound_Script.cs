/*
 * Throttles full-screen ads. The static f_StartInter shows the banner and loads the next
 * interstitial through ManagerGoogle only if more than 4 seconds have passed since the last show,
 * which is tracked in the static m_Time.
 */
using AdmobAdLib;
using UnityEngine;

public class sound_Script : MonoBehaviour {
	
	public static float m_Time = 0;

	public static sound_Script Instance{get; private set;}
	
	
	
	
	
	public void Awake () {
		Instance = this;
	}

	// Use this for initialization
	void Start () {
		DontDestroyOnLoad (this);
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public static void f_StartInter(){
		if (m_Time + 4.00f < Time.time) {
			print ("startInit");
			m_Time = Time.time;
			ManagerGoogle.Instance.ShowFullscreenBanner();
			ManagerGoogle.Instance.LoadInterstitialAd();
				}
		
	}

}
