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
		void OnTriggerEnter(Collider other){
				// Matches the object name, not the tag as copynewb does, and only logs.
				if(other.transform.name=="checkPoint"){
						Debug.Log("game over");
				}
		}
}
