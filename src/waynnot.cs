/*
 * Compares how far player and PlayerAICar are from cube555[0] each frame and, while player is the
 * farther of the two, logs a message and draws a player label on the scaled 1024 by 768 layout.
 */
using UnityEngine;

public class waynnot : MonoBehaviour {
	public float originalWidth=1024f;
	public float originalHeight=768f;
	public float p1;
	public float p2;
	public Vector3 scale;
	public GameObject[] cube555;	
	public GameObject player;

	public GameObject PlayerAICar;	

	void Start () {
	}
	// Update is called once per frame
	void Update () {	
		p1=(cube555[0].transform.position-player.transform.position).magnitude;
		p2=(cube555[0].transform.position-PlayerAICar.transform.position).magnitude;
	}
	void OnGUI ()
	{
		scale.x=Screen.width/originalWidth;
		scale.y=Screen.height/originalHeight;
		scale.z=1;
		
		Matrix4x4 svMat=GUI.matrix;
		GUI.matrix=Matrix4x4.TRS(Vector3.zero,Quaternion.identity,scale);
		// Equal distances do not count as behind.
		if(p1>p2)
		{
			Debug.Log("enemie stand first in the race");						
		GUI.Label (new Rect(160,400,200,200), "player");
		
		}
		else{
		}
		GUI.matrix=svMat;
	}
	
}
