// Stands in for the Unity engine: objects, their components and the one scene list.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
public class Object {
	public virtual string name { get; set; }

	/// <summary>Copies the object and its components, named NAME(Clone), to the given place.</summary>
	public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) {
		var copy = new GameObject(original.name + "(Clone)") { tag = original.tag };
		foreach (var c in original.components) copy.components.Add(c.CopyTo(copy));
		copy.transform.position = position;
		copy.transform.rotation = rotation;
		Console.WriteLine($"Instantiate {copy.name} at {position}");
		return copy;
	}
}

public class GameObject : Object {
	/// <summary>Every GameObject, in order of creation.</summary>
	public static readonly List<GameObject> scene = new List<GameObject>();
	public readonly List<Component> components = new List<Component>();
	public readonly Transform transform;
	public string tag = "Untagged";

	public GameObject(string name) {
		this.name = name;
		transform = new Transform { gameObject = this };
		scene.Add(this);
	}

	public static GameObject Find(string name) => scene.Find(g => g.name == name);

	public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
	public Component AddComponent(Type type) {
		var c = (Component)Activator.CreateInstance(type);
		c.gameObject = this;
		components.Add(c);
		return c;
	}

	public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
	public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);

	/// <summary>Calls the public method of exactly that name on each script, with the value when it takes one parameter.</summary>
	public void SendMessage(string method, object value = null) {
		foreach (var script in components.OfType<MonoBehaviour>().ToList()) {
			var m = script.GetType().GetMethod(method);
			m?.Invoke(script, m.GetParameters().Length == 1 ? new[] { value } : null);
		}
	}
}

public class Component : Object {
	public GameObject gameObject { get; internal set; }
	public Transform transform => gameObject.transform;
	public string tag => gameObject.tag;
	public override string name { get => gameObject.name; set => gameObject.name = value; }

	public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
	public Component GetComponent(Type type) => gameObject.GetComponent(type);

	internal Component CopyTo(GameObject owner) {
		var c = (Component)MemberwiseClone();
		c.gameObject = owner;
		return c;
	}
}

public class Behaviour : Component { }
public class MonoBehaviour : Behaviour { }

public class Transform : Component {
	public Vector3 position;
	public Quaternion rotation = Quaternion.identity;
	public Vector3 forward => rotation * Vector3.forward;

	/// <summary>Turns by degrees about its own axes.</summary>
	public void Rotate(float x, float y, float z) => rotation = rotation * Quaternion.Euler(x, y, z);
	/// <summary>Moves along its own axes.</summary>
	public void Translate(Vector3 translation) => position = position + rotation * translation;

	public void LookAt(Transform target) {
		var d = target.position - position;
		float length = d.numerics.Length();
		if (length == 0) return;
		rotation = Quaternion.Euler(-MathF.Asin(d.y / length) * 180 / MathF.PI, MathF.Atan2(d.x, d.z) * 180 / MathF.PI, 0);
	}
}
}
