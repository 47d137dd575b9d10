/*
 * Start and Update are empty, so this does nothing.
 */
using UnityEngine;

public class rotate1 : MonoBehaviour {

public virtual void Start () {

}

public virtual void Update () {

}
}
