/*
 * ProcessInput plays safeopen on door when the field's text contains the code anywhere, so
 * characters around it still match.
 */
using UnityEngine;
using UnityEngine.UI;

public class safe : MonoBehaviour {
public InputField textField;
public GameObject door;

public virtual void ProcessInput() {
	if (textField.text.Contains ("0127")) {door.GetComponent<Animation>().Play ("safeopen");
	}
	}
}
