/*
 * End-of-race panel driven by copynewb.finish: Start requests an interstitial, and the first GUI
 * pass that sees finish shows it. Every later pass keeps pause.gamePaused true and draws the
 * game-over panel with a Rumunia restart and a new_menu button.
 */
using UnityEngine;

// Android only

public class finalpop : MonoBehaviour
{
	public static bool pop;
	//pause pop
	public Texture gameover;
	public Vector3 scale;
	public GUIStyle resume;
	public GUIStyle restrat;
	public GUIStyle menu;
	public float originalWidth = 1024f;
	public float originalHeight = 768f;
	/// <summary>
	/// Cleared after the first show, so the ad plays once per scene load.
	/// </summary>
	bool adshow = true;

	void Start ()
	{
		adshow = true;
		GoogleMobileAdsDemoScript.RequestInterstitial ();
	}

	void Update ()
	{
	
	}

	void OnGUI ()
	{
		scale.x = Screen.width / originalWidth;
		scale.y = Screen.height / originalHeight;
		scale.z = 1f;
		Matrix4x4 svMat = GUI.matrix; // save current matrix  
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, scale);
		if (copynewb.finish) {
			if (adshow) {
				GoogleMobileAdsDemoScript.ShowInterstitial ();
				adshow = false;
			}
			pause.gamePaused = true;
			GUI.DrawTexture (new Rect (originalWidth / 2 - 257f, originalHeight / 2 - 325f, 514f, 651f), gameover);
			if (GUI.Button (new Rect (originalWidth / 2 - 134f, 325f, 268, 98), string.Empty, restrat)) {
				Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.Large);
				Application.LoadLevel ("Rumunia"); 
				// copynewb sets timeScale to 0 on every pass once the race is over, so the restart
				// sets it back to 1.
				Time.timeScale = 1.0f;
			}
			if (GUI.Button (new Rect (originalWidth / 2 - 134f, 475, 268, 98), string.Empty, menu)) {
				Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.Large);
				Handheld.StartActivityIndicator ();
				Application.LoadLevel ("new_menu"); 
			}	
		}
		GUI.matrix = svMat; // restore matrix  
	}
}
