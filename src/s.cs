/*
 * onClick plays light switch off on this object's own Animation.
 */
using UnityEngine;

public class s : MonoBehaviour {  
	public virtual void onClick() {  
	GetComponent<Animation>().Play("light switch off");  
	}
}
