/*
 * Any collider entering this trigger loads the scene named hard.
 */
using UnityEngine;

public class gotolevel1 : MonoBehaviour {
public virtual void OnTriggerEnter() {
		Application.LoadLevel ("hard");
		}
		
	}
