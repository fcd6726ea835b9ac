/*
 * Once a second, sets each enemyAI car's SmartAICar2_3 enabled state to timer.off, keeping the
 * rigidbody position frozen while it is false and freeing it once it turns true.
 */
using UnityEngine;

public class timAL : MonoBehaviour
{
	public GameObject[] enemyAI;

	// Use this for initialization
	void Start ()
	{
		InvokeRepeating("CheckAICars", 0, 1);
	}

	void CheckAICars()
	{
		foreach (GameObject othercars in enemyAI)
		{
			othercars.GetComponent<SmartAICar2_3>().enabled = timer.off;

			if (timer.off == false)
			{
				othercars.rigidbody.constraints= RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ;
			}

			else if (timer.off == true)
			{
				othercars.rigidbody.constraints= RigidbodyConstraints.None;

			}

		}
	}
}
