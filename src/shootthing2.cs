/*
 * When the Player enters, plays moveback on the can object's Animation.
 */
using UnityEngine;

public class shootthing2 : MonoBehaviour {
public GameObject can;



public virtual void Start()
{
	
	
}

public virtual void Update()
{
}
public virtual void OnTriggerEnter(Collider Other){
if (Other.gameObject.tag == "Player") {
can.GetComponent<Animation>().Play("moveback");
}

}
}
