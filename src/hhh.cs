/*
 * Loads scene 2-4 when any collider enters, without checking its tag.
 */
using UnityEngine;

public class hhh : MonoBehaviour {
	
	public virtual void OnTriggerEnter (Collider other) {
		Application.LoadLevel ("2-4");
	}
}
