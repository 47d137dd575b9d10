/*
 * P toggles pause, with paused recording the state and Time.timeScale set to 0 or 1.
 */
using UnityEngine;

public class pausemenu : MonoBehaviour {

public bool paused;

public virtual void Update () {
		// Update still runs at timeScale 0, so P can also unpause.
		if (Input.GetKeyDown ("p") && paused == false) {
			paused = true;
			Time.timeScale = 0;
		}
		else if (Input.GetKeyDown ("p") && paused == true) {
			paused = false;
			Time.timeScale = 1;
		}
	}
}
