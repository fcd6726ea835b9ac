/*
 * Pause control for the Rumunia race: the pause button shows an interstitial, sets the static
 * gamePaused, raises pop and clears the NewBehaviourScript2.complete and copynewb.finish end
 * flags. While pop is set, each pass freezes time and offers resume, a Rumunia restart with a
 * spinner, or new_menu. Start starts the ads library and clears the statics, which otherwise carry
 * over between loads.
 */
using UnityEngine;
// Android only

public class pause : MonoBehaviour
{
	public static bool pop = false; //pause pop
	public Texture main;
	public Vector3 scale;
	public GUIStyle stop;
	public GUIStyle resume;
	public GUIStyle restrat;
	public GUIStyle menu;
	/// <summary>
	/// Shared flag: while it is true, bttons stops setting accel and the pause button is hidden;
	/// the end panels also set it.
	/// </summary>
	public static bool gamePaused;
	public float originalWidth = 1024f;
	public float originalHeight = 768f;
	void Start ()
	{
	
		
		HeyzapAds.start ("YOUR_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
		
		gamePaused = false;
		Time.timeScale = 1.0f;
		pop = false;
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
		//pasue button//
		if (!gamePaused) {
			if (GUI.Button (new Rect (originalWidth - 130f, 80f, 100f, 100f), string.Empty, stop)) {
				HZInterstitialAd.show (string.Empty);
				gamePaused = true;
				pop = true;
				NewBehaviourScript2.complete = false;
				copynewb.finish = false;
			}
		}
		if (pop) {
			Time.timeScale = 0;
			GUI.DrawTexture (new Rect (originalWidth / 2 - 257f, originalHeight / 2 - 325f, 514f, 651f), main);
			if (GUI.Button (new Rect (originalWidth / 2 - 134f, 260f, 268, 98), string.Empty, resume)) {
				gamePaused = false;
				Time.timeScale = 1.0f;
				pop = false;
			}
			if (GUI.Button (new Rect (originalWidth / 2 - 134f, 400, 268, 98), string.Empty, restrat)) {
				Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.Large);
				Handheld.StartActivityIndicator ();
				gamePaused = false;
				Application.LoadLevel ("Rumunia"); 
				Time.timeScale = 1.0f;
			}
			
			if (GUI.Button (new Rect (originalWidth / 2 - 134f, 540, 268, 98), string.Empty, menu)) {
				// Leaves timeScale at 0, so the scene that loads has to reset it.
				gamePaused = false;
				Application.LoadLevel ("new_menu"); 
			}
		}
		GUI.matrix = svMat; // restore matrix  
	}
}
