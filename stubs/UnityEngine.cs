// A plain stand-in for the Unity engine: it draws nothing and prints what it does.
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
		bool destroyed;
		public static implicit operator bool(Object o) => o != null && !o.destroyed;
		public static void Destroy(Object o) => o.destroyed = true;
		/// <summary>
		/// Does nothing here. In Unity it keeps the object alive across level loads.
		/// </summary>
		public static void DontDestroyOnLoad(Object o) {}
	}
	public class GameObject : Object {
		List<Component> components = new();
		public Transform transform;
		public bool activeSelf = true;
		public GameObject(string name) { this.name = name; transform = AddComponent<Transform>(); }
		public T AddComponent<T>() where T : Component, new() { var component = new T { gameObject = this }; components.Add(component); return component; }
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		public void SetActive(bool value) => activeSelf = value;
		public void SendMessage(string methodName) {
			foreach (var component in components.ToList())
				component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}
	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public Camera camera => gameObject.GetComponent<Camera>();
		public Renderer renderer => gameObject.GetComponent<Renderer>();
		public GUITexture guiTexture => gameObject.GetComponent<GUITexture>();
	}
	public class Behaviour : Component { public bool enabled = true; }
	public class MonoBehaviour : Behaviour {}
	public class Transform : Component { public Vector3 position; public Quaternion rotation; }
	public class Camera : Behaviour { public float aspect; }
	public class Renderer : Component { public Material material = new(); }
	public class Material { public Texture mainTexture; }
	public class GUITexture : Behaviour { public Texture texture; }
	public class Texture : Object {}
	public class Texture2D : Texture {}
	public record struct Vector3(float x, float y, float z);
	public record struct Quaternion(float x, float y, float z, float w);
	public record struct Rect(float x, float y, float width, float height);
	/// <summary>
	/// A fixed 600 here. In Unity it is the real window height.
	/// </summary>
	public static class Screen { public static int height = 600; }
	public static class GUI {
		public static Vector3? click;
		public static void Box(Rect position, Texture image) => Console.WriteLine($"Box {position} {image?.name}");
		public static bool Button(Rect position, string text) => click is Vector3 p && p.x >= position.x && p.x < position.x + position.width && p.y >= position.y && p.y < position.y + position.height;
	}
	public static class Application {
		/// <summary>
		/// Only prints here. Unity loads the level and then sends OnLevelWasLoaded.
		/// </summary>
		public static void LoadLevel(object level) => Console.WriteLine("LoadLevel " + level);
		public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);
	}
	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new();
		public static int GetInt(string key) => ints.GetValueOrDefault(key);
		public static void SetInt(string key, int value) => ints[key] = value;
	}
	public static class Debug {
		public static void Log(object message) => Console.WriteLine("Log " + message);
		public static void LogError(object message) => Console.WriteLine("Error " + message);
	}
}
