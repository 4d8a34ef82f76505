using UnityEngine;

/// <summary>
/// Steps a frame index through textures: looping, ping-ponging or ending after one pass. textures
/// needs at least one entry or Start throws.
/// </summary>
public class AnimScript : MonoBehaviour {
	//-----VARIABLE DECLARATION-----
	//NOTE:	#define TEXTURES ON MATERIAL IN INSPECTOR TO START OUT
	
	public Texture[] textures;
	
	public bool pingpong; //animates FORWARD then BACKWARD
	public bool oneShot;
	public bool andDestroy;
	public float intervale; //determines how long to wait between frames before cycling through again
	public bool doSpecificIntervales;
	public float[] specificIntervales;
	float timer = 0;
	float interv;
	int total;
	int current;
	bool reverse;
	
	Material myMaterial;

	// Use this for initialization
	void Start () {
		
		myMaterial = GetComponent<Renderer>().material;
		
		//defines which texture in first in the animation array
		myMaterial.mainTexture = textures[0];
		
		//determines total length of textures
		total = textures.Length;
		
		current = 0;
		
	    // The first step comes after 0.01 s; later waits use intervale or specificIntervales.
	    interv = 0.01f;

    }
	
	// Update is called once per frame
	void Update () {
		
		//animating index
		
		timer += Time.deltaTime;
		
		if(timer >= interv) {
			
			timer = 0;
			
			// Indexed by the current frame, so specificIntervales needs as many entries as
			// textures.
			if(doSpecificIntervales) {
				//if doSpecificIntevales is clicked in inspector, these values go on to overwrite current intervals
				interv = specificIntervales[current];
			}else {
				//if not, the intervale set in the inspector is used
				interv = intervale;
			}
			
			if(reverse == false) {
				current++;
			}else {
				current--;
			}
			
			// Ping-pong jumps to total-2 so the last frame is not repeated, e.g. 4 frames run
			// 0,1,2,3,2,1,0,1.
			if(current == total) {
				if(pingpong == false) {
					current = 0;
					if(oneShot == true) {
						if(andDestroy == true) {
							if(transform.parent != null) {
								Destroy(transform.parent.gameObject);
							}else {
								Destroy(gameObject);
							}
						}
						GetComponent<Renderer>().enabled = false;
						timer = 0;
					}
				}else {
					reverse = true;
					current = total-2;

				}
			}
			
			if(current == 0) {
				reverse = false;
			}
			
			myMaterial.mainTexture = textures[current];
		}
	}

}
