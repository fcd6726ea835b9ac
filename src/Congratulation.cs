using UnityEngine;

/// <summary>
/// Congratulation dialog of the ice-cream level. Its button sends the customer back and unlocks the
/// next level.
/// </summary>
public class Congratulation : MonoBehaviour
{
	public Vector3 scale;
	public Texture congrats_bg;
	public GUIStyle next_btn;
	public static bool dialouge1;
	public static bool enemyReturn;
	public float originalWidth = 1024f;
	public float originalHeight = 768f;

	void Start ()
	{
		// Static, so both outlive a scene load and are cleared here.
		dialouge1 = false;
		enemyReturn = false;
	}

	void OnGUI ()
	{
		scale.x = Screen.width / originalWidth;
		scale.y = Screen.height / originalHeight;
		scale.z = 1f;
		Matrix4x4 svMat = GUI.matrix; // save current matrix  
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, scale);
		// Set by Serve_Icecream and customer_Move1 once the ice cream is served.
		if (dialouge1) {
			GUI.DrawTexture (new Rect (200f, 100f, 692f, 604f), congrats_bg);
			if (GUI.Button (new Rect (380f, 610f, 280f, 80f), string.Empty, next_btn)) {
				dialouge1 = false;
				enemyReturn = true;
				// SelectLevel is zero based, so + 2 names the next level's key.
				PlayerPrefs.SetInt ("Level" + (PlayerPrefs.GetInt ("SelectLevel") + 2), 1);
			}
		}
		GUI.matrix = svMat; // restore matrix  
	}
}
