using UnityEngine;

/// <summary>
/// Both methods are empty, so the component does nothing when attached.
/// </summary>
public class showbosstext : MonoBehaviour {

public virtual void Start () {

}
// Update is called once per frame
public virtual void Update () {
		
	}
}
