using UnityEngine;

/// <summary>
/// Has no fields and runs no logic.
/// </summary>
public class pos : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
}
