// Stand-in for Unity's engine, which no registry serves and which cannot run here: not Unity,
// only the members that src/ and example/ call, and a plain frame loop (Engine) for the host.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	// Runs the frames of the scene that is loaded; the host says how a scene is built.
	public static class Engine {
		public static string scene;
		public static Action<string> build;
		public static Action render;
		public static string loading;
		internal static List<GameObject> objects = new List<GameObject>();

		public static void Load(string name) {
			objects = new List<GameObject>();
			scene = name;
			loading = null;
			build(name);
		}

		public static IEnumerable<GameObject> Active() {
			return objects.Where(o => o.activeSelf);
		}

		public static IEnumerable<T> Active<T>() {
			return Active().SelectMany(o => o.components).OfType<T>();
		}

		// One frame; a click is at pixel x, y from the top left.
		public static void Frame(bool click, float x, float y) {
			Input.down = click;
			Input.mousePosition = new Vector3(x, Screen.height - y, 0);
			GUI.drawn.Clear();
			Application.openedURL = null;
			// Awake and OnEnable are never sent in this stub, unlike Unity, which sends Awake when
			// a component is added.
			foreach (MonoBehaviour b in Active<MonoBehaviour>().ToList()) {
				if (!b.started && b.gameObject.activeSelf) {
					b.started = true;
					Call(b, "Start");
				}
			}
			foreach (string message in new[] { "Update", "OnGUI" })
				foreach (MonoBehaviour b in Active<MonoBehaviour>().ToList())
					if (b.gameObject.activeSelf)
						Call(b, message);
			if (render != null)
				render();
			if (loading != null)
				Load(loading);
		}

		static void Call(MonoBehaviour b, string message) {
			MethodInfo m = b.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m != null)
				m.Invoke(b, null);
		}
	}

	public class GameObject {
		public string name;
		public bool activeSelf = true;
		internal List<Component> components = new List<Component>();

		public GameObject(string name) {
			this.name = name;
			Engine.objects.Add(this);
		}

		public void SetActive(bool value) {
			activeSelf = value;
		}

		public Component AddComponent(Type type) {
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public T AddComponent<T>() where T : Component {
			return (T)AddComponent(typeof(T));
		}

		public T GetComponent<T>() {
			return components.OfType<T>().FirstOrDefault();
		}
	}

	public class Component {
		public GameObject gameObject;
		public string name { get { return gameObject.name; } }
	}

	public class MonoBehaviour : Component {
		internal bool started;
	}

	public class GUISkin {
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3(float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		/// <summary>
		/// Any index other than 0 or 1 gives z in this stub; Unity throws for indexes outside 0 to
		/// 2.
		/// </summary>
		public float this[int i] { get { return i == 0 ? x : i == 1 ? y : z; } }

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator /(Vector3 a, float d) { return new Vector3(a.x / d, a.y / d, a.z / d); }
	}

	public struct Rect {
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public static class Screen {
		/// <summary>
		/// This stub has a fixed 1024 by 768 screen; in Unity these report the actual window size.
		/// </summary>
		public static int width = 1024;
		public static int height = 768;
	}

	public static class Input {
		public static Vector3 mousePosition;
		internal static bool down;

		/// <summary>
		/// Only button 0 can report a press in this stub, and only on a frame run with a click;
		/// Unity also reports the other mouse buttons.
		/// </summary>
		public static bool GetMouseButtonDown(int button) {
			return down && button == 0;
		}
	}

	public static class GUI {
		public static GUISkin skin;
		// The buttons drawn in this frame, for the host to show.
		public static List<KeyValuePair<string, Rect>> drawn = new List<KeyValuePair<string, Rect>>();

		public static bool Button(Rect position, string text) {
			drawn.Add(new KeyValuePair<string, Rect>(text, position));
			float x = Input.mousePosition.x, y = Screen.height - Input.mousePosition.y;
			return Input.GetMouseButtonDown(0) && x >= position.x && x < position.x + position.width && y >= position.y && y < position.y + position.height;
		}
	}

	public static class Application {
		// Nothing is opened here: the address is kept for the host to show.
		public static string openedURL;

		public static void LoadLevel(string name) {
			Engine.loading = name;
		}

		public static void OpenURL(string url) {
			openedURL = url;
		}
	}

	// Kept as key=value lines in PlayerPrefs.txt in the working folder.
	public static class PlayerPrefs {
		const string path = "PlayerPrefs.txt";
		static Dictionary<string, int> values;

		static Dictionary<string, int> Values() {
			if (values == null)
				values = File.Exists(path) ? File.ReadAllLines(path).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1])) : new Dictionary<string, int>();
			return values;
		}

		public static int GetInt(string key) {
			int value;
			return Values().TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value) {
			Values()[key] = value;
			File.WriteAllLines(path, values.Select(p => p.Key + "=" + p.Value));
		}

		public static void DeleteAll() {
			values = new Dictionary<string, int>();
			File.Delete(path);
		}
	}

	// An orthographic camera at the origin that looks along z and sees 5 units above and below it.
	public class Camera : Component {
		/// <summary>
		/// This stub takes the first active camera of any name or tag, unlike Unity, which looks
		/// for an enabled camera tagged MainCamera.
		/// </summary>
		public static Camera main { get { return Engine.Active<Camera>().FirstOrDefault(); } }

		float scale { get { return Screen.height / 10f; } }

		public Ray ScreenPointToRay(Vector3 p) {
			return new Ray(new Vector3((p.x - Screen.width / 2f) / scale, (p.y - Screen.height / 2f) / scale, 0), new Vector3(0, 0, 1));
		}

		public Vector3 WorldToScreenPoint(Vector3 p) {
			return new Vector3(p.x * scale + Screen.width / 2f, p.y * scale + Screen.height / 2f, p.z);
		}
	}

	public struct Ray {
		public Vector3 origin, direction;

		public Ray(Vector3 origin, Vector3 direction) {
			this.origin = origin;
			this.direction = direction;
		}
	}

	// A box around center.
	public class Collider : Component {
		public Vector3 center, size;
	}

	public struct RaycastHit {
		public Collider collider;
	}

	public static class Physics {
		public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance) {
			hit = new RaycastHit();
			foreach (Collider c in Engine.Active<Collider>()) {
				float near = 0, far = maxDistance;
				for (int i = 0; i < 3; i++) {
					float o = ray.origin[i], d = ray.direction[i], low = c.center[i] - c.size[i] / 2, high = low + c.size[i];
					if (d == 0) {
						if (o < low || o > high)
							far = -1;
						continue;
					}
					near = Math.Max(near, Math.Min((low - o) / d, (high - o) / d));
					far = Math.Min(far, Math.Max((low - o) / d, (high - o) / d));
				}
				if (near <= far) {
					maxDistance = near;
					hit.collider = c;
				}
			}
			return hit.collider != null;
		}
	}
}

namespace UnityEngine.UI {
	public class Text : Component {
		public string text;
	}
}
