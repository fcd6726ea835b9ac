/*
 * Car selection screen: previous and next toggle the static car flag, and each GUI pass turns that
 * flag into the static carid that other scenes read, showing the matching model. Select goes on to
 * map_selector and back returns to new_menu, and both show a loading spinner first.
 */
using UnityEngine;

public class car_selector : MonoBehaviour
{
	public Vector3 scale;
	public GameObject[] models;
	public Texture bselector;
	public Texture ford;
	public Texture bmw;
	public GUIStyle previous;
	public GUIStyle backscene;//back
	public GUIStyle next;
	public GUIStyle select;
	/// <summary>
	/// Start clears this, so the screen opens with carid 1 and models[1] visible.
	/// </summary>
	public static bool car;
	public static int carid;
	public float originalWidth = 1024f;
	public float originalHeight = 768f;
	// Use this for initialization
	void Start ()
	{
		car = false;
	}
	
	// Update is called once per frame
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
		GUI.DrawTexture (new Rect (0f, 0f, 1024f, 768f), bselector);
		
		if (GUI.Button (new Rect (80f, 430f, 69f, 69f), string.Empty, previous)) {
			car = false;
		}
		
		if (GUI.Button (new Rect (900f, 430f, 69f, 69f), string.Empty, next)) {
			car = true;
		}
		// Next (car true) gives carid 0 with models[0] shown, and previous gives carid 1 with
		// models[1]; models needs at least two entries.
		if (car) {
			carid = 0;
			models [0].gameObject.SetActive (true);
			models [1].gameObject.SetActive (false);
		} else {
			carid = 1;
			models [0].gameObject.SetActive (false);
			models [1].gameObject.SetActive (true);
		}
		
		if (GUI.Button (new Rect (810f, 670f, 158f, 68f), string.Empty, select)) {
			Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.Large);
			Handheld.StartActivityIndicator ();
			Application.LoadLevel ("map_selector");
		}
		if (GUI.Button (new Rect (40f, 670f, 158f, 68f), string.Empty, backscene)) {
			Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.Large);
			Handheld.StartActivityIndicator ();
			Application.LoadLevel ("new_menu");
		}
		
		GUI.matrix = svMat; // restore matrix  
	}
}
