/*
 * Pressing X plays duckhaton on hatholder's Animation, once per key press.
 */
using UnityEngine;

public class duckhat : MonoBehaviour {

public GameObject hatholder;
public virtual void Start () {

}

public virtual void Update () {
if (Input.GetKeyDown (KeyCode.X)) {hatholder.GetComponent<Animation>().Play ("duckhaton");
}
}
}
