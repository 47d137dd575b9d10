/*
 * A Player entering plays attackplant on the door object's Animation.
 */
using UnityEngine;

public class plantattack : MonoBehaviour {
public GameObject door;

public virtual void OnTriggerEnter(Collider Other) {
if (Other.gameObject.tag == "Player") {door.GetComponent<Animation>().Play ("attackplant");}
}
}
