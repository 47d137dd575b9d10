/*
 * onClick plays Dialogue Beach1 on texthing and Dialogue Beach1down on texthing2 in one call.
 */
using UnityEngine;

public class textnext : MonoBehaviour {
public GameObject texthing;
public GameObject texthing2;
public GameObject collision;

public virtual void onClick() {
texthing.GetComponent<Animation>().Play ("Dialogue Beach1");
texthing2.GetComponent<Animation>().Play ("Dialogue Beach1down");
}
}
