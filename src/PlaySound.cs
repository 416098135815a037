/*
 * Plays SoundToPlay once, at Volume, the first time a collider enters this object's trigger. Later
 * entries are ignored while alreadyPlayed stays true.
 */
using UnityEngine;

public class PlaySound : MonoBehaviour {
	
	public AudioClip SoundToPlay;
	public float Volume;
	AudioSource audio;
	public bool alreadyPlayed = false;
	// Use this for initialization
	void Start () {
	
		audio = GetComponent<AudioSource>();
	
	}
	void OnTriggerEnter (){
		if(alreadyPlayed==false){
			audio.PlayOneShot(SoundToPlay, Volume);
			alreadyPlayed = true;
		}
	}
}
