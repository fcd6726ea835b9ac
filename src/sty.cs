/*
 * Main menu that draws the mainp background across the scaled 1024 by 768 layout, with buttons
 * that load scene A or the rateseen scene.
 */
using UnityEngine;

public class sty : MonoBehaviour
{
	public Texture mainp;	
	public float originalWidth=1024f;
	public float originalHeight=768f;
	public Vector3 scale;	
	public GUIStyle play;	
	public Texture image;
	public GUIStyle rate;
	public static bool hello=true;
	// Use this for initialization
	
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	}
	void OnGUI ()
	{
		scale.x=Screen.width/originalWidth;
		scale.y=Screen.height/originalHeight;
		scale.z=1;
		
		Matrix4x4 svMat=GUI.matrix;
		GUI.matrix=Matrix4x4.TRS(Vector3.zero,Quaternion.identity,scale);		
		
			GUI.DrawTexture(new Rect(0,0,1024,768),mainp);		
		
		if(GUI.Button(new Rect(200,200,200,200),"",play)) {		      
			
			Application.LoadLevel("A");
		}
		if(GUI.Button(new Rect(500,200,200,200),"",rate)) {		      
			
			Application.LoadLevel("rateseen");
		}
		
		// Put back the matrix saved before scaling so other OnGUI code draws unscaled.
		GUI.matrix=svMat;
	}	
}
