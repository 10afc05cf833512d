using UnityEngine;

public class snow_Script : MonoBehaviour {




	public static snow_Script Instance{get; private set;}




	public void Awake () {
		Instance = this;
	}
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

	}

	public void snow_end(){
		particleSystem.renderer.enabled = false;
	}

}
