/*
 * A Player entering mutes Songs and sets Songs2 to full volume without starting it.
 */
using UnityEngine;

public class muss2 : MonoBehaviour {
public AudioSource Songs;
public AudioSource Songs2;

	public virtual void OnTriggerEnter(Collider Other) {
		if (Other.gameObject.tag == "Player") {
			Songs.volume = 0;
			Songs2.volume = 1;
		}
	}
}
