/*
 * Start and Update are empty, so attaching this has no effect.
 */
using UnityEngine;

public class introboss : MonoBehaviour {

public virtual void Start () {

}

public virtual void Update () {

}
}
