/*
 * Loads the endofdemo scene when any collider enters, with no tag check.
 */
using UnityEngine;

public class endofdemo : MonoBehaviour {
public virtual void OnTriggerEnter(Collider other) {
Application.LoadLevel ("endofdemo");
}
}
