/*
 * Lap trigger: each entry by an object tagged player adds to the static count, and the third entry
 * sets the static finish read by finalpop, plus a private flag that makes every GUI pass freeze
 * time.
 */
using UnityEngine;

public class copynewb : MonoBehaviour
{
		public Vector3 scale;	
		public static int count;
		private bool GAMEOVER;
		public float originalWidth = 1024f;
		public float originalHeight = 768f;
		public static bool finish=false;
		// Use this for initialization
		void Start ()
		{	
				count = 0;
				finish=false;
		
		}
	
		// Update is called once per frame
		void Update ()
		{
		
		}
	
		void OnTriggerEnter (Collider other)
		{
				if (other.transform.tag == "player") {
						count++;
						// Start zeroes count, so the first two entries only log and the third
						// (count 3) ends the race.
						if (count > 2) {
							finish=true;
							GAMEOVER=true;
						} else {
								Debug.Log ("laps count=" + count);
						}
				}
		}

		void OnGUI ()
		{
				scale.x = Screen.width / originalWidth;
				scale.y = Screen.height / originalHeight;
				scale.z = 1f;
				Matrix4x4 svMat = GUI.matrix; // save current matrix  
				GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, scale);		
				if (GAMEOVER) {
						Time.timeScale = 0f;
				}
				
				GUI.matrix = svMat; // restore matrix 
				
		}	
}
