/*
 * Draws two on-screen hold buttons, laid out for 1024x768 and scaled to the screen, that set
 * VehicleControl.accel on each GUI pass while pause.gamePaused is false.
 */
using UnityEngine;

public class bttons : MonoBehaviour
{
	public GUIStyle speed;
	public GUIStyle reverse;
	public float originalWidth = 1024f;
	public float originalHeight = 768f;
	public Vector3 scale;
	void Start ()
	{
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
		if (!pause.gamePaused) {
			if (GUI.RepeatButton (new Rect (830f, 550f, 170f, 170f), string.Empty, speed)) {
				VehicleControl.accel = 1f;
			} else {
				VehicleControl.accel = 0f;
			}
			// This runs after the forward check, so holding reverse replaces the 0 just written
			// with -1, and holding both buttons gives -1.
			if (GUI.RepeatButton (new Rect (30f, 550f, 170f, 170f), string.Empty, reverse)) {
				VehicleControl.accel = -1f;
			}
		}
		GUI.matrix = svMat; // restore matrix  
	}
}
