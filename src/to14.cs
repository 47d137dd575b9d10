/*
 * Any collider entering loads luigi1-4, with no tag check.
 */
using UnityEngine;

public class to14 : MonoBehaviour {
public virtual void OnTriggerEnter(Collider other) {
Application.LoadLevel("luigi1-4");
}
}
