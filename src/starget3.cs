/*
 * Any collider entering loads the 16bit scene, not one named starget3.
 */
using UnityEngine;

public class starget3 : MonoBehaviour {
	public virtual void OnTriggerEnter(Collider other) {
		Application.LoadLevel("16bit");
	}
}
