/*
 * Start sets movTexture as this renderer's main texture, then starts playing it.
 */
using UnityEngine;

public class movietexture : MonoBehaviour {
public MovieTexture movTexture;
public virtual void Start() {
GetComponent<Renderer>().material.mainTexture = movTexture;
movTexture.Play();
}
}
