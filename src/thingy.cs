/*
 * Starts the assigned music AudioSource whenever a Player-tagged collider enters.
 */
using UnityEngine;

public class thingy : MonoBehaviour {
public AudioSource music;

	public virtual void OnTriggerEnter(Collider Other) {
		if (Other.gameObject.tag == "Player") {
			music.Play ();
		}
	}
}
