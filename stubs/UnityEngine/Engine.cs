// Stands in for the Unity engine: time, keys, scenes, log and on-screen labels.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine {
public enum KeyCode { C, V, X, Z }

public static class Input {
	/// <summary>The keys pressed in the current frame, by name in lower case, as "p".</summary>
	public static readonly HashSet<string> keysDown = new HashSet<string>();
	public static bool GetKeyDown(string name) => keysDown.Contains(name);
	public static bool GetKeyDown(KeyCode key) => GetKeyDown(key.ToString().ToLowerInvariant());
}

public static class Time {
	static float scale = 1;
	public static float timeScale {
		get => scale;
		set { scale = value; Console.WriteLine($"timeScale {value.ToString(CultureInfo.InvariantCulture)}"); }
	}
	/// <summary>Frames are 60 a second.</summary>
	public static float deltaTime => scale / 60;
}

public static class Application {
	/// <summary>The one scene that runs is scene 0.</summary>
	public static int loadedLevel => 0;
	public static void LoadLevel(string name) => Console.WriteLine("LoadLevel " + name);
	public static void LoadLevel(int index) => Console.WriteLine("LoadLevel " + index);
}

public static class Debug {
	public static void Log(object message) => Console.WriteLine(message);
}

public struct Rect {
	public float x, y, width, height;
	public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
}

public static class GUI {
	public static void Label(Rect position, string text) => Console.WriteLine("Label " + text);
}
}
