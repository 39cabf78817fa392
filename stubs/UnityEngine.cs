// A plain stand-in of the Unity engine, which can't be had here: what src/ and example/ call.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public class Object {
	public string name { get; set; }
	/// <summary>
	/// Here Destroy only flags a GameObject, cast from the argument, and Engine.Frame drops it at
	/// the frame's end; Unity also destroys components.
	/// </summary>
	public static void Destroy(Object obj) => ((GameObject)obj).destroyed = true;
	public static T FindObjectOfType<T>() where T : Object => GameObject.live.OfType<T>().FirstOrDefault();
	// The original stands for a prefab; the copy is active.
	public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
		GameObject g = new GameObject(original.name + "(Clone)");
		g.components = ((GameObject)original).components.Select(c => (Component)c.MemberwiseClone()).ToList();
		g.components.ForEach(c => c.gameObject = g);
		g.transform.position = position;
		g.transform.rotation = rotation;
		return g;
	}
}

public class GameObject : Object {
	internal static List<GameObject> scene = new List<GameObject>();
	internal static IEnumerable<Component> live => scene.Where(g => g.active).SelectMany(g => g.components);
	internal List<Component> components = new List<Component>();
	internal bool destroyed;
	public GameObject(string name) { this.name = name; scene.Add(this); AddComponent(typeof(Transform)); }
	public bool activeSelf { get; private set; } = true;
	internal bool active => activeSelf && (transform.parent == null || transform.parent.gameObject.active);
	public void SetActive(bool value) => activeSelf = value;
	public Transform transform => GetComponent<Transform>();
	public Renderer renderer => GetComponent<Renderer>();
	public Component AddComponent(System.Type type) {
		Component c = (Component)System.Activator.CreateInstance(type);
		c.gameObject = this;
		components.Add(c);
		return c;
	}
	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
	public static GameObject Find(string name) => scene.FirstOrDefault(g => g.active && g.name == name);
	public void SendMessage(string methodName, object value = null) {
		// A message that no component handles is silently ignored here, while Unity by default
		// logs an error for it.
		foreach (MonoBehaviour b in components.OfType<MonoBehaviour>().ToArray()) b.Call(methodName, value);
	}
}

public class Component : Object {
	public GameObject gameObject { get; internal set; }
	public Transform transform => gameObject.transform;
	public Renderer renderer => gameObject.renderer;
	public Rigidbody2D rigidbody2D => GetComponent<Rigidbody2D>();
	public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class Behaviour : Component {
	public bool enabled { get; set; } = true;
}

public class MonoBehaviour : Behaviour {
	bool started;
	List<IEnumerator> routines = new List<IEnumerator>();
	public void StartCoroutine(IEnumerator routine) { if (routine.MoveNext()) routines.Add(routine); }
	internal void Tick() {
		if (!started) { started = true; Call("Start"); }
		Call("Update");
		foreach (IEnumerator e in routines.ToArray())
			if (!(e.Current is WaitForSeconds w && (w.left -= Time.deltaTime) > 0) && !e.MoveNext()) routines.Remove(e);
	}
	// As Unity: the most derived method, private or not.
	internal void Call(string methodName, object value = null) {
		for (System.Type t = GetType(); t != typeof(MonoBehaviour); t = t.BaseType) {
			var m = t.GetMethod(methodName, Instance | Public | NonPublic | DeclaredOnly);
			if (m != null) { m.Invoke(this, m.GetParameters().Length > 0 ? new[] { value } : null); return; }
		}
	}
}

// Runs one frame.
public static class Engine {
	public static void Frame(float seconds) {
		// Bodies here move only by their velocity, unlike Unity's 2D physics, which also applies
		// gravity and collisions.
		Time.deltaTime = seconds * Time.timeScale;
		foreach (GameObject g in GameObject.scene.ToArray())
			foreach (MonoBehaviour b in g.components.OfType<MonoBehaviour>().ToArray())
				if (g.active && b.enabled) b.Tick();
		foreach (Rigidbody2D r in GameObject.live.OfType<Rigidbody2D>()) {
			Vector3 p = r.transform.position;
			r.transform.position = p with { x = p.x + r.velocity.x * Time.deltaTime, y = p.y + r.velocity.y * Time.deltaTime };
		}
		GameObject.scene.RemoveAll(g => g.destroyed);
	}
}

public class Transform : Component {
	public Vector3 position { get; set; }
	public Quaternion rotation { get; set; }
	public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);
	public Transform parent { get; set; }
}

public class Camera : Behaviour {
	public static Camera main => FindObjectOfType<Camera>();
	public float orthographicSize { get; set; } = 5;
	public float aspect { get; set; }
}

public class Renderer : Component {
	public bool enabled { get; set; } = true;
	/// <summary>
	/// Bounds here come from this size times the local scale, not from a sprite or mesh as in
	/// Unity.
	/// </summary>
	public Vector2 size = new Vector2(1, 1);
	public Bounds bounds => new Bounds(transform.position, new Vector3(size.x * transform.localScale.x, size.y * transform.localScale.y, 0));
	public int sortingOrder { get; set; }
	public int sortingLayerID { get; set; }
	public string sortingLayerName { get; set; }
}

public class MeshRenderer : Renderer { }

public class SpriteRenderer : Renderer {
	/// <summary>
	/// Color defaults to all zeros here, whereas Unity's sprite renderer starts white.
	/// </summary>
	public Color color { get; set; }
	public Sprite sprite { get; set; }
}

public class Sprite : Object { }

public class Rigidbody2D : Component {
	public Vector2 velocity { get; set; }
}

public class AudioSource : Behaviour {
	public bool isPlaying { get; private set; }
	/// <summary>
	/// Play only sets a flag that stays on; no sound plays or ends.
	/// </summary>
	public void Play() => isPlaying = true;
}

public class Collision2D { }

public class WaitForSeconds {
	internal float left;
	public WaitForSeconds(float seconds) => left = seconds;
}

public record struct Vector2(float x, float y);
public record struct Vector3(float x, float y, float z);
public record struct Color(float r, float g, float b, float a);
public record struct Rect(float x, float y, float width, float height);
public record struct Bounds(Vector3 center, Vector3 size);

public record struct Quaternion(Vector3 eulerAngles) {
	public static Quaternion Euler(float x, float y, float z) => new Quaternion(new Vector3(x, y, z));
}

public static class Random {
	public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
}

public static class Mathf {
	public static float Max(float a, float b) => System.Math.Max(a, b);
	public static float Abs(float f) => System.Math.Abs(f);
}

public static class Time {
	public static float timeScale { get; set; } = 1;
	public static float deltaTime { get; internal set; }
}

public static class Debug {
	public static void Log(object message) => System.Console.Error.WriteLine(message);
}

public static class Application {
	public static string loadedLevelName { get; private set; }
	public static void LoadLevel(string name) { GameObject.scene.Clear(); loadedLevelName = name; }
}
