using UnityEngine;

public class feya_Script : MonoBehaviour 
{
	public	Transform	point_finish;
	public 	Transform	point_start;


	void Start () 
	{
	
	}
	
	void Update () 
	{
		this.transform.position = Vector3.Lerp(point_start.position, point_finish.position, 0.01f);
	}
}
