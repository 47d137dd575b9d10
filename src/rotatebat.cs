/*
 * Turns 3 degrees per frame about Y, the opposite way to rotate.
 */
using UnityEngine;

public class rotatebat : MonoBehaviour {
public virtual void Update () {
		gameObject.transform.Rotate (0, -3, 0);
	}
}
