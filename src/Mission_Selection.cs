using UnityEngine;
using System.Collections;

/// <summary>
/// Start briefing. The AI cars stay disabled until the go button is pressed.
/// </summary>
public class Mission_Selection : MonoBehaviour {
	public Vector3 scale;
	public GUIStyle gobtn;
	public Texture startdialouge;
	public static bool dialouge;
	public GameObject Enemy1;
	public GameObject Enemy2;

	public GameObject[] selectorArr;
	public AudioClip gobtn_sound;
	public float originalWidth  = 1024;  // define here the original resolution
	public float originalHeight  = 768;  // you used to create the GUI contents 
	public GameObject cube;
	public GameObject policecamera3;
	// Use this for initialization
	void OnEnable () {

		// This camera stays off until the go button is pressed.
		policecamera3.SetActive(false);

	for(int i = 0; i<selectorArr.Length; i++)
		{
			// Every selectorArr entry must carry SmartAICar2_3; otherwise GetComponent returns
			// null and this throws.
			selectorArr[i].GetComponent<SmartAICar2_3>().enabled = false;
			
			
		}

		Enemy1.SetActive(true);
		Enemy2.SetActive(true);
		

		// After 5 seconds the briefing appears and both enemies are hidden.
		StartCoroutine(dialoughide());
		

		Debug.Log ("Tobiah");
		    PlayerPrefs.SetInt("StartGame", 0);
	}
	
	// Update is called once per frame
	void Update () {
	}
	void  OnGUI (){
		
		scale.x = Screen.width/originalWidth;
		
		// Compute a scale value for the height
		scale.y = Screen.height/originalHeight;
		
		// We don't need to scale along the Z axis
		scale.z = 1;
		
		// Cache the Gui's matrix so we don't lose our
		// skinning state
		Matrix4x4 backupMatrix = GUI.matrix;
		
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
		// Static, so its value carries across scene loads; dialoughide sets it true.
		if(dialouge == true)
		{
				
			GUI.DrawTexture(new Rect(250, 200, 619,334),startdialouge);
			if(GUI.Button(new Rect(430, 420, 254, 75), "",gobtn))
			{

				policecamera3.SetActive(true);

				cube.SetActive(false);

				for(int i =0; i<selectorArr.Length; i++)
				{
					selectorArr[i].GetComponent<SmartAICar2_3>().enabled = true;
					
					
				}
				GUI_Controller.pausehide_btn = true;
				ResetNew.resetbtn_hide = true;
				dialouge=false;
				PlayerPrefs.SetInt("Resethose" , 1);
				
				audio.PlayOneShot(gobtn_sound);
				
			}
		}
		GUI.matrix = backupMatrix;
	}

	IEnumerator  dialoughide (){
				
				// WaitForSeconds uses scaled time, so a timeScale of 0 would hold this wait.
				yield return new WaitForSeconds(5);
				
				dialouge = true;
				Enemy1.SetActive(false);
				Enemy2.SetActive(false);
				
		}
}
