/*
 * Turns this object 0.4 degrees about Y each frame, which is 24 degrees per second at 60 fps.
 */
using UnityEngine;

public class rotate : MonoBehaviour {
public virtual void Update () {
		gameObject.transform.Rotate (0, 0.4f, 0);
	}
}
