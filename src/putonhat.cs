/*
 * Pressing Z plays tophaton on hatholder's Animation, once per key press.
 */
using UnityEngine;

public class putonhat : MonoBehaviour {

public GameObject hatholder;
public virtual void Start () {

}

public virtual void Update () {
if (Input.GetKeyDown (KeyCode.Z)) {hatholder.GetComponent<Animation>().Play ("tophaton");
}
}
}
