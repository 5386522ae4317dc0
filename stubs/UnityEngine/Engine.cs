// Stand-in for the Unity engine, not the engine itself: the scene objects that the scripts use and
// the frame loop that the engine runs, driven by the host example and the tests. Transforms do not
// compose: a child's local position, rotation and scale are its world values.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		public static void Destroy(Object obj, float t)
		{
			Engine.destroys.Add((obj, Engine.time + t));
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public readonly Transform transform;
		private bool active = true;
		private readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public bool activeInHierarchy
		{
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			// Only sets the flag; Unity also sends OnEnable or OnDisable to the object's scripts.
			active = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			// Awake waits for the next Engine.Step here, while Unity calls it inside AddComponent
			// when the object is active.
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return GetComponents<T>().FirstOrDefault();
		}

		public T[] GetComponents<T>() where T : Component
		{
			return components.OfType<T>().ToArray();
		}

		internal void RemoveComponent(Component component)
		{
			components.Remove(component);
		}

		public static GameObject Find(string name)
		{
			return Engine.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			// An undefined tag gives null here, where Unity throws.
			return Engine.objects.FirstOrDefault(o => o.tag == tag && o.activeInHierarchy);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public Transform transform { get { return gameObject.transform; } }
		public GUIText guiText { get { return GetComponent<GUIText>(); } }

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}

		public T[] GetComponentsInChildren<T>() where T : Component
		{
			// Inactive children are searched too, while Unity's form without includeInactive skips
			// them.
			List<T> found = new List<T>(gameObject.GetComponents<T>());
			foreach (Transform child in transform.children)
				found.AddRange(child.GetComponentsInChildren<T>());
			return found.ToArray();
		}
	}

	public class MonoBehaviour : Component
	{
		internal bool awoken;
		internal bool started;

		public void Invoke(string methodName, float time)
		{
			Engine.invokes.Add((this, methodName, Engine.time + time));
		}

		public static void print(object message)
		{
			// Writes straight to the console, where Unity's print goes to its log.
			Console.WriteLine(message);
		}
	}

	public class Transform : Component
	{
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;
		internal readonly List<Transform> children = new List<Transform>();
		private Transform parentTransform;

		public Vector3 position { get { return localPosition; } set { localPosition = value; } }
		public Quaternion rotation { get { return localRotation; } set { localRotation = value; } }

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
			}
		}

		public void Rotate(float xAngle, float yAngle, float zAngle)
		{
			localRotation = localRotation * Quaternion.Euler(xAngle, yAngle, zAngle);
		}
	}

	public class GUITexture : Component
	{
		public Rect pixelInset;
		public Color color = Color.white;

		// The inset placed at the texture's viewport position, in pixels from the bottom left.
		public Rect GetScreenRect()
		{
			Vector3 at = transform.position;
			// localScale is ignored here; in Unity its x and y add that share of the screen to the
			// rectangle's size.
			return new Rect(at.x * Screen.width + pixelInset.x, at.y * Screen.height + pixelInset.y, pixelInset.width, pixelInset.height);
		}
	}

	public class GUIText : Component
	{
		public string text = "";
		public int fontSize;
	}

	public class Collider : Component
	{
	}

	public class HideInInspector : Attribute
	{
	}

	// The engine's frame loop, with the scenes that the host registers under their names.
	public static class Engine
	{
		public static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<(MonoBehaviour script, string method, double due)> invokes = new List<(MonoBehaviour, string, double)>();
		internal static readonly List<(Object target, double due)> destroys = new List<(Object, double)>();
		internal static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		internal static string sceneToLoad;
		internal static double time;

		public static void RegisterScene(string name, Action build)
		{
			scenes[name] = build;
		}

		public static void Step(float seconds)
		{
			Time.deltaTime = seconds * Time.timeScale;
			time += Time.deltaTime;
			foreach (MonoBehaviour script in Scripts().Where(s => !s.awoken && s.gameObject.activeInHierarchy))
			{
				script.awoken = true;
				Call(script, "Awake");
			}
			foreach (MonoBehaviour script in Scripts().Where(s => !s.started && s.gameObject.activeInHierarchy))
			{
				script.started = true;
				Call(script, "Start");
			}
			foreach (MonoBehaviour script in Scripts().Where(s => s.started && s.gameObject.activeInHierarchy))
				Call(script, "Update");
			for (var due = NextInvoke(); due.script != null; due = NextInvoke())
			{
				invokes.Remove(due);
				Call(due.script, due.method);
			}
			foreach (var pending in destroys.Where(d => d.due <= time).ToList())
			{
				destroys.Remove(pending);
				Remove(pending.target);
			}
			if (sceneToLoad != null)
				Load();
		}

		// Calls the named method, public or not, on each script of the object that has it.
		public static void Send(GameObject target, string method, params object[] args)
		{
			foreach (MonoBehaviour script in target.GetComponents<MonoBehaviour>())
				Call(script, method, args);
		}

		private static void Call(MonoBehaviour script, string method, params object[] args)
		{
			MethodInfo found = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			found?.Invoke(script, BindingFlags.DoNotWrapExceptions, null, args, null);
		}

		private static MonoBehaviour[] Scripts()
		{
			return objects.SelectMany(o => o.GetComponents<MonoBehaviour>()).ToArray();
		}

		private static (MonoBehaviour script, string method, double due) NextInvoke()
		{
			return invokes.Where(i => i.due <= time).OrderBy(i => i.due).FirstOrDefault();
		}

		private static void Remove(Object target)
		{
			if (target is Component component)
				component.gameObject.RemoveComponent(component);
			else
			{
				GameObject gone = (GameObject)target;
				objects.Remove(gone);
				foreach (Transform child in gone.transform.children)
					Remove(child.gameObject);
			}
			invokes.RemoveAll(i => i.script == target || i.script.gameObject == target);
		}

		private static void Load()
		{
			string name = sceneToLoad;
			sceneToLoad = null;
			if (!scenes.ContainsKey(name))
			{
				Console.WriteLine("no scene named \"" + name + "\"; the scene stays");
				return;
			}
			objects.Clear();
			invokes.Clear();
			destroys.Clear();
			scenes[name]();
			Console.WriteLine("LoadLevel " + name);
		}
	}
}
