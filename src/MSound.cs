/*
 * Starts the AudioSource on the same object when play is called.
 */
using UnityEngine;

public class MSound : MonoBehaviour {

	public void play () {
		GetComponent<AudioSource>().Play();
	}
}
