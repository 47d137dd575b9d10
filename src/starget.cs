/*
 * Any collider entering loads starget1, with no tag check.
 */
using UnityEngine;

public class starget : MonoBehaviour {
	public virtual void OnTriggerEnter(Collider other) {
		Application.LoadLevel("starget1");
	}
}
