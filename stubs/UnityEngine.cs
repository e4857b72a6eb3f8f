// Plain stand-in for the Unity engine: only what src/ calls, and the engine's frame loop.
using System.Reflection;

namespace UnityEngine {
	public record struct Vector3(float x, float y, float z) {
		public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
	}
	public enum ForceMode { Acceleration }
	public enum KeyCode { C = 99 }

	public class GameObject {
		internal static List<GameObject> all = new();
		List<Component> components = new();
		public string name, tag;
		public GameObject(string name) { this.name = name; all.Add(this); }
		public static GameObject Find(string name) => all.Find(o => o.name == name);
		public T AddComponent<T>() where T : Component, new() { var component = new T { gameObject = this }; components.Add(component); return component; }
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		/// <summary>
		/// Looks only at this object's own components, unlike Unity, which also searches children.
		/// </summary>
		public T[] GetComponentsInChildren<T>() => components.OfType<T>().ToArray();
	}

	public class Component {
		public GameObject gameObject;
		/// <summary>
		/// Each component gets its own Transform, unlike Unity, where all components of an object
		/// share one.
		/// </summary>
		public Transform transform = new();
	}
	public class Transform { public Vector3 forward = new(0, 0, 1); }
	public class Collider : Component {}
	public class Rigidbody : Component {
		public bool useGravity;
		public Vector3 force;
		/// <summary>
		/// Replaces the stored force and ignores the mode, unlike Unity, which accumulates forces
		/// for the physics step.
		/// </summary>
		public void AddForce(Vector3 force, ForceMode mode) => this.force = force;
	}

	public class MonoBehaviour : Component {
		static float time;
		static List<(float time, MonoBehaviour target, string name)> queue = new();
		bool started;
		public void Invoke(string name, float seconds) => queue.Add((time + seconds, this, name));
		public void CancelInvoke(string name) => queue.RemoveAll(call => call.target == this && call.name == name);
		void Call(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);

		// The engine's part of a frame.
		public static void Frame(float seconds) {
			foreach (var behaviour in GameObject.all.SelectMany(o => o.GetComponentsInChildren<MonoBehaviour>())) {
				if (!behaviour.started) behaviour.Call("Start");
				behaviour.started = true;
				behaviour.Call("Update");
			}
			Input.keys.Clear();
			time += seconds;
			foreach (var call in queue.Where(c => c.time <= time).ToList()) {
				queue.Remove(call);
				call.target.Call(call.name);
			}
		}
	}

	public static class Input {
		public static HashSet<KeyCode> keys = new();
		public static bool GetKeyDown(KeyCode key) => keys.Contains(key);
	}
	public static class Debug {
		public static void Log(object message) => Console.WriteLine(message);
	}
	public static class Application {
		/// <summary>
		/// Writes an empty file at once and ignores superSize, unlike Unity, which saves a PNG
		/// image.
		/// </summary>
		public static void CaptureScreenshot(string file, int superSize) => File.WriteAllBytes(file, []);
	}
}

namespace UnityEngine.SceneManagement {
	public static class SceneManager {
		/// <summary>
		/// Only logs the name, unlike Unity, which actually loads the scene.
		/// </summary>
		public static void LoadScene(string name) => Debug.Log("Loaded scene " + name);
	}
}

namespace UnityEngine.UI {
	public class Image : Component {}
	public class Text : Component {}
}

namespace UnityEngine.Advertisements {
	class Advertisement {}
}
