/*
 * The Player raises the button on entry and lowers it on exit, playing lightbutton then
 * lightbuttondown on door.
 */
using UnityEngine;

public class lightbutton : MonoBehaviour {
public GameObject door;

public virtual void OnTriggerEnter(Collider Other) {
if (Other.gameObject.tag == "Player") {door.GetComponent<Animation>().Play ("lightbutton");}
}

public virtual void OnTriggerExit(Collider Other) {
if (Other.gameObject.tag == "Player") {door.GetComponent<Animation>().Play ("lightbuttondown");}
}
}
