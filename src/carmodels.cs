using UnityEngine;

/// <summary>
/// Has no fields and runs no logic.
/// </summary>
public class carmodels : MonoBehaviour
{
	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
}
