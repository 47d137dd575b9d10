/*
 * Gates the wizard hat behind a purchase flag. Touching a WizHat trigger sets the flag, after
 * which C plays wizardhat on fireball; until then, C spawns NO here.
 */
using UnityEngine;

public class idkhats : MonoBehaviour {

public GameObject fireball;
public bool ShootFireballs;
public buyingstuff isBought;
public GameObject NO;

public virtual void Awake() {
isBought = (buyingstuff)GetComponent(typeof(buyingstuff));
}

public virtual void Start () {

}

public virtual void OnTriggerEnter(Collider Other) {
	// isBought is read through the type name, so it is static and shared by every instance.
	if (Other.gameObject.tag == "WizHat") {buyingstuff.isBought = true;}
	if (Other.gameObject.tag == "Enemies") {
	
		}

}


public virtual void Update () {
if (buyingstuff.isBought == true) {
	if (Input.GetKeyDown (KeyCode.C)) {fireball.GetComponent<Animation>().Play ("wizardhat");
	}
}

if (buyingstuff.isBought == false) {
	if (Input.GetKeyDown (KeyCode.C)) {Instantiate (NO, transform.position, Quaternion.identity);}
	}
	
			}
		}
