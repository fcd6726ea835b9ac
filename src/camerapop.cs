/*
 * Pause overlay: the pause button shows an interstitial, sets pause.gamePaused and this class's
 * pop, and clears the NewBehaviourScript2.complete and copynewb.finish end flags. While pop is
 * set, each GUI pass freezes time and offers resume, a GamePlay1 restart or new_menu. Start starts
 * the ads library and clears the statics, which otherwise carry over between scene loads.
 */
using UnityEngine;

public class camerapop : MonoBehaviour
{
	public static bool pop;//pause pop
	public Texture main;
	public Vector3 scale;
	public GUIStyle stop;
	public GUIStyle resume;
	public GUIStyle restrat;
	public GUIStyle menu;
	public float originalWidth = 1024f;
	public float originalHeight = 768f;

	void Start ()
	{

		
		HeyzapAds.start ("YOUR_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
		
		pause.gamePaused = false;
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
		if (!pause.gamePaused) {
			if (GUI.Button (new Rect (originalWidth - 130f, 80f, 100f, 100f), string.Empty, stop)) {
				HZInterstitialAd.show (string.Empty);
				pause.gamePaused = true;
				pop = true;
				NewBehaviourScript2.complete = false;
				copynewb.finish = false;
			}
		}
		if (pop) {
			// This is reapplied on every pass while pop is true, so time stays frozen until the
			// resume button clears pop.
			Time.timeScale = 0;
			GUI.DrawTexture (new Rect (originalWidth / 2 - 257f, originalHeight / 2 - 325f, 514f, 651f), main);
			if (GUI.Button (new Rect (originalWidth / 2 - 134f, 260f, 268, 98), string.Empty, resume)) {
				pause.gamePaused = false;
				Time.timeScale = 1.0f;
				pop = false;
			}
			// Restart leaves pop true; the reloaded scene's Start sets it back to false.
			if (GUI.Button (new Rect (originalWidth / 2 - 134f, 400, 268, 98), string.Empty, restrat)) {
				pause.gamePaused = false;
				Application.LoadLevel ("GamePlay1"); 
				Time.timeScale = 1.0f;
			}
			
			if (GUI.Button (new Rect (originalWidth / 2 - 134f, 540, 268, 98), string.Empty, menu)) {
				pause.gamePaused = false;
				Application.LoadLevel ("new_menu"); 
			}
		}
		GUI.matrix = svMat; // restore matrix  
	}
}
