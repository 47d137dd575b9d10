/*
 * Any collider entering loads starget2, with no tag check.
 */
using UnityEngine;

public class starget2 : MonoBehaviour {
	public virtual void OnTriggerEnter(Collider other) {
		Application.LoadLevel("starget2");
	}
}
