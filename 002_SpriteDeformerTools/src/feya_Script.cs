/*
 * Places the object at point_start, then each frame moves it 1% of the remaining gap toward
 * point_finish, so it eases in.
 */
using UnityEngine;

public class feya_Script : MonoBehaviour 
{
	public	Transform	point_finish;
	public 	Transform	point_start;


	void Start () 
	{
		this.transform.position = point_start.position;
	}
	
	void Update () 
	{
		this.transform.position = Vector3.Lerp(this.transform.position, point_finish.position, 0.01f);
	}
}
