/*
 * Plays portal on the portal object only when a bomb-tagged collider enters.
 */
using UnityEngine;

public class openportal : MonoBehaviour {
public GameObject portal;

public virtual void Start () {

}


public virtual void OnTriggerEnter(Collider Other) {
if (Other.gameObject.tag == "bomb") {portal.GetComponent<Animation>().Play ("portal");}
}
}
