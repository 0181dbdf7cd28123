/*
 * Defines a wheel-group enum and a struct of car position, motion and control values.
 */
using UnityEngine;

public enum JWheelType {
	Front = 1,
	Back = 2,
	All = 3,
}

public struct JCarPoint {
	public Vector3 pos;
	public Quaternion rot;
	public Vector3 vel;
	public float accel;
	public float steer;
	public int gear;
}
