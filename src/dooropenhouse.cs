/*
 * When a Player-tagged collider enters this trigger, plays dooropen outside on the door's
 * Animation.
 */
using UnityEngine;

public class dooropenhouse : MonoBehaviour {
public GameObject door;

public virtual void OnTriggerEnter(Collider Other) {
if (Other.gameObject.tag == "Player") {door.GetComponent<Animation>().Play ("dooropen outside");}
}
}
