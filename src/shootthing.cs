/*
 * A Player entering spawns a Bullet copy at this trigger's position and plays portal on thingy.
 */
using UnityEngine;

public class shootthing : MonoBehaviour {
public GameObject cannon;
public GameObject Bullet;
public GameObject thingy;
public virtual void Start() {
	
	
}

public virtual void Update()
{
}
public virtual void OnTriggerEnter(Collider Other){
if (Other.gameObject.tag == "Player") {
Instantiate (Bullet, transform.position, Quaternion.identity);
	thingy.GetComponent<Animation>().Play("portal");
}

}
}
