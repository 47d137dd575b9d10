/*
 * A Player entering starts Songs at full volume and mutes Songs2.
 */
using UnityEngine;

public class muss : MonoBehaviour {
public AudioSource Songs;
public AudioSource Songs2;

	public virtual void OnTriggerEnter(Collider Other) {
		if (Other.gameObject.tag == "Player") {
			Songs.Play();
			Songs.volume = 1;
			Songs2.volume = 0;
		}
	}
}
