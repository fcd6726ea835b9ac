/*
 * Map selection screen: previous and next toggle the static map flag. Each GUI pass draws the
 * matching preview and sets mapid, and the race button shows a spinner and loads the scene that
 * mapid picks. Previous returns to car_selector.
 */
using UnityEngine;

public class map_level : MonoBehaviour
{
	public Vector3 scale;
	public GUIStyle onpev;//pervious
	public GUIStyle race;
	public GUIStyle nextmap;
	public GUIStyle pevmap;
	public static bool map;
	public Texture onback;
	public Texture mapone;
	public Texture maptwo;
	/// <summary>
	/// Overwritten on every GUI pass from map: 1 loads Rumunia, 2 loads GamePlay1, and any other
	/// value loads nothing.
	/// </summary>
	public int mapid;
	public Texture mainBG;

	public float originalWidth = 1024f;
	public float originalHeight = 768f;

	// Use this for initialization
	void Start ()
	{
		map = false;
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
	void OnGUI(){
		scale.x = Screen.width / originalWidth;
		scale.y = Screen.height / originalHeight;
		scale.z = 1f;
		Matrix4x4 svMat = GUI.matrix; // save current matrix  
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, scale);
		GUI.DrawTexture (new Rect (0f, 0f, originalWidth, originalHeight), mainBG);
		GUI.DrawTexture(new Rect(0f,originalHeight/2-330f,1024f,623),onback);
		
		//Previous button//
		if (GUI.Button (new Rect (30f, originalHeight - 90f, 200f, 80f), string.Empty, onpev)) {
			
			Application.LoadLevel ("car_selector");
		}
		
		if (GUI.Button (new Rect (originalWidth - 220f, originalHeight - 90f, 200f, 80f), string.Empty, race)) {	
			Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.Large);
			Handheld.StartActivityIndicator ();
			
			// mapid is assigned further down, so this reads the value from the previous pass; with
			// map false from Start, that value is 2.
			if(mapid==1){
				Application.LoadLevel ("Rumunia");
			}
			if(mapid==2){
				Application.LoadLevel ("GamePlay1");
			}
		}
		if (GUI.Button (new Rect (50f, 380f, 69f, 69f), string.Empty, pevmap)) {
			map = false;
		}
		// map next button //
		if (GUI.Button (new Rect (920f, 380f, 69f, 69f), string.Empty, nextmap)) {
			map = true;
		}
		// map true (after next) shows mapone and picks Rumunia; false (after previous, and at
		// start) shows maptwo and picks GamePlay1.
		if (map) {
			GUI.DrawTexture (new Rect (originalWidth / 2 - 358f, originalHeight / 2 - 215f, 716f, 482f), mapone);
			mapid=1;
		}
		
		if (!map) {
			GUI.DrawTexture (new Rect (originalWidth / 2 - 358f, originalHeight / 2 - 215f, 716f, 482f), maptwo);	
			mapid=2;
		}

		GUI.matrix = svMat; // restore matrix  
	}

}
