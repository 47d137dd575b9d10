using UnityEngine;

public class crates : MonoBehaviour {
/// <summary>
/// Read by shootcannon: true lets the cannon fire, false plays noammo.
/// </summary>
public bool abletoshoot;
}
