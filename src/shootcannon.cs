/*
 * On any trigger entry, if Blanc is tagged Player, checks abletoshoot on the crates component to
 * either fire through shootb0ss.BossKill or play noammo.
 */
using UnityEngine;

public class shootcannon : MonoBehaviour{
public shootb0ss shoot;
public crates cratething;

public GameObject noammotext;
public GameObject Blanc;

/// <summary>
/// Both components are fetched from this same object, so they must sit beside this one.
/// </summary>
public virtual void Awake() {
shoot = (shootb0ss)GetComponent(typeof(shootb0ss));
cratething = (crates)GetComponent(typeof(crates));
}

public virtual void Start()
{
	
	
}

public virtual void OnTriggerEnter() {
if(Blanc.tag == "Player") {
if (cratething.abletoshoot == true){
shoot.BossKill();}
	if (cratething.abletoshoot == false) {noammotext.GetComponent<Animation>().Play ("noammo");}
}
}
}
