/*
 * On a full-screen black sprite in every scene. It fades in when the scene starts; once a script sets
 * sceneEnd, it fades to black and loads the scene named in nextLevel.
 */
using UnityEngine;

public class FadeInOut : MonoBehaviour {
	public static string nextLevel;
	public static bool sceneEnd;
	/// <summary>
	/// Alpha per second.
	/// </summary>
	public float fadeSpeed = 1.5f;
	SpriteRenderer sprite;
	bool zagruzka;

	void Start () {
		sceneEnd = false;
		sprite = GetComponent<SpriteRenderer>();
	}

	void Update () {
		float a = sprite.color.a + (sceneEnd ? fadeSpeed : -fadeSpeed) * Time.deltaTime;
		sprite.color = new Color(0, 0, 0, a < 0 ? 0 : a > 1 ? 1 : a);
		// The rooms set sceneEnd on every frame after their timer, so the scene is asked for only once.
		if (sceneEnd && a >= 1 && !zagruzka) {
			zagruzka = true;
			Application.LoadLevel(nextLevel);
		}
	}
}
