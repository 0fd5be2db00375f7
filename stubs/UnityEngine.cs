// Plain stand-in for the Unity engine: the members the scripts call and what the host needs. What the game would show
// or play is a line on standard output.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public class Object { public string name; }
	public class Texture2D : Object { }
	public class Font : Object { }
	public class AudioClip : Object { }
	public static class Random { }
	public struct Color { }
	public enum ScaleMode { StretchToFill }
	public enum KeyCode { Escape }
	public enum TouchPhase { Stationary, Moved }
	public enum RuntimePlatform { LinuxPlayer, Android }
	public struct Vector2 { public float x, y; public static readonly Vector2 zero; public Vector2 (float x, float y){ this.x = x; this.y = y; } }
	public struct Vector3 { public float x, y, z; public Vector3 (float x, float y, float z){ this.x = x; this.y = y; this.z = z; } }
	public struct Rect {
		public float x, y, width, height;
		public Rect (float x, float y, float w, float h){ this.x = x; this.y = y; width = w; height = h; }
		public override string ToString () => $"({x}, {y}, {width}, {height})";
	}

	public class GameObject : Object {
		public static List<GameObject> all = new List<GameObject>();
		public List<Component> parts = new List<Component>();
		public Transform transform = new Transform();
		public bool active = true;
		public string tag;
		public GameObject (string name){ this.name = name; all.Add(this); }
		/// <summary>
		/// Unity runs Awake as soon as AddComponent attaches a script to an active object. This
		/// stub does not, so the host calls Awake itself.
		/// </summary>
		public T AddComponent<T> () where T : Component, new() { T c = new T { gameObject = this }; parts.Add(c); return c; }
		public static GameObject Find (string name) => all.Find(o => o.active && o.name == name);
		public void SendMessage (string method){ if (!Call(method)) Debug.Log("SendMessage " + method + " has no receiver!"); }
		public bool Call (string method, params object[] args){
			bool found = false;
			// Only public methods are found here. Unity also calls private Awake, Start, Update
			// and message methods.
			foreach (Component c in parts) if (c.GetType().GetMethod(method) is { } m) { m.Invoke(c, args); found = true; }
			return found;
		}
	}
	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public AudioSource audio => (AudioSource)gameObject.parts.Find(c => c is AudioSource);
	}
	public class MonoBehaviour : Component { }
	public class Transform {
		public Vector3 position, eulerAngles;
		public void Translate (float x, float y, float z){ position = new Vector3(position.x + x, position.y + y, position.z + z); }
	}
	public class AudioSource : Component { public void PlayOneShot (AudioClip clip) => Console.WriteLine("PlayOneShot: " + clip.name); }
	public class Collision { public GameObject gameObject; }
	public struct Touch { public TouchPhase phase; public Vector2 deltaPosition; }

	public static class Input {
		// Set by the host each frame.
		public static string keyUp;
		public static Touch[] touches = { };
		public static Vector2? click;
		public static bool GetKeyUp (string key) => key == keyUp;
		public static bool GetKeyUp (KeyCode key) => GetKeyUp(key.ToString().ToLower());
		public static int touchCount => touches.Length;
		public static Touch GetTouch (int i) => touches[i];
	}
	public static class Screen { public static int width = 800, height = 480; }
	public static class Application {
		public static RuntimePlatform platform;
		public static void OpenURL (string url) => Console.WriteLine("OpenURL: " + url);
		public static void LoadLevel (string name) => Console.WriteLine("LoadLevel: " + name);
	}
	public static class Debug { public static void Log (object message) => Console.WriteLine("Log: " + message); }

	public class GUIStyle { public Font font; public int fontSize; }
	public class GUISkin { public GUIStyle label = new GUIStyle(); }
	public static class GUI {
		public static GUISkin skin = new GUISkin();
		public static Color contentColor;
		static Vector2 origin;
		static Stack<Vector2> outer = new Stack<Vector2>();
		static Rect Draw (string what, Rect r, string text){
			r = new Rect(origin.x + r.x, origin.y + r.y, r.width, r.height);
			Console.WriteLine(what + " " + r + ": " + text);
			return r;
		}
		public static void BeginGroup (Rect r) => BeginScrollView(r, Vector2.zero, r);
		public static void EndGroup () => origin = outer.Pop();
		public static void EndScrollView () => EndGroup();
		public static Vector2 BeginScrollView (Rect r, Vector2 scroll, Rect view){
			outer.Push(origin);
			origin = new Vector2(origin.x + r.x - scroll.x, origin.y + r.y - scroll.y);
			return scroll;
		}
		public static void Label (Rect r, string text) => Draw("Label", r, text);
		public static void DrawTexture (Rect r, Texture2D image, ScaleMode mode, bool alphaBlend, float aspect) => Draw("DrawTexture", r, image.name);
		public static bool Button (Rect r, string text){
			r = Draw("Button", r, text);
			return Input.click is Vector2 c && c.x >= r.x && c.x < r.x + r.width && c.y >= r.y && c.y < r.y + r.height;
		}
	}

	// The Java class's name picks the stand-in class of that name.
	public class AndroidJavaObject {
		object target;
		public AndroidJavaObject (string className){ target = Activator.CreateInstance(Type.GetType(className)); }
		public void Call (string method, params object[] args) => Call<object>(method, args);
		public T Call<T> (string method, params object[] args) => (T)target.GetType().GetMethod(method).Invoke(target, args);
	}
}
