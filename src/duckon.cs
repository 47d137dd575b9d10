/*
 * Pressing C plays duckhaton on hatholder's Animation, once per key press.
 */
using UnityEngine;

public class duckon : MonoBehaviour {

public GameObject hatholder;
public virtual void Start () {

}

public virtual void Update () {
if (Input.GetKeyDown (KeyCode.C)) {hatholder.GetComponent<Animation>().Play ("duckhaton");
}
}
}
