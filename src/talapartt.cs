/*
 * When a Player-tagged collider enters, this logs, sets Checkpoint and moves the assigned player
 * to destination.
 */
using UnityEngine;

public class talapartt : MonoBehaviour {
public Transform destination;//this will be the new location

public GameObject player;

public bool Checkpoint;



public virtual void OnTriggerEnter (Collider other) {
if (other.tag == "Player") {
Debug.Log ("Checkpoint!");
Checkpoint = true;
// This moves the player field, not the collider that entered.
player.transform.position = destination.position;

}
}
}
