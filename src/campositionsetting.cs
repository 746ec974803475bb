/*
 * Moves the main camera when a "Ball"-tagged collider enters this trigger, setting its target
 * offset from this object's own tag.
 */
using UnityEngine;

public class campositionsetting : MonoBehaviour {
	public GameObject cam;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnTriggerEnter(Collider other){
		if (other.tag == "Ball") {
			cam = GameObject.FindGameObjectWithTag("MainCamera");
				// A trigger tagged "left" gives offset (-10, 10, -17.587); any other tag leaves
				// the offset unchanged.
				if (gameObject.tag == "rit") {
				cam.GetComponent<MyCamera> ().targetOffsetPos = new Vector3 (10.0f, 10.0f, 244.7f);
								
						} else if (gameObject.tag == "left") {
				cam.GetComponent<MyCamera> ().targetOffsetPos = new Vector3 (-10.0f, 10.0f, -17.587f);

						} else if (gameObject.tag == "center") {
				cam.GetComponent<MyCamera> ().targetOffsetPos = new Vector3 (10.0f, 10.0f, -10.0f);
						}
		}
	}
}
