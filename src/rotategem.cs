/*
 * Turns 4 degrees per frame about Y, not scaled by frame time.
 */
using UnityEngine;

public class rotategem : MonoBehaviour {
public virtual void Update () {
		gameObject.transform.Rotate (0, 4, 0);
	}
}
