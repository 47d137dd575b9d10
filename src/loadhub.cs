/*
 * Start loads Blanco Hub at once, forwarding this scene to the hub.
 */
using UnityEngine;

public class loadhub : MonoBehaviour {
public virtual void Start () {
Application.LoadLevel ("Blanco Hub");
}

public virtual void Update () {

}
}
