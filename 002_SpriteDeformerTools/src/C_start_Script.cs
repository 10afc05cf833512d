/*
 * Runs once at launch: it resets two RoomManager counters, initialises the ad manager and, four
 * seconds later, requests an interstitial and loads Startscene. It also stores the first-run tick
 * count in PlayerPrefs and sets the Rekl_posle3_days flag once the elapsed ticks exceed delta.
 */
using AdmobAdLib;
using UnityEngine;

//вспомогательный скрипт, запускает рекламку
public class C_start_Script : MonoBehaviour {

	void Start () {
        RoomManager.Inst.inter_control = 0;
        RoomManager.Inst.sound_control = 0;
        ManagerGoogle.Instance.Init(true, false);
        Invoke("f_Load",4);

        if (!PlayerPrefs.HasKey ("time_install_apk")) {
			float time_install_apk = System.DateTime.Now.Ticks;
			PlayerPrefs.SetFloat("time_install_apk", time_install_apk);
			PlayerPrefs.SetInt("Rekl_posle3_days",0);
		}
		float time_log = PlayerPrefs.GetFloat ("time_install_apk");
		int time_flag = PlayerPrefs.GetInt ("Rekl_posle3_days");
		System.DateTime startTime = new System.DateTime (2015, 1, 1, 0, 0, 0);
		System.DateTime endTime = new System.DateTime (2015, 1, 4, 0, 0, 0);
		// delta is three days in ticks, because only the gap between the two DateTime values is
		// used.
		long delta = endTime.Ticks - startTime.Ticks;
		System.TimeSpan span1 = new System.TimeSpan (delta);
		if (time_flag == 0) {
			long time_sec = System.DateTime.Now.Ticks;
			long time_ticks = time_sec - (long) time_log;
			if (time_ticks>delta){
				PlayerPrefs.SetInt("Rekl_posle3_days",1);
			}
			System.TimeSpan span2 = new System.TimeSpan (time_ticks);
			print ("Days" + span2.Days);
			print ("Hours" + span2.Hours);
			print ("Minutes" + span2.Minutes);
		}
	}
    private void f_Load()
    {
        ManagerGoogle.Instance.LoadInterstitialAd();
        Application.LoadLevel("Startscene");
    }
}
