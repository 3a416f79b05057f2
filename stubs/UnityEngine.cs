// Stand-in for the Unity 4 engine (UnityEngine), which is not on these machines and is not rebuilt.
// It holds only the types and members that the scripts in src/ call, with real maths, and the
// engine's own part (Engine, at the end), which a host (example/, a test) drives: objects and
// components, the frame loop, messages, coroutines and level loading. Nothing is drawn or heard:
// sounds, animations and labels are recorded for the host to read.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		public string name;

		// Destroys the object at the end of the frame in which t seconds of game time have passed.
		public static void Destroy(Object obj, float t = 0f) {
			Engine.dying.Add(new KeyValuePair<GameObject, float>((GameObject)obj, Time.time + t));
		}

		public static void DontDestroyOnLoad(Object target) {
			((GameObject)target).kept = true;
		}
	}

	public class GameObject : Object {
		internal List<Component> components = new List<Component>();
		internal bool kept, destroyed;

		public bool activeSelf { get; private set; }

		// Active, and so is every object above it.
		public bool activeInHierarchy {
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public GameObject(string name) {
			this.name = name;
			activeSelf = true;
			AddComponent(typeof(Transform));
			Engine.objects.Add(this);
		}

		public Component AddComponent(Type componentType) {
			Component c = (Component)Activator.CreateInstance(componentType);
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public T AddComponent<T>() where T : Component {
			return (T)AddComponent(typeof(T));
		}

		public T GetComponent<T>() where T : Component {
			foreach (Component c in components) {
				if (c is T) return (T)c;
			}
			return null;
		}

		public void SetActive(bool value) {
			activeSelf = value;
		}

		public bool active {
			get { return activeSelf; }
			set { activeSelf = value; }
		}

		public Transform transform { get { return GetComponent<Transform>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }

		// Calls the method of that name on every script of an object active in the hierarchy, as
		// a tap (OnMouseDown) or a landing (OnCollisionEnter) does.
		public void SendMessage(string methodName) {
			foreach (Component c in components.ToArray()) {
				Engine.Call(c, methodName);
			}
		}

		public static GameObject Find(string name) {
			return Engine.objects.Find(o => o.activeInHierarchy && o.name == name);
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }
		public GUIText guiText { get { return GetComponent<GUIText>(); } }

		public T GetComponent<T>() where T : Component {
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;

		public static void print(object message) {
			Debug.Log(message);
		}
	}

	public class Transform : Component {
		public Transform parent;
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 localScale = new Vector3(1f, 1f, 1f);
	}

	public class Renderer : Component {
		public bool enabled = true;
		public Material material = new Material();
		public Material[] materials;
	}

	public class SpriteRenderer : Renderer {
		public Sprite sprite;
		public Color color = Color.white;
	}

	public class MeshRenderer : Renderer {
	}

	public class TextMesh : Component {
		public string text;
	}

	public class GUITexture : Behaviour {
		public Color color;
		public Rect pixelInset;
	}

	public class GUIText : Behaviour {
		public string text;
	}

	public class AudioSource : Behaviour {
		public AudioClip clip;
		public float volume = 1f;
		public List<(AudioClip clip, float volume)> shots = new List<(AudioClip, float)>();

		public void PlayOneShot(AudioClip clip, float volumeScale) {
			shots.Add((clip, volumeScale));
		}
	}

	public class Animation : Behaviour {
		public List<string> played = new List<string>();

		public bool Play(string animation) {
			played.Add(animation);
			return true;
		}
	}

	public class BoxCollider : Behaviour {
		public Vector3 size;
	}

	public enum RigidbodyConstraints { None, FreezeAll }

	public class Rigidbody : Component {
		public bool useGravity = true;
		public RigidbodyConstraints constraints;
	}

	public class Camera : Behaviour {
		// The first active camera of the scene.
		public static Camera main {
			get {
				foreach (GameObject o in Engine.objects) {
					if (o.activeSelf && o.GetComponent<Camera>() != null) return o.GetComponent<Camera>();
				}
				return null;
			}
		}

		// A perspective camera looking along z with a 90 degree vertical field of view; its
		// rotation is left out.
		public Vector3 ViewportToWorldPoint(Vector3 position) {
			float aspect = (float)Screen.width / Screen.height;
			return transform.position + new Vector3((2 * position.x - 1) * aspect * position.z, (2 * position.y - 1) * position.z, position.z);
		}

		public Vector3 WorldToScreenPoint(Vector3 position) {
			Vector3 d = position - transform.position;
			float aspect = (float)Screen.width / Screen.height;
			return new Vector3((d.x / d.z / aspect + 1) / 2 * Screen.width, (d.y / d.z + 1) / 2 * Screen.height, d.z);
		}
	}

	public class Sprite : Object {
	}

	public class AudioClip : Object {
	}

	public class Font : Object {
	}

	public class Shader : Object {
		public static Shader Find(string name) {
			return new Shader { name = name };
		}
	}

	public class Material : Object {
		public Shader shader;
		public Color color = Color.white;

		public Material() {
		}

		public Material(Shader shader) {
			this.shader = shader;
		}
	}

	public class GUIStyle {
		public Font font;
		public int fontSize;
	}

	public class GUISettings {
		public bool tripleClickSelectsLine;
	}

	public class GUISkin : Object {
		public GUIStyle label = new GUIStyle();
		public GUISettings settings = new GUISettings();
	}

	public enum EventType { Repaint, repaint = Repaint }

	// The engine calls OnGUI once a frame, for the repaint.
	public class Event {
		public static Event current = new Event();
		public EventType type;
	}

	public static class GUI {
		public static Color color = Color.white;
		static GUISkin current = new GUISkin();
		static GUISkin builtIn = current;
		// The labels drawn in the last frame, what the host typed into the nth text field of the
		// next frame, and the text field the player clicked into (-1: none).
		public static List<(Rect position, string text, Color color)> labels = new List<(Rect, string, Color)>();
		public static Dictionary<int, string> typed = new Dictionary<int, string>();
		public static int focused = -1;
		internal static int field;
		static Dictionary<int, string> names = new Dictionary<int, string>();
		static string nextName = "";

		// Setting no skin goes back to the built-in one.
		public static GUISkin skin {
			get { return current; }
			set { current = value ?? builtIn; }
		}

		public static void Label(Rect position, string text) {
			labels.Add((position, text, color));
		}

		public static string TextArea(Rect position, string text, int maxLength) {
			string t;
			names[field] = nextName;
			nextName = "";
			if (typed.Remove(field++, out t)) {
				text = t.Length > maxLength ? t.Substring(0, maxLength) : t;
			}
			return text;
		}

		public static string TextArea(Rect position, string text, int maxLength, GUIStyle style) {
			return TextArea(position, text, maxLength);
		}

		public static void SetNextControlName(string name) {
			nextName = name;
		}

		public static string GetNameOfFocusedControl() {
			string name;
			return names.TryGetValue(focused, out name) ? name : "";
		}
	}

	public static class Screen {
		public static int width = 1136;
		public static int height = 640;
	}

	public static class Time {
		public static float time;
		public static float deltaTime;
		public static float timeScale = 1f;
		internal static float levelStart;

		public static float timeSinceLevelLoad { get { return time - levelStart; } }
	}

	public static class Random {
		static System.Random random = new System.Random();

		public static int Range(int min, int max) {
			return random.Next(min, max);
		}
	}

	public enum KeyCode { Escape }

	public enum TouchPhase { Began }

	public struct Touch {
		public TouchPhase phase;
	}

	// Keys pressed in this frame, the mouse button held and the touches are the host's to set.
	public static class Input {
		public static HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
		public static bool mouseHeld;
		public static Touch[] touches = new Touch[0];
		public static LocationService location = new LocationService();

		public static bool GetKeyDown(KeyCode key) {
			return keysDown.Contains(key);
		}

		public static bool GetMouseButton(int button) {
			return mouseHeld;
		}
	}

	public static class Application {
		public static string loadedLevelName = "";
		public static bool hasQuit;
		public static string openedURL;
		// Builds the objects of the level of that name; the host sets it.
		public static Action<string> loader;

		public static void Quit() {
			hasQuit = true;
		}

		public static void OpenURL(string url) {
			openedURL = url;
		}

		public static void LoadLevel(string name) {
			foreach (GameObject o in Engine.objects.ToArray()) {
				if (!o.kept) Engine.Remove(o);
			}
			loadedLevelName = name;
			Time.levelStart = Time.time;
			if (loader != null) loader(name);
		}
	}

	// Kept in memory for the run.
	public static class PlayerPrefs {
		static Dictionary<string, object> prefs = new Dictionary<string, object>();

		public static int GetInt(string key) {
			object v;
			return prefs.TryGetValue(key, out v) && v is int ? (int)v : 0;
		}

		public static void SetInt(string key, int value) {
			prefs[key] = value;
		}

		public static string GetString(string key) {
			object v;
			return prefs.TryGetValue(key, out v) && v is string ? (string)v : "";
		}

		public static void SetString(string key, string value) {
			prefs[key] = value;
		}
	}

	public static class Debug {
		public static List<object> messages = new List<object>();

		public static void Log(object message) {
			messages.Add(message);
		}
	}

	public class WaitForSeconds {
		internal float seconds;

		public WaitForSeconds(float seconds) {
			this.seconds = seconds;
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class RequireComponent : Attribute {
		public RequireComponent(Type requiredComponent) {
		}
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

	public struct Vector2 {
		public float x, y;

		public Vector2(float x, float y) {
			this.x = x;
			this.y = y;
		}

		public static implicit operator Vector3(Vector2 v) {
			return new Vector3(v.x, v.y, 0f);
		}
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3(float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b) {
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator -(Vector3 a, Vector3 b) {
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public static Vector3 Lerp(Vector3 a, Vector3 b, float t) {
			t = Math.Clamp(t, 0f, 1f);
			return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
		}

		public static float Distance(Vector3 a, Vector3 b) {
			Vector3 d = a - b;
			return (float)Math.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
		}
	}

	public struct Quaternion {
		public float x, y, z, w;

		public Quaternion(float x, float y, float z, float w) {
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion identity { get { return new Quaternion(0f, 0f, 0f, 1f); } }

		// Spherical interpolation along the shorter arc; t is clamped to 0..1.
		public static Quaternion Slerp(Quaternion a, Quaternion b, float t) {
			t = Math.Clamp(t, 0f, 1f);
			float cos = a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w;
			if (cos < 0) {
				cos = -cos;
				b = new Quaternion(-b.x, -b.y, -b.z, -b.w);
			}
			float wa = 1 - t, wb = t;
			if (cos < 0.9995f) {
				float angle = (float)Math.Acos(cos), sin = (float)Math.Sin(angle);
				wa = (float)Math.Sin(wa * angle) / sin;
				wb = (float)Math.Sin(t * angle) / sin;
			}
			return new Quaternion(wa * a.x + wb * b.x, wa * a.y + wb * b.y, wa * a.z + wb * b.z, wa * a.w + wb * b.w);
		}
	}

	public struct Color {
		public float r, g, b, a;

		public Color(float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color black { get { return new Color(0f, 0f, 0f, 1f); } }
		public static Color white { get { return new Color(1f, 1f, 1f, 1f); } }
		public static Color clear { get { return new Color(0f, 0f, 0f, 0f); } }

		public static Color operator +(Color x, Color y) {
			return new Color(x.r + y.r, x.g + y.g, x.b + y.b, x.a + y.a);
		}

		public static Color operator -(Color x, Color y) {
			return new Color(x.r - y.r, x.g - y.g, x.b - y.b, x.a - y.a);
		}

		// Equal within a small tolerance, as the engine compares colours.
		public static bool operator ==(Color x, Color y) {
			Color d = x - y;
			return d.r * d.r + d.g * d.g + d.b * d.b + d.a * d.a < 9.99999944E-11f;
		}

		public static bool operator !=(Color x, Color y) {
			return !(x == y);
		}

		public override bool Equals(object other) {
			return other is Color && this == (Color)other;
		}

		public override int GetHashCode() {
			return 0;
		}

		public static Color Lerp(Color x, Color y, float t) {
			t = Math.Clamp(t, 0f, 1f);
			return new Color(x.r + (y.r - x.r) * t, x.g + (y.g - x.g) * t, x.b + (y.b - x.b) * t, x.a + (y.a - x.a) * t);
		}
	}

	// The engine's own part, driven by the host: the scene's objects and one frame at a time.
	public static class Engine {
		public static List<GameObject> objects = new List<GameObject>();
		internal static List<KeyValuePair<GameObject, float>> dying = new List<KeyValuePair<GameObject, float>>();
		static List<Routine> routines = new List<Routine>();

		class Routine {
			public Component owner;
			public IEnumerator body;
			public float due;
		}

		// One frame of that many seconds: Awake and Start of the scripts not yet started, then
		// every Update, every OnGUI, the coroutines that are due and the destroys that are due.
		public static void Frame(float seconds = 1f / 60f) {
			Time.deltaTime = seconds * Time.timeScale;
			Time.time += Time.deltaTime;
			Routine[] waiting = routines.ToArray();
			foreach (MonoBehaviour b in Scripts()) {
				if (!b.started && Live(b)) {
					b.started = true;
					Call(b, "Awake");
					Call(b, "Start");
				}
			}
			foreach (MonoBehaviour b in Scripts()) {
				if (b.started) Call(b, "Update");
			}
			GUI.labels.Clear();
			GUI.field = 0;
			foreach (MonoBehaviour b in Scripts()) {
				if (b.started) Call(b, "OnGUI");
			}
			foreach (Routine r in waiting) {
				if (!Live(r.owner)) routines.Remove(r);
				else if (Time.time >= r.due) Step(r);
			}
			foreach (KeyValuePair<GameObject, float> d in dying.ToArray()) {
				if (Time.time >= d.Value) {
					dying.Remove(d);
					Remove(d.Key);
				}
			}
			Input.keysDown.Clear();
		}

		static List<MonoBehaviour> Scripts() {
			List<MonoBehaviour> scripts = new List<MonoBehaviour>();
			foreach (GameObject o in objects) {
				foreach (Component c in o.components) {
					if (c is MonoBehaviour && ((MonoBehaviour)c).enabled) scripts.Add((MonoBehaviour)c);
				}
			}
			return scripts;
		}

		static bool Live(Component c) {
			return !c.gameObject.destroyed && c.gameObject.activeInHierarchy;
		}

		internal static void Remove(GameObject o) {
			o.destroyed = true;
			objects.Remove(o);
		}

		// Calls a script's message, if it has one; an IEnumerator it returns runs as a coroutine.
		internal static void Call(Component c, string message) {
			MethodInfo m = c.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (m == null || !Live(c)) return;
			IEnumerator body = m.Invoke(c, BindingFlags.DoNotWrapExceptions, null, null, null) as IEnumerator;
			if (body != null) {
				Routine r = new Routine { owner = c, body = body };
				routines.Add(r);
				Step(r);
			}
		}

		// Runs a coroutine to its next yield: a WaitForSeconds waits that long, anything else a
		// frame.
		static void Step(Routine r) {
			if (!r.body.MoveNext()) {
				routines.Remove(r);
				return;
			}
			WaitForSeconds wait = r.body.Current as WaitForSeconds;
			r.due = wait == null ? 0f : Time.time + wait.seconds;
		}
	}
}
