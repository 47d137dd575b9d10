/*
 * onButtonClick loads the loadHub scene when called; Update is empty.
 */
using UnityEngine;

public class loadhub2 : MonoBehaviour {
public virtual void onButtonClick() {
Application.LoadLevel ("loadHub");
}

public virtual void Update () {

}
}
