/*
 * Start menu: draws a background and title on a 1024x768 layout scaled to the screen, with two
 * buttons that open store pages and a play button that loads car_selector.
 */
using UnityEngine;

public class newmenu : MonoBehaviour
{
	public Vector3 scale;
	public Texture background;
	public Texture title;
	public GUIStyle play;
	public GUIStyle more;
	public GUIStyle share;
	public float originalWidth = 1024f;
	public float originalHeight = 768f;
	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
	void OnGUI(){
		// Each axis is scaled on its own, which stretches the layout; a 1920x1080 screen gives x
		// 1.875 and y about 1.406, so a 268x98 button becomes about 502x138.
		scale.x = Screen.width / originalWidth;
		scale.y = Screen.height / originalHeight;
		scale.z = 1f;
		Matrix4x4 svMat = GUI.matrix; // save current matrix  
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, scale);
		GUI.DrawTexture(new Rect(0f,0f,1024f,768f),background);
		GUI.DrawTexture(new Rect(60f,120f,523f,142f),title);
		
		if(GUI.Button(new Rect(100f,512f,268f,98f),string.Empty,more)){

			Application.OpenURL("https://play.google.com/store/apps/developer?id=Demo+Developer");
		}
		
		if(GUI.Button(new Rect(100f,640f,268f,98f),string.Empty,share)){
		
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.roadgame");
		}
		if(GUI.Button(new Rect(160f,384f,146f,97f),string.Empty,play)){
			Application.LoadLevel("car_selector");
		}

		GUI.matrix = svMat; // restore matrix  
	}
}
