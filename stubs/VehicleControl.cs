// Stand-in for the car physics package's VehicleControl (not its code): no wheels or forces; each
// frame the speed follows the pedal and the car moves along its facing.
using System;
using UnityEngine;

public class VehicleControl : MonoBehaviour
{
	// The pedal, set by the drive buttons: 1 accelerate, -1 reverse, 0 released.
	public static float accel;
	// Km/h.
	public float speed;
	const float topSpeed = 120f;
	const float acceleration = 30f;

	void Update ()
	{
		float target = accel * topSpeed;
		float change = acceleration * Time.deltaTime;
		speed = target > speed ? Math.Min (target, speed + change) : Math.Max (target, speed - change);
		transform.position += transform.forward * (speed / 3.6f * Time.deltaTime);
	}
}
