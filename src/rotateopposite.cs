/*
 * The mirror of rotate: it turns -0.4 degrees about Y every frame.
 */
using UnityEngine;

public class rotateopposite : MonoBehaviour {
	public virtual void Update () {
			gameObject.transform.Rotate (0, -0.4f, 0);
		}
}
