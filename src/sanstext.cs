/*
 * While the Player is inside this trigger the text is up: entry plays supup on door and exit plays
 * supdown.
 */
using UnityEngine;

public class sanstext : MonoBehaviour {
public GameObject door;

public virtual void OnTriggerEnter(Collider Other) {
if (Other.gameObject.tag == "Player") {door.GetComponent<Animation>().Play ("supup");}
}

public virtual void OnTriggerExit(Collider Other) {
if (Other.gameObject.tag == "Player") {door.GetComponent<Animation>().Play ("supdown");}
}
}
