using UnityEngine;

/// <summary>
/// Hides this object on the first W, A, S or D press; once inactive it stops checking until
/// re-enabled.
/// </summary>
public class safeguardscript : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		//for keyboard input
		if(Input.GetKeyDown(KeyCode.W)) {
			
			gameObject.SetActive(false);
		}
		if(Input.GetKeyDown(KeyCode.A)) {
			
			gameObject.SetActive(false);
		}
		if(Input.GetKeyDown(KeyCode.S)) {
			
			gameObject.SetActive(false);
		}
		if(Input.GetKeyDown(KeyCode.D)) {
			
			gameObject.SetActive(false);
		}
        

	}
}
