using UnityEngine;

public class watpoints : MonoBehaviour {
	public GameObject[] points;
	public int wrongdirWaypnt;
	public GameObject EnemyAICar3;
	public float dotProduct;
	// Use this for initialization
	void Start () {	
	
	}
	
	// Update is called once per frame
	void Update () {
		// Near 1 when the car heads the same way as the next waypoint, negative when facing
		// against it; wrongdirWaypnt+1 must index points.
		dotProduct = Vector3.Dot(points[wrongdirWaypnt+1].transform.forward,EnemyAICar3.transform.forward);

	}
}
