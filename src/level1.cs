/*
 * Start loads level1real at once, so this scene hands off straight away.
 */
using UnityEngine;

public class level1 : MonoBehaviour {

public virtual void Start () {
Application.LoadLevel ("level1real");
}

public virtual void Update () {

}
}
