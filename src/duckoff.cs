/*
 * Pressing V plays duckhatoff on hatholder's Animation, once per key press.
 */
using UnityEngine;

public class duckoff : MonoBehaviour {

public GameObject hatholder;
public virtual void Start () {

}

public virtual void Update () {
if (Input.GetKeyDown (KeyCode.V)) {hatholder.GetComponent<Animation>().Play ("duckhatoff");
}
}
}
