// Stand-in for the Unity engine, which can't run here: a whole engine is not rebuilt. It holds only
// what the game's scripts and the example call: a scene of GameObjects with their components,
// Resources.Load of the PNGs under Resources/ beside the program, and the save folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {

	public class Object {

		public string name;

		/// <summary>A component of type T on an active GameObject of the scene, null if none.</summary>
		public static T FindObjectOfType<T> () where T : Object {
			return GameObject.scene.Where (gameObject => gameObject.activeSelf).SelectMany (gameObject => gameObject.components).OfType<T> ().FirstOrDefault ();
		}

		/// <summary>Takes the GameObject and all its children out of the scene.</summary>
		public static void Destroy (GameObject gameObject) {
			GameObject.scene.Remove (gameObject);
			foreach (Transform child in gameObject.transform.children)
				Destroy (child.gameObject);
		}
	}

	public class Component : Object {

		public GameObject gameObject;

		public Transform transform {
			get { return gameObject.transform; }
		}

		public T GetComponent<T> () {
			return gameObject.GetComponent<T> ();
		}
	}

	public class MonoBehaviour : Component {
	}

	public class GameObject : Object {

		internal static List<GameObject> scene = new List<GameObject> ();
		internal List<Component> components = new List<Component> ();

		public Transform transform;
		public bool activeSelf { get; private set; }

		public GameObject (string name) {
			this.name = name;
			activeSelf = true;
			transform = AddComponent<Transform> ();
			scene.Add (this);
		}

		public void SetActive (bool value) {
			activeSelf = value;
		}

		public T AddComponent<T> () where T : Component, new () {
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () {
			return components.OfType<T> ().FirstOrDefault ();
		}
	}

	public class Transform : Component {

		internal List<Transform> children = new List<Transform> ();

		public void SetParent (Transform parent) {
			parent.children.Add (this);
		}

		/// <summary>The direct child of that name, null if none.</summary>
		public Transform FindChild (string name) {
			return children.Find (child => child.gameObject.name == name);
		}
	}

	public struct Color {

		public float r, g, b, a;

		public Color (float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color gray {
			get { return new Color (0.5f, 0.5f, 0.5f, 1f); }
		}

		public static Color white {
			get { return new Color (1f, 1f, 1f, 1f); }
		}
	}

	public class Sprite : Object {
	}

	public static class Resources {

		/// <summary>An asset named after Resources/path.png beside the program, null when there is no such file.</summary>
		public static Object Load (string path, Type systemTypeInstance) {
			if (!File.Exists (Path.Combine (AppContext.BaseDirectory, "Resources", path + ".png")))
				return null;
			Object asset = (Object)Activator.CreateInstance (systemTypeInstance);
			asset.name = Path.GetFileName (path);
			return asset;
		}
	}

	public static class Application {

		static string dataPath = Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.ApplicationData), "unity3d", "StickerShop");

		/// <summary>The folder the saves go to; tests point it elsewhere.</summary>
		public static string persistentDataPath {
			get {
				Directory.CreateDirectory (dataPath);
				return dataPath;
			}
			set { dataPath = value; }
		}
	}

	public static class Debug {

		public static void Log (object message) {
			Console.WriteLine (message);
		}
	}
}

namespace UnityEngine.UI {

	public class Image : Component {

		public Color color = Color.white;
		public Sprite sprite;
		public bool raycastTarget = true;
	}
}
