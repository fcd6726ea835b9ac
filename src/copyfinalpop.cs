/*
 * End panel driven by NewBehaviourScript2.complete: Start requests an interstitial, and the first
 * GUI pass that sees complete shows it. Every later pass keeps pause.gamePaused true and draws the
 * game-over panel with a GamePlay1 restart and a new_menu button.
 */
using UnityEngine;

// Android only

public class copyfinalpop : MonoBehaviour
{
	public static bool pop;
	//pause pop
	public Texture gameover;
	public GUIStyle restrat;
	public GUIStyle menu;
	public Vector3 scale;
	public float originalWidth = 1024f;
	public float originalHeight = 768f;
	/// <summary>
	/// Cleared after the first show, so the ad plays once per scene load even though the panel
	/// redraws every frame.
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
		if (NewBehaviourScript2.complete) {
			if (adshow) {
				GoogleMobileAdsDemoScript.ShowInterstitial ();
				adshow = false;
			}
					// Holding this true keeps the pause button and the drive buttons hidden while
					// the panel is up.
					pause.gamePaused = true;
					GUI.DrawTexture (new Rect (originalWidth / 2 - 257f, originalHeight / 2 - 325f, 514f, 651f), gameover);
					if (GUI.Button (new Rect (originalWidth / 2 - 134f, 325f, 268, 98), string.Empty, restrat)) {
						Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.Large);
						Application.LoadLevel ("GamePlay1"); 
						Time.timeScale = 1.0f;
					}
					if (GUI.Button (new Rect (originalWidth / 2 - 134f, 450, 268, 98), string.Empty, menu)) {
						Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.Large);
						Handheld.StartActivityIndicator ();
						Application.LoadLevel ("new_menu"); 
					}
		}
		GUI.matrix = svMat; // restore matrix  
	}
}
