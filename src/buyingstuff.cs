using UnityEngine;

public class buyingstuff : MonoBehaviour {
/// <summary>
/// Static, so the shop's flag is shared; only touching a WizHat-tagged object sets it.
/// </summary>
public static bool isBought;
}
