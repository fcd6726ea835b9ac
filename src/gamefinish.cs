using UnityEngine;

public class gamefinish : MonoBehaviour
{
		

		// Use this for initialization
		void Start ()
		{
		
		}
	
		// Update is called once per frame
		void Update ()
		{
	
		}
		void OnTriggerEnter(Collider lums){
				// Matches the object name, not the tag as copynewb does, and only logs.
				if(lums.transform.name=="checkPoint"){
						Debug.Log("game over");
				}
		}
}
