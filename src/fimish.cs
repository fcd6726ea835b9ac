using UnityEngine;

/// <summary>
/// Has no fields and runs no logic.
/// </summary>
public class fimish : MonoBehaviour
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
