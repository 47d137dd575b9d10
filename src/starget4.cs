/*
 * Any collider entering loads starget4, with no tag check.
 */
using UnityEngine;

public class starget4 : MonoBehaviour {
	public virtual void OnTriggerEnter(Collider other) {
		Application.LoadLevel("starget4");
	}
}
