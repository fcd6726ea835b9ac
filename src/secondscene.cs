/*
 * Car selection menu whose four buttons, laid out on a 1024 by 768 grid scaled to the screen,
 * store index 0 to 3 in the static carid and load GamePlay1.
 */
using UnityEngine;

public class secondscene : MonoBehaviour {
	public float originalWidth=1024f;
	public float originalHeight=768f;
	public Vector3 scale;
	// Use this for initialization
	void Start () {
	
	}
	public GUIStyle car1;
	public GUIStyle car2;
	public GUIStyle car3;
	public GUIStyle car4;

	public static int carid;
	
	// Update is called once per frame
	void Update () {
	}
	void OnGUI (){
		// Scale factors map the reference layout to the real screen; for example, a 2048 wide
		// screen gives 2, which puts x 578 at 1156.
		scale.x=Screen.width/originalWidth;
		scale.y=Screen.height/originalHeight;
		scale.z=1;
		
		Matrix4x4 svMat=GUI.matrix;
		GUI.matrix= Matrix4x4.TRS(Vector3.zero,Quaternion.identity,scale);
		
		if(GUI.Button(new Rect(75,74,400,250),"",car1)){
				carid=0;
				Application.LoadLevel("GamePlay1");
		}
		if(GUI.Button(new Rect(578,74,400,250),"",car2)){
				carid=1;
				Application.LoadLevel("GamePlay1");
		}
		if(GUI.Button(new Rect(75,500,400,250),"",car3)){
				carid=2;
				Application.LoadLevel("GamePlay1");
		}
		if(GUI.Button(new Rect(578,500,400,250),"",car4)){
				carid=3;
				Application.LoadLevel("GamePlay1");
		}
		
		GUI.matrix=svMat;
	}
}
