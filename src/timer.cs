/*
 * Pre-race countdown: Update lowers timeRemaining from 5 seconds, and OnGUI shows its truncated
 * value, then GO!!, setting the static start and off flags that timAL polls to release the AI
 * cars.
 */
using UnityEngine;
using System.Collections;

public class timer : MonoBehaviour
{
	public static bool start = false;
	public float originalWidth=1024f;
	public float originalHeight=768f;
	public Vector3 scale;
	private int timeint=0;
	public GUIStyle time;
	public GUIStyle font;
	private float timeRemaining = 5.0f;	
	public GameObject player;
	public static bool off = false;
	public bool hidetimer = false;

	// Use this for initialization
	void Start ()
	{
		hidetimer = false;
		timeint = 0;
		off = false;
	}
	
	// Update is called once per frame
	void Update ()
	{
		timeRemaining -= Time.deltaTime;
		// The cast truncates, so 3.7 shows as 3 and 1.2 as 1.
		timeint = (int) timeRemaining;
	}

	void OnGUI ()
	{
		scale.x=Screen.width/originalWidth;
		scale.y=Screen.height/originalHeight;
		scale.z=1;
		
		Matrix4x4 svMat=GUI.matrix;
		GUI.matrix=Matrix4x4.TRS(Vector3.zero,Quaternion.identity,scale);
		if (hidetimer == false)
		{
			if (timeRemaining > 1.0f)
			{
				start = false;

				// Leaves the first second blank; from 4.0 down, the label shows the truncated
				// count.
				if (timeRemaining <= 4.0f)
				{
					GUI.Label (new Rect(originalWidth/2 - 50,originalHeight/2 - 200,100,100),timeint.ToString(),font);
				}
			}		
			else
			{
				GUI.Label (new Rect(originalWidth/2 - 50,originalHeight/2 - 200,100,100)," GO!! ",font);
				Debug.Log("GOOOOO");
				start = true;			
				off = true;
				
				StartCoroutine(waitfortime());
			}
		}
		GUI.matrix=svMat;
	}
	/// <summary>
	/// One second after GO, hidetimer stops the countdown from drawing and GUI.enabled is turned
	/// off.
	/// </summary>
	IEnumerator waitfortime(){
		yield return new WaitForSeconds(1);
		hidetimer=true;
		GUI.enabled=false;
		
	}
}
