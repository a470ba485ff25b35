// A plain stand-in for Unity (and Boo's runtime), with only the members that this project calls.
namespace Boo.Lang.Runtime { }

namespace UnityEngine
{
	public class GameObject
	{
		List<Component> components = new();
		public Transform transform = new();

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new() { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public Component GetComponent(string type) => components.Find(component => component.GetType().Name == type);
	}

	public class Component
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;

		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	public class MonoBehaviour : Component { public bool enabled = true; }

	public class Renderer : Component { }

	public class SpriteRenderer : Renderer { }

	public class TextMesh : Component { public string text; }

	public class Transform
	{
		public Vector3 localScale = new(1, 1, 1);
		public Vector3 localPosition;
	}

	public record struct Vector3(float x, float y, float z);

	public class Camera
	{
		public static Camera main = new();

		// Nothing is drawn: no projection.
		public Vector3 WorldToScreenPoint(Vector3 position) => position;
	}

	public enum ScreenOrientation { Unknown, LandscapeLeft }

	public static class Screen
	{
		/// <summary>
		/// Writable here, unlike Unity, where Screen.width and height are read-only.
		/// </summary>
		public static int width, height;
		public static ScreenOrientation orientation;
	}

	/// <summary>
	/// Writable here, unlike Unity's read-only Time.time.
	/// </summary>
	public static class Time { public static float time; }

	public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

	public static class PlayerPrefs
	{
		/// <summary>
		/// Held only in memory, unlike Unity, which saves PlayerPrefs between runs.
		/// </summary>
		static Dictionary<string, string> values = new();

		public static void SetString(string key, string value) => values[key] = value;

		public static string GetString(string key) => values.GetValueOrDefault(key, "");
	}

	public enum KeyCode { Escape }

	public static class Input
	{
		// The key that the host holds down this frame.
		public static string keyDown;

		public static bool GetKeyDown(KeyCode key) => keyDown == key.ToString();
	}
}
