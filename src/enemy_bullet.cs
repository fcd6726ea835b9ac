/*
 * Spawns ebullet copies about every half second while mytransform plays ah_gunplay.
 */
using UnityEngine;
using System.Collections;

public class enemy_bullet : MonoBehaviour {
	public Transform mytransform;
	public GameObject ebullet;
	public Transform barrelEnd;
	bool shoot;
	// Use this for initialization
	void Start () {
		shoot = false;
	
	}
	
	// Update is called once per frame
	void Update () {
	
		if(mytransform.animation.IsPlaying("ah_gunplay") && shoot == false){
		
			StartCoroutine(waitforbullet());
			// Set right away so later frames start no second coroutine before waitforbullet spawns
			// its bullet and clears it.
			shoot = true;	
			
		}
	}
	IEnumerator waitforbullet(){
		yield return new WaitForSeconds(0.5f);
		Instantiate(ebullet, transform.position, transform.rotation);
		shoot = false;

	}
}
