// The start: does the Unity engine's part for the scripts of src/, on the stand-in in stubs/UnityEngine/.
// dotnet run --project example -- SCRIPT [SCRIPT...] [STEP...]
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

static class Program {
	/// <summary>
	/// The assembly that holds the scripts, reached through bullet; Main looks command-line names
	/// up in it, and Fill uses it to tell script-typed fields from engine types.
	/// </summary>
	static readonly Assembly scripts = typeof(bullet).Assembly;

	static int Main(string[] args) {
		// Script names are the leading arguments with neither ':' nor '='. The first argument that
		// has either, such as "frames:1" or "leader.position=3,4,10", starts the steps.
		var names = args.TakeWhile(a => !a.Contains(':') && !a.Contains('=')).ToArray();
		var types = names.Select(n => scripts.GetType(n)).ToArray();
		if (names.Length == 0 || types.Any(t => t == null || !t.IsSubclassOf(typeof(MonoBehaviour)))) {
			Console.WriteLine("usage: dotnet run --project example -- SCRIPT [SCRIPT...] [STEP...]");
			return 2;
		}
		// The camera is made first and tagged, so Camera.main finds it. Steps address it by its
		// name, as in "Main Camera.rotation=0,90,0".
		new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<Camera>();
		var host = new GameObject(names[0]);
		// The host is named after the first script and gets the engine components before the
		// scripts, so a script's GetComponent finds them.
		foreach (var t in new[] { typeof(Animation), typeof(AudioSource), typeof(Renderer), typeof(Collider) }.Concat(types))
			host.AddComponent(t);
		// ToList takes a snapshot because Fill can add script components to the host during the
		// loop.
		foreach (var script in host.components.OfType<MonoBehaviour>().ToList()) Fill(host, script);
		// Every object gets Awake before any gets Start, in creation order; objects made during
		// these messages are not in the snapshot.
		foreach (var message in new[] { "Awake", "Start" })
			foreach (var g in GameObject.scene.ToList()) g.SendMessage(message);

		foreach (var step in args.Skip(names.Length)) {
			var colon = step.IndexOf(':');
			var value = step[(colon + 1)..];
			// A step without a colon gives "" and falls to Set. For "frames:60", the switch sees
			// "frames" and the value "60".
			switch (colon < 0 ? "" : step[..colon]) {
				case "key":
					// Keys are held for exactly one frame and lower-cased, so "key:P" matches
					// GetKeyDown("p"), and "key:c,v" presses both.
					Input.keysDown.UnionWith(value.ToLowerInvariant().Split(','));
					Frame();
					Input.keysDown.Clear();
					break;
				case "frames":
					for (int i = int.Parse(value); i > 0; i--) Frame();
					break;
				case "enter": host.SendMessage("OnTriggerEnter", Other(value)); break;
				case "exit": host.SendMessage("OnTriggerExit", Other(value)); break;
				case "call": host.SendMessage(value); break;
				default: Set(step); break;
			}
		}
		foreach (var g in GameObject.scene) Console.WriteLine($"{g.name} at {g.transform.position} facing {g.transform.forward}");
		return 0;
	}

	/// <summary>Fills each public field still null, as a scene does.</summary>
	static void Fill(GameObject host, MonoBehaviour script) {
		// Only fields that read null are filled, so bool and other value-type fields are always
		// skipped, and string fields stay null because no branch takes them.
		foreach (var f in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => f.GetValue(script) == null)) {
			var t = f.FieldType;
			if (t == typeof(GameObject)) {
				var g = new GameObject(f.Name);
				// The Animation lets scripts play clips on the new object and have them printed.
				g.AddComponent<Animation>();
				f.SetValue(script, g);
			}
			else if (t == typeof(Transform)) f.SetValue(script, new GameObject(f.Name).transform);
			else if (t == typeof(MovieTexture)) f.SetValue(script, new MovieTexture { name = f.Name });
			else if (t.Assembly == scripts) {
				// Script-typed fields reuse the host's component when there is one. Adding it
				// before the recursive Fill means two scripts that reference each other find each
				// other instead of recursing forever.
				var other = host.GetComponent(t);
				if (other == null) {
					other = host.AddComponent(t);
					Fill(host, (MonoBehaviour)other);
				}
				f.SetValue(script, other);
			}
			else if (t.IsSubclassOf(typeof(Component))) f.SetValue(script, new GameObject(f.Name).AddComponent(t));
		}
	}

	/// <summary>One frame: Update, then OnGUI, to every object.</summary>
	static void Frame() {
		// The snapshot means objects made during a frame, by Instantiate for example, first update
		// in the next frame; every Update runs before any OnGUI.
		var all = GameObject.scene.ToList();
		foreach (var g in all) g.SendMessage("Update");
		foreach (var g in all) g.SendMessage("OnGUI");
	}

	/// <summary>The Collider of the object named and tagged TAG, made at first use.</summary>
	static Collider Other(string tag) =>
		GameObject.Find(tag)?.GetComponent<Collider>() ?? new GameObject(tag) { tag = tag }.AddComponent<Collider>();

	/// <summary>NAME.MEMBER=VALUE, as the inspector sets it.</summary>
	static void Set(string step) {
		// The split is at the last '.' before '=', so object names may hold dots but member names
		// may not.
		int equals = step.IndexOf('='), dot = equals < 0 ? -1 : step.LastIndexOf('.', equals);
		var g = dot < 0 ? null : GameObject.Find(step[..dot]);
		if (g == null) throw new ArgumentException("not a step: " + step);
		string member = step[(dot + 1)..equals], value = step[(equals + 1)..];
		if (member == "tag") { g.tag = value; return; }
		if (member == "position" || member == "rotation") {
			// Parsing uses the invariant culture, so "1.5" reads the same everywhere; fewer than
			// three values throws.
			var v = value.Split(',').Select(s => float.Parse(s, CultureInfo.InvariantCulture)).ToArray();
			if (member == "position") g.transform.position = new Vector3(v[0], v[1], v[2]);
			else g.transform.rotation = Quaternion.Euler(v[0], v[1], v[2]);
			return;
		}
		// The first component in add order that has the member wins, and within one component a
		// public field wins over a property.
		foreach (var c in g.components) {
			var f = c.GetType().GetField(member, BindingFlags.Public | BindingFlags.Instance);
			var p = c.GetType().GetProperty(member, BindingFlags.Public | BindingFlags.Instance);
			if (f != null) { f.SetValue(c, Convert.ChangeType(value, f.FieldType, CultureInfo.InvariantCulture)); return; }
			if (p != null && p.CanWrite) { p.SetValue(c, Convert.ChangeType(value, p.PropertyType, CultureInfo.InvariantCulture)); return; }
		}
		throw new ArgumentException($"{g.name} has no member {member}");
	}
}
