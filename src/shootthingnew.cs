/*
 * A Player entering plays portal on thingy; unlike shootthing, it spawns no Bullet.
 */
using UnityEngine;

public class shootthingnew : MonoBehaviour {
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
thingy.GetComponent<Animation>().Play("portal");
}

}
}
