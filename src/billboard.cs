using UnityEngine;

public class billboard : MonoBehaviour {

// Use this for initialization
public virtual void Start () {

}

/// <summary>
/// Copies the main camera's rotation each frame, so this object turns with the view.
/// </summary>
public virtual void Update () {
transform.rotation = Camera.main.transform.rotation;
}
}
