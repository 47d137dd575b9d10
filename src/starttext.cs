/*
 * A Player entering plays Dialogue Beach1 on texthing and leaving plays Dialogue Beach1down, so
 * the text shows only while the Player is inside.
 */
using UnityEngine;

public class starttext : MonoBehaviour {
public GameObject texthing;
public GameObject collision;

public virtual void OnTriggerEnter(Collider Other) {
if (Other.gameObject.tag == "Player") {texthing.GetComponent<Animation>().Play ("Dialogue Beach1");};
}

public virtual void OnTriggerExit(Collider Other) {
if (Other.gameObject.tag == "Player") {texthing.GetComponent<Animation>().Play ("Dialogue Beach1down");}
}
}
