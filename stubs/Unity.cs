// Plain stand-ins for the Unity engine and DOTween.
using static System.Reflection.BindingFlags;
using UnityEngine;

namespace UnityEngine.SceneManagement { }
namespace UnityEngine.UI { }
namespace UnityEngine {
	public struct Vector2 { public static Vector2 zero; }
	public record struct Vector3(float x, float y, float z = 0);
	public record struct Bounds(Vector3 center, Vector3 size);
	public class GameObject {
		public string name;
		public static List<GameObject> all = new();
		List<Component> components = new();
		public Transform transform = new();
		public bool activeSelf = true;
		public GameObject(string name = null) { this.name = name; all.Add(this); }
		public static GameObject Find(string name) => all.Find(o => o.activeSelf && o.name == name);
		public void SetActive(bool value) => activeSelf = value;
		public T AddComponent<T>() where T : Component, new() { components.Add(new T { gameObject = this }); return (T)components.Last(); }
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
	}
	public class Component {
		public GameObject gameObject;
		/// <summary>
		/// Removes the object at once and ignores t, unlike Unity, which destroys it after t
		/// seconds.
		/// </summary>
		public static void Destroy(GameObject obj, float t) => GameObject.all.Remove(obj);
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
		public void SendMessage(string methodName) => GetType().GetMethod(methodName, Instance | Public | NonPublic).Invoke(this, null);
	}
	public class MonoBehaviour : Component { }
	public class Transform { public Vector3 localScale; }
	/// <summary>
	/// Returns the screen point unchanged, unlike Unity, which converts it to world coordinates.
	/// </summary>
	public class Camera : Component { public float orthographicSize = 5; public Vector3 ScreenToWorldPoint(Vector3 position) => position; }
	public static class Screen { public static int width = 1920, height = 1080; }
	public record Sprite(Bounds bounds);
	public class SpriteRenderer : Component { public Sprite sprite; }
	public class MeshRenderer : Component { public string sortingLayerName; public int sortingOrder; }
	public class TextMesh : Component { public string text; }
	public class AudioClip { }
	public class AudioSource : Component { public List<AudioClip> played = new(); public void PlayOneShot(AudioClip clip, float volume) => played.Add(clip); }
	public class Collider2D : Component { public Bounds bounds; }
	public record struct RaycastHit2D(Collider2D collider);
	public static class Physics2D {
		public static RaycastHit2D Raycast(Vector3 origin, Vector2 direction) => new(GameObject.all.Select(o => o.GetComponent<Collider2D>())
			.FirstOrDefault(c => c?.gameObject.activeSelf == true && Math.Abs(origin.x - c.bounds.center.x) * 2 <= c.bounds.size.x && Math.Abs(origin.y - c.bounds.center.y) * 2 <= c.bounds.size.y));
	}
	public enum TouchPhase { Began }
	public record struct Touch(Vector3 position, TouchPhase phase);
	public static class Input {
		public static Touch[] touches = { };
		public static Vector3 mousePosition;
		public static bool mouseDown;
		public static int touchCount => touches.Length;
		public static Touch GetTouch(int index) => touches[index];
		public static bool GetMouseButtonDown(int button) => mouseDown;
	}
}

namespace DG.Tweening {
	public enum Ease { OutBack }
	public class Tweener { }
	public static class ShortcutExtensions {
		/// <summary>
		/// Sets the scale at once and ignores duration, unlike DOTween, which animates toward it
		/// over time.
		/// </summary>
		public static Tweener DOScale(this Transform target, Vector3 endValue, float duration) { target.localScale = endValue; return new(); }
		public static Tweener SetEase(this Tweener tween, Ease ease) => tween;
	}
}
