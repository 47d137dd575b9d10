/*
 * Fire-tagged colliders that enter are moved to destination, and this object's AudioSource plays.
 */
using UnityEngine;

public class talapartt2 : MonoBehaviour {
public Transform destination;//this will be the new location


public virtual void OnTriggerEnter (Collider other) {
if (other.tag == "Fire") { 
// This needs an AudioSource on this same object.
AudioSource audio = GetComponent<AudioSource>();
 audio.Play();

Debug.Log ("Moving " + other.name);
other.transform.position = destination.position;


}
}
}
