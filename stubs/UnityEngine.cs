// Stand-in for the Unity engine, which these machines lack: only what the scripts and Program.cs use.
using System.Reflection;

namespace UnityEngine {
	public record struct Vector2(float x, float y);
	public struct Vector3 { }
	public struct Quaternion { }
	public struct Ray { }
	public struct RaycastHit { }
	public record struct Rect(float x, float y, float width, float height);

	public static class Screen {
		public static int width, height;
	}

	public static class Input {
		public static Vector2 mousePosition;
		public static int? buttonDown;
		public static bool GetMouseButtonDown(int button) => buttonDown == button;
	}

	public class GameObject {
		public string tag;
		public Transform transform;
		public object[] parts;

		/// <summary>
		/// Unlike Unity, this takes the tag, not the name, and component instances rather than
		/// types.
		/// </summary>
		public GameObject(string tag, params object[] parts) {
			this.tag = tag;
			this.parts = parts;
			transform = new Transform { gameObject = this };
			foreach (Component part in parts.OfType<Component>())
				part.gameObject = this;
		}
	}

	public class Component {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;

		// calls the script's own Start or Update, as the engine does
		public void SendMessage(string name) =>
			GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
	}

	public class Transform : Component {
		public T[] GetComponentsInChildren<T>() => gameObject.parts.OfType<T>()
			.Concat(gameObject.parts.OfType<GameObject>().SelectMany(child => child.transform.GetComponentsInChildren<T>())).ToArray();
	}

	public class MonoBehaviour : Component { }
	public class Camera : Component { }

	public class GUITexture : Component {
		public Rect pixelInset;
		public bool enabled = true;

		// every GUI texture is drawn at the screen's centre, so its inset is taken from there
		public bool HitTest(Vector2 point) {
			float x = point.x - Screen.width / 2, y = point.y - Screen.height / 2;
			return x >= pixelInset.x && x <= pixelInset.x + pixelInset.width && y >= pixelInset.y && y <= pixelInset.y + pixelInset.height;
		}
	}
}
