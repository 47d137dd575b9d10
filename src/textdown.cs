/*
 * Plays Dialogue Beach1down on texthing when the Player leaves; entering does nothing.
 */
using UnityEngine;

public class textdown : MonoBehaviour {
public GameObject texthing;
public GameObject collision;

public virtual void OnTriggerExit(Collider Other) {
if (Other.gameObject.tag == "Player") {texthing.GetComponent<Animation>().Play ("Dialogue Beach1down");}
}
}
