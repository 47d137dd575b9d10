/*
 * Any trigger entry reloads the current scene by index.
 */
using UnityEngine;

public class gfdshtgs : MonoBehaviour {

public talapartt thing;



// Use this for initialization
public virtual void Awake() {
// Looks up the talapartt component on this same object and keeps it in thing.
thing = (talapartt)GetComponent(typeof(talapartt));

}


public virtual void OnTriggerEnter() {
Application.LoadLevel(Application.loadedLevel);
}

}
