using UnityEngine;

public class arrays : MonoBehaviour
{
	public GameObject[] cars;
	// Use this for initialization
	void Start ()
	{
		// carid 0 shows cars[0] and 1 shows cars[1]; any other id changes nothing.
		if (car_selector.carid == 0) {
			cars [0].gameObject.SetActive (true);
			cars [1].gameObject.SetActive (false);
		}
		if (car_selector.carid == 1) {
			cars [0].gameObject.SetActive (false);
			cars [1].gameObject.SetActive (true);
		}
	}
	// Update is called once per frame
	void Update ()
	{
	
	}
}
