/*
 * Each frame turns follower to face leader, then moves it forward by speed units per second.
 */
using UnityEngine;

public class bullet : MonoBehaviour {
public Transform leader;
public Transform follower;

public float speed = 5f;

public virtual void Update () {
follower.LookAt (leader);
follower.Translate (speed * Vector3.forward * Time.deltaTime);
}
}
