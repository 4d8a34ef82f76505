/*
 * Cycles this object's material texture through a frame array on a frame-count timer, starting
 * with the action1 frames.
 */
using UnityEngine;

public class ArmsScript : MonoBehaviour {

	public Texture[] anim_idle;
	public Texture[] anim_action1;
	public float frameInterval;

	private float frameTimer;
	private int currentFrame;
	private Texture[] currentAnim;
	private Material myMaterial;

	// Use this for initialization
	void Start () {
	
		myMaterial = GetComponent<Renderer>().material;

		currentAnim = anim_action1;
	
	}
	
	// Update is called once per frame
	void Update () {
	
		MaterialDisplay();

	}

	void MaterialDisplay() {

		// Adding Time.timeScale instead of seconds counts frames: at timeScale 1 and frameInterval
		// 3, each third Update advances; at timeScale 0 it freezes.
		frameTimer += Time.timeScale;
		
		if(frameTimer >= frameInterval) {
			
			frameTimer = 0;
			currentFrame ++;
			
			if(currentFrame >= currentAnim.Length) {
				
				currentFrame = 0;
				
			}
			
		}

		myMaterial.mainTexture = currentAnim[currentFrame];
	}
}
