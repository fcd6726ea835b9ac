/*
 * Customer walker: on seeing Serve_Icecream.buttonpressed it spins Ice_cream and walks toward bus.
 * On arrival it hides Ice_cream, spawns a new_kulfi copy under parent, and starts coroutines that
 * set Congratulation.dialouge1 and show an ad. Congratulation.enemyReturn snaps it back to its
 * start and destroys the copy. number holds the phase: 0 idle, 1 going to bus, 2 back to start.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
public class customer_Move1 : MonoBehaviour
{
	public  int number;
	public Transform Ice_cream;
	public GameObject new_kulfi;
	public GameObject new_kulfi_jga;
	public Transform bus;
	public Transform parent;
	public static bool congrates;
	public bool ice;
	public Vector3 enemy;
	public GameObject icecream;
	public float distance = 10f;
	/// <summary>
	/// Allows one spawn per arrival; waitToDialogue sets it true again 12 seconds after spawning.
	/// </summary>
	bool done = true;
	// Use this for initialization
    void Awake() {
		
	}
	void Start ()
	{			
			enemy = transform.position;
			number = 0;
			done=true;
	}
	
	// Update is called once per frame
	void Update ()
	{				
			

			if (Serve_Icecream.buttonpressed && !ice) {
					if (Ice_cream.name == "Ice cream") {
							Ice_cream.Rotate (new Vector3 (426f, transform.rotation.y, transform.rotation.x));
					}
					StartCoroutine ("waitToServe");
					number = 1;
					// ice stops a re-trigger while buttonpressed is still set; waitToServe clears
					// both after 2 seconds.
					ice=true;
			}
			if (number == 1) {
					distance = (transform.position - bus.position).magnitude;
					// Beyond 12.5 units the customer stays still, and at exactly 2.5 neither
					// branch runs.
					if (distance > 2.5f && distance < 12.5f) {
							
							animation.Play ("ah_walking");
							Vector3 direction1 = bus.position - transform.position;
							transform.rotation = Quaternion.Slerp (transform.rotation, Quaternion.LookRotation (direction1), 3.0f * Time.deltaTime);
							transform.position += transform.forward * 3.0f * Time.deltaTime;
					} else if (distance < 2.5f) {
							animation.Play ("ah_idle");
							Ice_cream.gameObject.SetActive (false);
							if (done) {
									icecream = Instantiate (new_kulfi, new_kulfi_jga.transform.position, Quaternion.identity) as GameObject;
									icecream.transform.name = "icecream";
									icecream.transform.parent = parent.transform;
									done = false;

									StartCoroutine ("waitToDialogue");
									StartCoroutine ("waitforCBAd");

							}
					}
			}
			if (number == 2) {
					distance = (transform.position - enemy).magnitude;
					if (distance > 2.5f) {
							Debug.Log (transform);
							animation.Play ("ah_walking");
							Vector3 direction2 = enemy - transform.position;
							transform.rotation = Quaternion.Slerp (transform.rotation, Quaternion.LookRotation (direction2), 3.0f * Time.deltaTime);
							transform.position += transform.forward * 3.0f * Time.deltaTime;
					} else if (distance < 2.5f) {
							number = 0;
					}
			}

			// While the flag is set this runs every frame: it snaps to the start and sets phase 2,
			// which ends at once because the distance is 0.
			if (Congratulation.enemyReturn) {
				transform.position=enemy;
				number=2;
				if(icecream!=null){
						Destroy(icecream);
				}
			}
	}
		
	IEnumerator waitToServe ()
	{
			yield return new WaitForSeconds (2f);
			Serve_Icecream.buttonpressed = false;
			ice=false;
	}
	IEnumerator waitToDialogue ()
	{
			yield return new WaitForSeconds (2f);
			Congratulation.dialouge1 = true;
			yield return new WaitForSeconds (10f);
			done = true;
	}
	IEnumerator waitforCBAd ()
	{
			yield return new WaitForSeconds (2f);
			HZInterstitialAd.show (string.Empty);
	}



}
