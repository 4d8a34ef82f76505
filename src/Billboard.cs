/*
 * Each frame turns the object toward the main camera at its own height, so it yaws but never
 * tilts.
 */
using UnityEngine;

public class Billboard : MonoBehaviour {
	public Camera cameraToLookAt; 

	private Camera privateCamera;
	
	void Start () {
		privateCamera = Camera.main;
	}
	
	void Update () {
		
		Vector3 v = privateCamera.transform.position - transform.position;
		v.x = v.z = 0.0f;

		transform.LookAt( privateCamera.transform.position - v );
	}
}
