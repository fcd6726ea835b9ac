using UnityEngine;

public class arraiscopy : MonoBehaviour
{
	public GameObject[] car;

	// Use this for initialization
	void Start ()
	{
		// Shows only the model matching car_selector.carid; any other id leaves both as they are.
		if (car_selector.carid == 0) {
			car [0].gameObject.SetActive (true);
			car [1].gameObject.SetActive (false);
		}
		if (car_selector.carid == 1) {
			car [0].gameObject.SetActive (false);
			car [1].gameObject.SetActive (true);
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
}
