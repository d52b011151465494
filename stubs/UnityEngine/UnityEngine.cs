// A plain stand-in for the Unity engine, which is not rebuilt here. It holds only the members that
// ItemManager, MoveManager, the example and the tests call: objects with components, SendMessage,
// PlayerPrefs kept in a file, and blank sprites and clips. Nothing is drawn and no sound is played.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		public string name;
	}

	// Blank placeholders: the art and the sounds are not here, only their names.
	public class Sprite : Object {
	}

	public class AudioClip : Object {
	}

	public struct Vector3 {
		public float x,y,z;

		public Vector3(float x, float y, float z){
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public override string ToString(){
			return string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2})", x, y, z);
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }

		public Transform transform {
			get { return gameObject.transform; }
		}
	}

	public class Transform : Component {
		public Vector3 localPosition;
	}

	public class MonoBehaviour : Component {
	}

	public class AudioSource : Component {
		// There is no sound device: the clip's name is printed instead.
		public void PlayOneShot(AudioClip clip){
			Console.WriteLine("sound: " + clip.name);
		}
	}

	public class GameObject : Object {
		// Every object made, oldest first, for Find.
		private static List<GameObject> all = new List<GameObject>();
		private List<Component> components = new List<Component>();
		private bool active = true;

		public GameObject(string name){
			this.name = name;
			AddComponent<Transform>();
			all.Add(this);
		}

		public bool activeSelf {
			get { return active; }
		}

		public Transform transform {
			get { return GetComponent<Transform>(); }
		}

		public void SetActive(bool value){
			active = value;
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component {
			foreach (Component component in components) {
				if (component is T) {
					return (T)component;
				}
			}
			return null;
		}

		// The newest object of that name, so that a room loaded again finds its own.
		public static GameObject Find(string name){
			for (int i = all.Count - 1; i >= 0; i--) {
				if (all[i].name == name) {
					return all[i];
				}
			}
			return null;
		}

		// Calls the method, public or not, on each MonoBehaviour of this object, as Unity does for
		// Start, Update and button presses. With no receiver it says so and goes on.
		public void SendMessage(string methodName){
			bool received = false;
			foreach (Component component in components) {
				if (component is MonoBehaviour) {
					MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
					if (method != null) {
						method.Invoke(component, null);
						received = true;
					}
				}
			}
			if (!received) {
				Console.Error.WriteLine("SendMessage " + methodName + " has no receiver!");
			}
		}
	}

	// Kept in PlayerPrefs.txt in the working folder, one KEY=value a line, so that saved progress
	// outlives the process as on a device.
	public static class PlayerPrefs {
		private static string path = "PlayerPrefs.txt";
		// Read from the file once, on first use; every SetInt writes it back.
		private static Dictionary<string, int> values;

		private static Dictionary<string, int> Read(){
			if (values == null) {
				values = new Dictionary<string, int>();
				if (File.Exists(path)) {
					foreach (string line in File.ReadAllLines(path)) {
						int at = line.IndexOf('=');
						if (at > 0) {
							values[line.Substring(0, at)] = int.Parse(line.Substring(at + 1), CultureInfo.InvariantCulture);
						}
					}
				}
			}
			return values;
		}

		public static int GetInt(string key, int defaultValue){
			int value;
			if (Read().TryGetValue(key, out value)) {
				return value;
			}
			return defaultValue;
		}

		public static void SetInt(string key, int value){
			Read()[key] = value;
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, int> pair in values) {
				lines.Add(pair.Key + "=" + pair.Value.ToString(CultureInfo.InvariantCulture));
			}
			File.WriteAllLines(path, lines);
		}
	}
}

namespace UnityEngine.UI {

	public class Image : UnityEngine.Component {
		public UnityEngine.Sprite sprite;
	}
}
