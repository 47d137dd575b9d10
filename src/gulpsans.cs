/*
 * A public onClick method plays sansappear on this object's own Animation.
 */
using UnityEngine;

public class gulpsans : MonoBehaviour {  
	public virtual void onClick() {  
	GetComponent<Animation>().Play("sansappear");  
	}
}
