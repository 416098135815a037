/*
 * Caches the AudioSource that RequireComponent guarantees on this object, so speakKim can replay
 * its assigned clip.
 */
using UnityEngine;

[RequireComponent(typeof(AudioSource))]
public class Kim : MonoBehaviour {
	public GameObject kkhair;
	public AudioSource audio;
	// Use this for initialization
	void Start () {
		audio = GetComponent<AudioSource>();
	}
	
	public void speakKim () {
		audio.Play();
	}
}
