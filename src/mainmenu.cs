/*
 * Title screen that starts play in the same scene: Start shows six audience objects, hides the
 * cube, second camera and player object, and sets menuGui_Hide. While menuGui_Hide is true, each
 * GUI pass draws the logo and three buttons. Play swaps those object sets and clears the flag,
 * which removes the menu; the other two buttons play a sound and open a store page. Escape quits
 * from Update.
 */
using UnityEngine;

public class mainmenu : MonoBehaviour
{
	public GameObject audience1;
	public GameObject audience2;
	public GameObject audience3;
	public GameObject audience4;
	public GameObject audience5;
	public GameObject audience6;

	public Texture logo;
	public Vector3 scale;
	public GUIStyle play;
	public GUIStyle more;
	public GUIStyle share;
	public AudioClip buttonSound;
	public GameObject enablePlayer_script;
	/// <summary>
	/// Static so that other scripts can read it; true means the menu is drawn, and false means play
	/// has started.
	/// </summary>
	public static bool menuGui_Hide;
	public GameObject camera2nd;
	public GameObject cube;
	public float originalWidth = 1024f;
	public float originalHeight = 768f;
	public Transform cameramove;
	bool test=true;
	void Start () {

		audience1.SetActive(true);
		audience2.SetActive(true);
		audience3.SetActive(true);
		audience4.SetActive(true);
		audience5.SetActive(true);
		
		audience6.SetActive(true);
		test=true;

		cube.SetActive (false);
		camera2nd.SetActive (false);
		menuGui_Hide = true;//off
		enablePlayer_script.SetActive (false);
		Debug.Log ("charbootst call");
		// Resets time here because the pause panels' menu buttons load a scene without restoring
		// timeScale from 0.
		Time.timeScale = 1.0f;
	}
	void changetestvale1(){
		test=false;
	}
	void changetestvale2(){
		test=true;
	
	}
	void Update ()
	{
		if (Input.GetKeyDown (KeyCode.Escape)) {
			Application.Quit();
		}
		
	}
	
	void OnGUI ()
	{		
		scale.x = Screen.width / originalWidth;
		scale.y = Screen.height / originalHeight;
		scale.z = 1f;
		Matrix4x4 svMat = GUI.matrix; // save current matrix  
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, scale);
		if (menuGui_Hide) {
			GUI.DrawTexture (new Rect (30, 30, 500, 118), logo); 
			if (GUI.Button (new Rect (720f, 625f, 270f, 111), string.Empty, play)) {
				menuGui_Hide = false;
				cube.SetActive (true);
				camera2nd.SetActive (true);
				enablePlayer_script.SetActive (true);
				audience1.SetActive (false);
				audience2.SetActive (false);
				audience3.SetActive (false);
				audience4.SetActive (false);
				audience5.SetActive (false);
				audience6.SetActive (false);
			}		
			
			if (GUI.Button (new Rect (50f, 645f, 285f, 84f), string.Empty, more)) {
				menubtnsound ();
				Application.OpenURL ("https://play.google.com/store/apps/developer?id=Sample%20Developer&hl=en");
			}
			
			if (GUI.Button (new Rect (390f, 645f, 285f, 84f), string.Empty, share)) {
				menubtnsound ();
				Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.heist");
			}
			GUI.matrix = svMat; // restore matrix  
		}
	}
	
	
	
	
	/// <summary>
	/// Needs an AudioSource on this object; PlayOneShot plays the clip without cutting off other
	/// sounds on that source.
	/// </summary>
	void menubtnsound ()
	{
		audio.PlayOneShot (buttonSound);
	}
	
}
