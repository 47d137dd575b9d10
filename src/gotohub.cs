/*
 * Loads Blanco Hub when a Player-tagged collider enters; Update is empty.
 */
using UnityEngine;

public class gotohub : MonoBehaviour {
public virtual void OnTriggerEnter(Collider other) {
		if (other.tag == "Player"){
Application.LoadLevel ("Blanco Hub");
}
}
public virtual void Update () {
		
	}

}
