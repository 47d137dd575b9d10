/*
 * Any collider entering this trigger loads the starget3 scene.
 */
using UnityEngine;

public class gotothing : MonoBehaviour {
public virtual void OnTriggerEnter() {
		Application.LoadLevel ("starget3");
		}
		
	}
