/*
 * Start and Update are empty, so attaching this does nothing.
 */
using UnityEngine;

public class helpme : MonoBehaviour {

public virtual void Start () {

}

	public virtual void Update () {
	
	}
}
