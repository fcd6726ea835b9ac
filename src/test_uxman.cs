/*
 * Flips the object 180 degrees about z at start and draws a RESET button on the scaled 1024 by 768
 * layout that logs a message when pressed.
 */
using UnityEngine;

public class test_uxman : MonoBehaviour {
	 public float originalWidth=1024f;
	 public float originalHeight=768f;
	 public Vector3 scale;
	// Use this for initialization
	void Start () {
		// Rotate reads these quaternion x and y components as Euler degrees.
		transform.Rotate(transform.rotation.x, transform.rotation.y, 180);
	}
	
	// Update is called once per frame
	void Update () {
		transform.Rotate(0, 0,0);
	}
	void OnGUI ()
	{
		scale.x=Screen.width/originalWidth;
		scale.y=Screen.height/originalHeight;
		scale.z=1;
		
		Matrix4x4 svMat=GUI.matrix;
		GUI.matrix=Matrix4x4.TRS(Vector3.zero,Quaternion.identity,scale);
		if(GUI.Button(new Rect(900,350,128,128),"RESET"))
		{
			Debug.Log("change position");
			transform.Rotate(0,0,0);
		}
		
		GUI.matrix=svMat;
	}
}
