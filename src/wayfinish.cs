/*
 * In-race HUD: Update ranks three cars by straight-line distance to cube555[1], and OnGUI, while
 * the game is unpaused, draws that rank as 1/3, 2/3 or 3/3 beside maincar's truncated
 * VehicleControl speed.
 */
using UnityEngine;

public class wayfinish : MonoBehaviour {
	public float originalWidth=1024f;
	public float originalHeight=768f;
	public Vector3 scale;
	public GameObject[] cube555;
	public GameObject PoliceCar444;
	public GameObject eneme;
	public GameObject PlayerAICar;	
	public static float p1;
	public static float p2;
	public static float p3;	
	public bool ST,ND,RD;
	public Texture posio;
	public GUIStyle font;
	public Texture spe;
	public GUIStyle fon;
	public Transform maincar;
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// These tests read distances from the previous frame, because p1 to p3 are refreshed
		// below; orders not matched here keep the last flags, and on the first frame all three are
		// 0, so none is set.
		if(p1>p2&&p2>p3){
			ND=false;			
			ST=true;
			RD=false;
		}
		if(p2>p1&&p1>p3){			
			ND=true;
			RD=false;	
			ST=false;
		}
		// For example, p2 = 50, p3 = 30 and p1 = 10 set RD, which OnGUI shows as 1/3.
		if(p2>p3&&p3>p1)		{						
			RD=true;
			ST=false;
			ND=false;
		}
		

		p1=(cube555[1].transform.position-PoliceCar444.transform.position).magnitude;
		p2=(cube555[1].transform.position-PlayerAICar.transform.position).magnitude;
		p3=(cube555[1].transform.position-eneme.transform.position).magnitude;
	}
	void OnGUI ()
	{
		scale.x=Screen.width/originalWidth;
		scale.y=Screen.height/originalHeight;
		scale.z=1;
		
		Matrix4x4 svMat=GUI.matrix;
		GUI.matrix=Matrix4x4.TRS(Vector3.zero,Quaternion.identity,scale);
		if(pause.gamePaused == false)
		{
			GUI.DrawTexture(new Rect(0,80,170,80),posio);
			GUI.DrawTexture(new Rect(0,170,170,80),spe);
			VehicleControl vs=maincar.transform.GetComponent<VehicleControl>();
			GUI.Label(new Rect(37,205, 100, 30), (((int)vs.speed).ToString()),font);
			GUI.Label(new Rect(100,220, 100, 100), "KM/H",fon);
			if(RD)
			{
				GUI.Label (new Rect(47,86,100,100), "1/3",font);
			}
			if(ST)
			{
				GUI.Label (new Rect(47,86,100,100), "3/3",font);
			}
			if(ND)
			{
				GUI.Label (new Rect(47,86,100,100), "2/3 ",font);
			}
		}

		GUI.matrix=svMat;
	}
	
}
