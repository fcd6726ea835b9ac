using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the retry dialog once this object's trigger has been entered and the static
/// failed_dialouge flag has been set.
/// </summary>
public class LeveL_Handlers : MonoBehaviour
{
		public Vector3 scale;
		public GameObject level0playerPoint;

		public GameObject level1playerPoint;
		public GameObject level2playerPoint;
		public GameObject level3playerPoint;
		public GameObject level4playerPoint;
		public GameObject level5playerPoint;
		public GameObject level6playerPoint;
		public GameObject level7playerPoint;
		public GameObject level8playerPoint;
		public Texture oops_bg;
		public static bool failed_dialouge = false;
		public GUIStyle retry_btn;
		public bool oopshide = false;
		public GameObject player;
		public static string returnPoint;
		private bool dialogueShown;
		public AudioClip retrysound;
		private bool show_AD;
		public float originalWidth  = 1024;  // define here the original resolution
		public float originalHeight  = 768;  // you used to create the GUI contents 

		void  Awake (){

		}


		// Use this for initialization
		void  Start (){
				dialogueShown = false;
        // The flag is static and survives a scene reload, so each new instance clears it here.
        LeveL_Handlers.failed_dialouge = false;

		}
	
		// Update is called once per frame
		void  Update (){
			
		}
	void  OnTriggerEnter ( Collider other  ){

		// Static, so the name of the trigger entered outlasts this instance.
		returnPoint = transform.name;

		dialogueShown = true;
}
void OnGUI()
{
	 // Compute a scale value for the width
	scale.x = Screen.width/originalWidth;
	
	// Compute a scale value for the height
	scale.y = Screen.height/originalHeight;
	
	// We don't need to scale along the Z axis
	scale.z = 1;
	
	// Cache the Gui's matrix so we don't lose our
	// skinning state
	Matrix4x4 backupMatrix = GUI.matrix;
	
	// Example: on a 2048x1536 screen the scale is 2,2, so the 1024x768 layout fills it.
	GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);


		// Both are needed: the failure flag and an entry into this object's trigger.
		if(failed_dialouge == true &&  dialogueShown==true)
		{
			PlayerPrefs.SetInt("StartGame", 0);
			GUI.DrawTexture(new Rect(200, 100, 692,604),oops_bg);
		
			if(GUI.Button(new Rect(380, 610, 280, 80), "",retry_btn))
			{
				
				dialogueShown=false;
				
				
				// This call returns to the method, so the resets below still run.
				Application.LoadLevel(Application.loadedLevel);
				Debug.Log("adsda"+failed_dialouge) ;
				failed_dialouge=false;
				
				PlayerPrefs.SetInt("StartGame", 1);
				
				audio.PlayOneShot(retrysound);
			
			}
			
		
	}

	// Restore the matrix so other OnGUI scripts do not draw with this scale.
	GUI.matrix = backupMatrix;
}

}
