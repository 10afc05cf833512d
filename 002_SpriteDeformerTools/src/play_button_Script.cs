/*
 * Plays UI and voice clips through one AudioSource that survives scene loads. sound picks a
 * language folder, taken from the saved "lingvo" preference when present and from the current
 * locale otherwise, and plays Resources/<folder>/<name>. play_button and play_animals play fixed
 * clips.
 */
using UnityEngine;




public class play_button_Script : MonoBehaviour {




	public static play_button_Script Instance{get; private set;}


	private AudioSource audio;
	

	public void Awake () {
		Instance = this;
	}
	// Use this for initialization
	void Start () {
		// Keeps this object across scene loads. audio is fetched here, so the play methods rely on
		// Start having run.
		DontDestroyOnLoad(this);
		audio = GetComponent<AudioSource>();

	}

	
	// Update is called once per frame
	void Update () {

	}
	public void play_button(){
		audio.PlayOneShot (Resources.Load("play_button") as AudioClip);
	}

	public void play_animals(){
		audio.PlayOneShot (Resources.Load("other_buttons") as AudioClip);
	}

	public void sound(string sound_string){
		// Cuts off any clip still playing so voice lines don't overlap.
		audio.Stop();


		C_Enums.Local localiz = C_Locale.f_GetLang();
		if(PlayerPrefs.HasKey("lingvo")){
			int lingvo = PlayerPrefs.GetInt("lingvo");
			
			// Values 1 to 6 map to ENG, RUS, PORT, ISP, FRA and ITA; any other saved value plays
			// nothing.
			switch (lingvo) 
			{
			case 1:
				AudioClip eng_audiClip = Resources.Load("ENG/"+sound_string, typeof(AudioClip)) as AudioClip;
				audio.PlayOneShot (eng_audiClip);
				break;
			case 2:
				AudioClip rus_audiClip = Resources.Load("RUS/"+sound_string, typeof(AudioClip)) as AudioClip;
				audio.PlayOneShot (rus_audiClip);
				break;
			case 3:
				AudioClip port_audiClip = Resources.Load("PORT/"+sound_string, typeof(AudioClip)) as AudioClip;
				audio.PlayOneShot (port_audiClip);
				break;
			case 4:
				AudioClip isp_audiClip = Resources.Load("ISP/"+sound_string, typeof(AudioClip)) as AudioClip;
				audio.PlayOneShot (isp_audiClip);
				break;
			case 5:
				AudioClip fra_audiClip = Resources.Load("FRA/"+sound_string, typeof(AudioClip)) as AudioClip;
				audio.PlayOneShot (fra_audiClip);
				break;
			case 6:
				AudioClip ita_audiClip = Resources.Load("ITA/"+sound_string, typeof(AudioClip)) as AudioClip;
				audio.PlayOneShot (ita_audiClip);
				break;
			}
		}else{
			// Without a saved choice, a supported locale uses its own folder name, UKR falls back
			// to RUS and any other locale to ENG. For example, locale FRA with "Zoe Zebra" loads
			// FRA/Zoe Zebra.
			if (localiz.ToString() == "RUS" || localiz.ToString() == "FRA" || localiz.ToString() == "ISP" || localiz.ToString() == "PORT" || localiz.ToString() == "ENG" || localiz.ToString() == "ITA") {
				AudioClip audiClip = Resources.Load(localiz.ToString()+"/"+sound_string, typeof(AudioClip)) as AudioClip;
				audio.PlayOneShot (audiClip);
			} else if (localiz.ToString() == "UKR"){
				AudioClip rus_audiClip = Resources.Load("RUS/"+sound_string, typeof(AudioClip)) as AudioClip;
				audio.PlayOneShot (rus_audiClip);
			}else{
				AudioClip eng_audiClip = Resources.Load("ENG/"+sound_string, typeof(AudioClip)) as AudioClip;
				audio.PlayOneShot (eng_audiClip);
			}
		}


	}

	public void sound_stop(){
		audio.Stop();
	}

}
