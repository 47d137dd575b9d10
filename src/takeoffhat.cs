/*
 * Pressing X plays tophatoff on hatholder, on the frame the key goes down.
 */
using UnityEngine;

public class takeoffhat : MonoBehaviour {

	public GameObject hatholder;
public virtual void Start () {

}

public virtual void Update () {
	if (Input.GetKeyDown (KeyCode.X)) {hatholder.GetComponent<Animation>().Play ("tophatoff");
	}}}
