/*
 * Exposes an isbought flag only; Start and Update are empty.
 */
using UnityEngine;

public class item1shop : MonoBehaviour {
public bool isbought;

public virtual void Start () {

}

public virtual void Update () {

}
}
