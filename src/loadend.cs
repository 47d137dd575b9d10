/*
 * A Player-tagged collider entering this trigger loads the beatboss scene.
 */
using UnityEngine;

public class loadend : MonoBehaviour {
public virtual void OnTriggerEnter(Collider Other) {
if (Other.gameObject.tag == "Player") {Application.LoadLevel("beatboss");}
}
}
