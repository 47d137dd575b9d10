/*
 * BossKill spawns a Bullet copy at this position with identity rotation; Start and Update are
 * empty.
 */
using UnityEngine;

public class shootb0ss : MonoBehaviour {
public GameObject Bullet;

public virtual void Start() {
	
	
}

public virtual void Update()
{
}

public virtual void BossKill(){
Instantiate (Bullet, transform.position, Quaternion.identity);
}
}
