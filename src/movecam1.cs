/*
 * A Player entering plays movecam1 on the cam object's Animation.
 */
using UnityEngine;

public class movecam1 : MonoBehaviour {
public GameObject cam;
public virtual void OnTriggerEnter(Collider Other) {
if (Other.gameObject.tag == "Player") {cam.GetComponent<Animation>().Play ("movecam1");}
}
}
