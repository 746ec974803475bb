/*
 * Every LateUpdate places the object at the target plus targetOffsetPos.
 */
using UnityEngine;

public class MyCamera : MonoBehaviour {
	public Transform target;
	public Vector3 targetOffsetPos;

	void LateUpdate () {
		transform.position = target.position + targetOffsetPos;
	}
}
