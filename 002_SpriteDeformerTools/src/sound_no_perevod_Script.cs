/*
 * Plays untranslated clips, loaded by name from Resources, through this object's audio source,
 * which is kept across scene loads. sound_no_Perevod_stop stops whatever is playing.
 */
using UnityEngine;




public class sound_no_perevod_Script : MonoBehaviour {



	
	
	public static sound_no_perevod_Script Instance{get; private set;}
	
	
	public void Awake () {
		Instance = this;
	}
	// Use this for initialization
	void Start () {
		DontDestroyOnLoad(this);
		
	}
	
	
	
	public void sound_no_Perevod(string sound_string){
		AudioClip eng_audiClip = Resources.Load(sound_string, typeof(AudioClip)) as AudioClip;
		audio.PlayOneShot (eng_audiClip);
	}

	public void sound_no_Perevod_stop(){
		audio.Stop ();
	}
}
