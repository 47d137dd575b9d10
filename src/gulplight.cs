/*
 * A public onClick method plays lightswitch on this object's own Animation.
 */
using UnityEngine;

public class gulplight : MonoBehaviour {  
	public virtual void onClick() {  
	GetComponent<Animation>().Play("lightswitch");  
	}
}
