using UnityEngine;

/// <summary>
/// Lap counter on a trigger. The second entry by an object tagged "player" completes the race and
/// pauses time.
/// </summary>
public class NewBehaviourScript2 : MonoBehaviour
{
	public Vector3 scale;
	public static int count ;
	bool GAMEOVER = false;
	public static bool complete = false;
	public float originalWidth  = 1024;  // define here the original resolution
	public float originalHeight  = 768;  // you used to create the GUI contents 
	void  Start (){
				// Static fields outlive a scene load, so they are reset here.
				count = 0;
			complete = false;
	
		}

		// Update is called once per frame
	void  Update (){
	
		}
	void OnTriggerEnter ( Collider other  ){

		if(other.transform.tag == "player")
		{
			
				count++;
			
								
				// The first entry (count 1) only logs. The second sets complete.
				if (count >1){
						
								complete = true;
								GAMEOVER = true;
								
				}
		else{
			
			Debug.Log("laps count="+ count);
			
		}
		}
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
			if (GAMEOVER==true)
			{
				// timeScale stays 0 until some other code restores it.
				Time.timeScale=0;
				
			}
				GUI.matrix = backupMatrix;
		}
}
