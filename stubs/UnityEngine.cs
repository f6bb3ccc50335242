// A stand-in for Unity's UnityEngine: only what the scripts and the engine's part use.

namespace UnityEngine;

/// <summary>
/// Keeps objects, components, positions and animator flags in memory; a key is held while its last
/// +key word follows its last -key.
/// </summary>
public struct Vector3 {
	public float x, y, z;

	public Vector3 (float x, float y, float z) {
		this.x = x;
		this.y = y;
		this.z = z;
	}

	public static Vector3 operator + (Vector3 a, Vector3 b) => new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);

	public override string ToString () => $"({x}, {y}, {z})";
}

public class Transform {
	public Vector3 position;
}

public class GameObject {
	public Transform transform = new ();
	public List<Component> components = new ();

	public T AddComponent<T> () where T : Component, new () {
		T component = new T { gameObject = this };
		components.Add (component);
		return component;
	}
}

public class Component {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;

	public T GetComponent<T> () => gameObject.components.OfType<T> ().FirstOrDefault ();
}

public class MonoBehaviour : Component {
}

public class Animator : Component {
	public OrderedDictionary<string, bool> flags = new ();

	public void SetBool (string name, bool value) => flags[name] = value;
}

public enum KeyCode { A, D, S, W }

public static class Input {
	public static string[] words = { };
	public static List<string> history = new ();

	public static bool GetKeyDown (KeyCode key) => words.Contains ("+" + key);

	public static bool GetKey (KeyCode key) => history.LastIndexOf ("+" + key) > history.LastIndexOf ("-" + key);

	public static bool GetKeyUp (KeyCode key) => words.Contains ("-" + key);
}
