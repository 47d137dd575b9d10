// Stands in for the Unity engine: the components that the scripts use; each visible effect prints a line.
using System;
using System.Globalization;

namespace UnityEngine {
public class Animation : Component {
	/// <summary>
	/// This stub plays any clip name and returns nothing, unlike Unity, whose Play returns whether
	/// the clip could be played.
	/// </summary>
	public void Play(string clip) => Console.WriteLine($"{name} plays {clip}");
}

public class AudioSource : Component {
	float level = 1;
	public float volume {
		get => level;
		set { level = value; Console.WriteLine($"{name} volume {value.ToString(CultureInfo.InvariantCulture)}"); }
	}
	public void Play() => Console.WriteLine($"{name} plays audio");
}

public class Collider : Component { }

public class Camera : Component {
	/// <summary>The Camera of the first object tagged MainCamera.</summary>
	public static Camera main => GameObject.scene.Find(g => g.tag == "MainCamera")?.GetComponent<Camera>();
}

public class Renderer : Component {
	Material own;
	public Material material => own ??= new Material(gameObject);
}

public class Material : Object {
	readonly GameObject owner;
	Texture texture;
	internal Material(GameObject owner) { this.owner = owner; }
	public Texture mainTexture {
		get => texture;
		set { texture = value; Console.WriteLine($"{owner.name} shows {value?.name}"); }
	}
}

public class Texture : Object { }

public class MovieTexture : Texture {
	public void Play() => Console.WriteLine($"{name} plays movie");
}
}

namespace UnityEngine.UI {
public class InputField : Component {
	public string text = "";
}
}
