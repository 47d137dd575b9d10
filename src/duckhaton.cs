/*
 * Switches hats on hatholder from the keyboard: X plays duckhaton then tophatoff, and Z plays
 * putonhat then duckhatoff, each pair started in the same frame.
 */
using UnityEngine;

public class duckhaton : MonoBehaviour {

public GameObject hatholder;
public virtual void Start () {

}

public virtual void Update () {
if (Input.GetKeyDown (KeyCode.X)) {hatholder.GetComponent<Animation>().Play ("duckhaton");
hatholder.GetComponent<Animation>().Play ("tophatoff");}
if (Input.GetKeyDown (KeyCode.Z)) {hatholder.GetComponent<Animation>().Play ("putonhat");
hatholder.GetComponent<Animation>().Play ("duckhatoff");
}
}
}
