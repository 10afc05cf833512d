/*
 * Handles taps on scene buttons, each given a ButtonType in the Inspector. A lamp button calls the
 * room animal's najat_stolb, plays a goodnight line, sets the lamp Animator's light to 1, fades
 * the halo and, 1.5 s later, plays the animal's name line. Language buttons store a code in ling
 * and in PlayerPrefs "lingvo" and then refresh the flag. Animal buttons load the first or the "2"
 * room scene through FadeInOut. The rest quit or open store pages.
 */
using UnityEngine;

public class Btn_control_Script : MonoBehaviour {
	Animator anim;
	/// <summary>
	/// ling is static, so every button and scene shares it. The codes are 1 eng, 2 rus, 3 port, 4
	/// isp, 5 fra and 6 ita, and it starts at 2.
	/// </summary>
	public static int ling = 2;
	/// <summary>
	/// Unity saves the chosen value by its index, so inserting or reordering names changes what
	/// buttons already set up in scenes will do.
	/// </summary>
	public enum ButtonType { lion, begemot, cherepaha, lemur, pingvin, zebra, slon, tiger, makaka, exit, ocenka, pro, psvn, menu, lingvo, eng, fra, isp, port, rus, ita, stolb_b, stolb_ch, stolb_lem, stolb_slon, stolb_ping, stolb_tigr, stolb_lion, stolb_zebra, stolb_makaka }
	public ButtonType me_ButtonType;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// OnMouseDown needs a Collider on this object; only the case matching this button's
	/// me_ButtonType runs.
	/// </summary>
	void OnMouseDown() {
		switch (me_ButtonType)
		{
			#region зазывают зверят на лампу
		case ButtonType.stolb_makaka:
			makaka_Script.Instance.najat_stolb ();
			play_button_Script.Instance.sound("Good night");
			// The Animator is fetched only on a lamp press, so only lamp buttons need one.
			anim = GetComponent <Animator>();
			anim.SetInteger ("light",1);
			halo_Script.Instance.tushim_fade ();
			// Invoke finds the private method by its name string 1.5 s later; if that method is
			// renamed, the call quietly does nothing.
			Invoke ("Monkey", 1.5f);
			break;
		case ButtonType.stolb_zebra:
			zebra_Script.Instance.najat_stolb ();
			play_button_Script.Instance.sound("Pleasant dreams");
			anim = GetComponent <Animator>();
			anim.SetInteger ("light",1);
			halo_Script.Instance.tushim_fade ();
			Invoke ("Zebra", 1.5f);
			break;
		case ButtonType.stolb_lion:
			lion_Script.Instance.najat_stolb ();
			play_button_Script.Instance.sound("Good night");
			anim = GetComponent <Animator>();
			anim.SetInteger ("light",1);
			halo_Script.Instance.tushim_fade ();
			Invoke ("Lion", 1.5f);
			break;
		case ButtonType.stolb_tigr:
			tiger_Script.Instance.najat_stolb ();
			play_button_Script.Instance.sound("Good night");
			anim = GetComponent <Animator>();
			anim.SetInteger ("light",1);
			halo_Script.Instance.tushim_fade ();
			Invoke ("Tigress", 1.5f);
			break;
		case ButtonType.stolb_ping:
			pingvin_Script.Instance.najat_stolb ();
			play_button_Script.Instance.sound("Pleasant dreams");
			anim = GetComponent <Animator>();
			anim.SetInteger ("light",1);
			halo_Script.Instance.tushim_fade ();
			Invoke ("Penguin", 1.5f);
			break;
		case ButtonType.stolb_slon:
			slon_Script.Instance.najat_stolb ();
			play_button_Script.Instance.sound("Good night");
			anim = GetComponent <Animator>();
			anim.SetInteger ("light",1);
			halo_Script.Instance.tushim_fade ();
			Invoke ("Elephant", 1.5f);
			break;
		case ButtonType.stolb_b:
			Begemot_Script.Instance.najat_stolb ();
			play_button_Script.Instance.sound("Good night");
			anim = GetComponent <Animator>();
			anim.SetInteger ("light",1);
			halo_Script.Instance.tushim_fade ();
			Invoke ("Hippo", 1.5f);
			break;
		case ButtonType.stolb_ch:
			cherepacha_Script.Instance.najat_stolb ();
			play_button_Script.Instance.sound("Pleasant dreams");
			anim = GetComponent <Animator>();
			anim.SetInteger ("light",1);
			halo_Script.Instance.tushim_fade ();
			Invoke ("Turtle", 1.5f);
			break;
		case ButtonType.stolb_lem:
			lemut_Script.Instance.najat_stolb ();
			play_button_Script.Instance.sound("Pleasant dreams");
			anim = GetComponent <Animator>();
			anim.SetInteger ("light",1);
			halo_Script.Instance.tushim_fade ();
			Invoke ("Lemoore", 1.5f);
			break;
			#endregion
			#region переключение языка
		case ButtonType.eng:
			// It hides the language picker first, then saves the code so it survives restarts, and
			// then updates the flag image.
			btn_bloc_Script.Instance.pokaz_false();
			ling = 1;
			PlayerPrefs.SetInt("lingvo",ling);
			Btnlanguage.Instance.smena_kartinki_flaga ();
			break;
		case ButtonType.rus:
			btn_bloc_Script.Instance.pokaz_false();
			ling = 2;
			PlayerPrefs.SetInt("lingvo",ling);
			Btnlanguage.Instance.smena_kartinki_flaga ();
			break;
		case ButtonType.port:
			btn_bloc_Script.Instance.pokaz_false();
			ling = 3;
			PlayerPrefs.SetInt("lingvo",ling);
			Btnlanguage.Instance.smena_kartinki_flaga ();
			break;
		case ButtonType.isp:
			btn_bloc_Script.Instance.pokaz_false();
			ling = 4;
			PlayerPrefs.SetInt("lingvo",ling);
			Btnlanguage.Instance.smena_kartinki_flaga ();
			break;
		case ButtonType.fra:
			btn_bloc_Script.Instance.pokaz_false();
			ling = 5;
			PlayerPrefs.SetInt("lingvo",ling);
			Btnlanguage.Instance.smena_kartinki_flaga ();
			break;
		case ButtonType.ita:
			btn_bloc_Script.Instance.pokaz_false();
			ling = 6;
			PlayerPrefs.SetInt("lingvo",ling);
			Btnlanguage.Instance.smena_kartinki_flaga ();
			break;
		// lingvo only opens the picker; the choice itself is made by the language cases above.
		case ButtonType.lingvo:
			btn_bloc_Script.Instance.pokaz_true();
			break;
			#endregion
			#region загрузка сцен
		case ButtonType.lion: 
			// 0 loads the first room scene and 1 loads the "2" variant; they are separate ifs, so
			// any other value loads nothing.
			if (RoomManager.Inst.lion == 0) {
				play_button_Script.Instance.play_button();
				scena ("lion");
			}
			if (RoomManager.Inst.lion == 1) 
			{
				play_button_Script.Instance.play_button();
				scena ("lion2");// опеределяет какую загружать сцену 
			}

			break;	
		case ButtonType.begemot:
			if (RoomManager.Inst.begemot == 0) {
				play_button_Script.Instance.play_button();
				scena ("begemot");}
			if (RoomManager.Inst.begemot == 1) 
				{
				play_button_Script.Instance.play_button();
				scena ("begemot2");// опеределяет какую загружать сцену 
				}
			break;
		case ButtonType.cherepaha:
			if (RoomManager.Inst.cherepaha == 0) {
				play_button_Script.Instance.play_button();
				scena ("cherepaha");}
			if (RoomManager.Inst.cherepaha == 1) {
				play_button_Script.Instance.play_button();
				scena ("cherepaha2");// опеределяет какую загружать сцену 
			}
			break;
		case ButtonType.lemur:
			if (RoomManager.Inst.lemura == 0) {
				play_button_Script.Instance.play_button();
				scena ("lemur");}
			if (RoomManager.Inst.lemura == 1) {
				play_button_Script.Instance.play_button();
				scena ("lemur2");// опеределяет какую загружать сцену 
			}
			break;
		case ButtonType.pingvin:
			if (RoomManager.Inst.pingvin == 0){
				play_button_Script.Instance.play_button();
				scena ("pingvin");}
			if (RoomManager.Inst.pingvin == 1){
				play_button_Script.Instance.play_button();
				scena ("pingvin2");// опеределяет какую загружать сцену 
			}
			break;
		case ButtonType.zebra:
			if (RoomManager.Inst.zebra == 0) {
				play_button_Script.Instance.play_button();
				scena ("zebra");}
			if (RoomManager.Inst.zebra == 1) {
				play_button_Script.Instance.play_button();
				scena ("zebra2");// опеределяет какую загружать сцену 
			}
			break;
		case ButtonType.slon:
			if (RoomManager.Inst.slon == 0) {
				play_button_Script.Instance.play_button();
				scena ("slon");}
			if (RoomManager.Inst.slon == 1) {
				play_button_Script.Instance.play_button();
				scena ("slon2");// опеределяет какую загружать сцену 
			}
			break;
		case ButtonType.tiger:
			if (RoomManager.Inst.tiger == 0) {
				play_button_Script.Instance.play_button();
				scena ("tiger");}
			if (RoomManager.Inst.tiger == 1) {
				play_button_Script.Instance.play_button();
				scena ("tiger2");// опеределяет какую загружать сцену 
			}
			break;
		case ButtonType.makaka:
			if (RoomManager.Inst.makaka == 0) {
				play_button_Script.Instance.play_button();
				scena ("makaka");}
			if (RoomManager.Inst.makaka == 1) {
				play_button_Script.Instance.play_button();
				scena ("makaka2");// опеределяет какую загружать сцену 
			}

			break;
			#endregion
		case ButtonType.exit:
			Application.Quit();
			play_button_Script.Instance.play_button();
			break;
		// The store cases open a market: URL through Application.OpenURL and then play the button
		// sound.
		case ButtonType.ocenka:
			Application.OpenURL ("market://details?id=com.example.good_night_animals");
			print ("оценка");
			play_button_Script.Instance.play_button();
			break;
		case ButtonType.psvn:
			Application.OpenURL ("market://search?q=pub:Example+Studio");
			print ("psvn");
			play_button_Script.Instance.play_button();
			break;
		case ButtonType.pro:
			Application.OpenURL ("market://details?id=com.example.good_night_animals_pro");
			print ("pro");
			play_button_Script.Instance.play_button();
			break;


		}
	}
	/// <summary>
	/// Sets the static FadeInOut.nextLevel and sceneEnd, the same pair the room scripts set to
	/// leave for dom.
	/// </summary>
	void scena(string level){
		FadeInOut.nextLevel = level;
		FadeInOut.sceneEnd = true;
	}
	//кнопка меню
	public void qwer(){
		scena ("dom");
	}
	//кнопка старт
	public void Startscene(){
		scena ("Startscene");
	}
	/// <summary>
	/// These are the targets of the Invoke calls in the lamp cases, and each name there must match
	/// one of these methods exactly.
	/// </summary>
	void Monkey(){
			play_button_Script.Instance.sound ("___ Momo Monkey");
	}
	void Elephant(){
			play_button_Script.Instance.sound ("___ Emily Elephant");
	}
	void Hippo(){
			play_button_Script.Instance.sound ("___ Henry Hippo");
	}
	void Lion(){
			play_button_Script.Instance.sound ("___ Leo Lion");
	}
	void Penguin(){
			play_button_Script.Instance.sound ("___ Peter Penguin");
	}
	void Tigress(){
			play_button_Script.Instance.sound ("___ Tara Tigress");
	}
	void Turtle(){
			play_button_Script.Instance.sound ("___ Timi Turtle");
	}
	void Zebra(){
			play_button_Script.Instance.sound ("___ Zoe Zebra");
	}
	void Lemoore(){
			play_button_Script.Instance.sound ("___ Liana Lemoore");
	}
}
