// Stand-in for the Unity engine (not rebuilt): what the scripts and host call; each effect is a Debug.Log line.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object { public string name; }

	public class GameObject : Object {
		static readonly List<GameObject> all = new();
		readonly List<Component> components = new();
		public string tag = "Untagged";
		public Transform transform;

		public GameObject(string name) { this.name = name; transform = AddComponent<Transform>(); all.Add(this); }

		public T AddComponent<T>() where T : Component, new() {
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component => components.Find(c => c is T) as T;

		// The newest object with that tag.
		public static GameObject FindGameObjectWithTag(string tag) => all.FindLast(g => g.tag == tag);

		// Calls the method, public or private, on each script.
		public void SendMessage(string methodName, object value = null) {
			foreach (Component component in components) {
				var method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				// In this stub a message that no component handles is dropped silently, while
				// Unity's SendMessage by default logs an error.
				method?.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public string tag => gameObject.tag;
		public Transform transform => gameObject.transform;
	}

	public class MonoBehaviour : Component { }
	public class Transform : Component { public Vector3 position; }
	public class Collider : Component { }

	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public override string ToString() => $"({x}, {y}, {z})";
	}

	public static class Time { public static float timeScale = 1; }

	public static class PlayerPrefs {
		static readonly Dictionary<string, int> ints = new();
		/// <summary>
		/// In this stub the values live only in this process's memory, while Unity keeps
		/// PlayerPrefs between runs.
		/// </summary>
		public static int GetInt(string key) => ints.GetValueOrDefault(key);
		public static void SetInt(string key, int value) => ints[key] = value;
	}

	public static class Application {
		public static void OpenURL(string url) => Debug.Log($"Open URL {url}");
		public static void LoadLevel(string name) => Debug.Log($"Load scene {name}");
	}

	/// <summary>
	/// Starts at 0 in this stub, whereas Unity's listener volume starts at 1.
	/// </summary>
	public static class AudioListener { public static float volume; }
	public class AudioClip : Object { }
	public class AudioSource : Component {
		public void PlayOneShot(AudioClip clip, float volumeScale) => Debug.Log($"Play {clip.name} at volume {volumeScale}");
	}

	public class Texture : Object { }
	public class Material : Object {
		public void SetTexture(string name, Texture value) => Debug.Log($"{this.name}.{name} = {value.name}");
	}

	public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
}

namespace UnityEngine.SceneManagement { }
