/*
 * Starts the resting animation with a voice line; once load_dom runs, counts down three seconds,
 * then requests a fade to the dom scene.
 */
using UnityEngine;

public class kid_Script : MonoBehaviour
{
	private Animator			anim;
	private bool 				tim 							= true ;
	private float 				timer 						= 3.0f;

	// Use this for initialization
	void Start ()
	{
		anim 					= GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(Input.GetKeyDown(KeyCode.Escape))
		{Application.Quit();}

		if(!tim)
		{
			if(timer > 0.0f)
			{timer					-= Time.deltaTime;}
			// The timer stops decreasing once negative, so this fade request is set again every
			// frame afterward.
			if(timer < 0.0f)
			{
				FadeInOut.nextLevel 	= "dom";
				FadeInOut.sceneEnd		= true;
			}
		}
	}


	void 	anim_start()
	{
		play_button_Script.Instance.sound("Lie down to rest");
		anim.SetInteger("leo",1);
	}

	void 	load_dom()
	{	tim = false;	}
}
