/*
 * Serializable per-sound settings for the Inspector; Range limits the volume and pitch sliders.
 */
using UnityEngine;

[System.Serializable]
public class Sounds
{
	public string name;

	public AudioClip clip;

	[Range(0f, 1f)]
	public float volume;

	[Range(.1f, 3f)]
	public float pitch;

	public bool loop;

	[HideInInspector]
	public AudioSource source;

}
