/*
 * The flag on the language button. smena_kartinki_flaga shows the flag of Btn_control_Script.ling;
 * at Start a choice saved as PlayerPrefs "lingvo" goes back into ling and its flag is shown.
 */
using UnityEngine;

public class Btnlanguage : MonoBehaviour {
	public static Btnlanguage Instance { get; private set; }
	/// <summary>
	/// One sprite a language, in the order of the ling codes: eng, rus, port, isp, fra, ita.
	/// </summary>
	public Sprite[] flagi;

	public void Awake () {
		Instance = this;
	}

	void Start () {
		if (PlayerPrefs.HasKey("lingvo")) {
			Btn_control_Script.ling = PlayerPrefs.GetInt("lingvo");
			smena_kartinki_flaga ();
		}
	}

	public void smena_kartinki_flaga () {
		GetComponent<SpriteRenderer>().sprite = flagi[Btn_control_Script.ling - 1];
	}
}
