/*
 * While the Player is inside this trigger the code panel is up: entry plays safecodeup on door and
 * exit plays safecodedown.
 */
using UnityEngine;

public class safecodeee : MonoBehaviour {
public GameObject door;

public virtual void OnTriggerEnter(Collider Other) {
if (Other.gameObject.tag == "Player") {door.GetComponent<Animation>().Play ("safecodeup");}
}

public virtual void OnTriggerExit(Collider Other) {
if (Other.gameObject.tag == "Player") {door.GetComponent<Animation>().Play ("safecodedown");}
}
}
