// Stand-in for the Unity engine: the members that the game's scripts call, and the host's part that they
// rely on: loading levels from the scene list (Scenes.cs), Awake, Start, Update, LateUpdate, Invoke and keys.
// Nothing is rendered or played; Application.OpenURL and Application.Quit print what they would do.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject
	{
		internal static readonly List<GameObject> live = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();
		internal bool keptOnLoad;
		bool active = true;

		public GameObject()
		{
			live.Add(this);
		}

		/// <summary>
		/// There is no parent object here, unlike Unity, where an object is active in the hierarchy
		/// only if all its parents are active too.
		/// </summary>
		public bool activeInHierarchy => active && live.Contains(this);

		public void SetActive(bool value)
		{
			active = value;
		}

		// Adds a component without waking it, as a level's objects are built before their Awake.
		internal Component Attach(Type type)
		{
			var component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T AddComponent<T>() where T : Component
		{
			var component = Attach(typeof(T));
			Engine.Call(component, "Awake");
			return (T)component;
		}
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }
		public Camera camera => GetComponent<Camera>();
		public ParticleSystem particleSystem => GetComponent<ParticleSystem>();
		public Renderer renderer => GetComponent<Renderer>();

		public T GetComponent<T>()
		{
			return gameObject.components.OfType<T>().FirstOrDefault();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public void Invoke(string methodName, float time)
		{
			Engine.invokes.Add((Engine.time + time, this, methodName));
		}

		public static void DontDestroyOnLoad(GameObject target)
		{
			target.keptOnLoad = true;
		}

		public static void Destroy(GameObject target)
		{
			// Removes the object at once, unlike Unity, which destroys it only after the current
			// frame's updates.
			GameObject.live.Remove(target);
		}

		public static T[] FindObjectsOfType<T>()
		{
			return GameObject.live.Where(o => o.activeInHierarchy).SelectMany(o => o.components).OfType<T>().ToArray();
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
	}

	public class Camera : Behaviour
	{
		public Rect rect = new Rect(0, 0, 1, 1);
		public float orthographicSize = 5;

		public static Camera main => MonoBehaviour.FindObjectsOfType<Camera>().FirstOrDefault();

		// World units are taken as screen pixels.
		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			// Returns the position unchanged, unlike Unity, which projects it through the camera.
			return position;
		}
	}

	public class Renderer : Component
	{
		public string sortingLayerName = "Default";
		public int sortingOrder;
	}

	public class ParticleSystem : Component
	{
	}

	public class AudioSource : Behaviour
	{
	}

	public class AudioClip
	{
	}

	public record struct Vector3(float x, float y, float z);

	public record struct Rect(float x, float y, float width, float height);

	public static class Screen
	{
		/// <summary>
		/// Fixed sizes, unlike Unity, where these report the actual display.
		/// </summary>
		public static int width = 1000;
		public static int height = 800;
	}

	public enum KeyCode
	{
		Escape
	}

	public static class Input
	{
		internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();

		public static bool GetKey(KeyCode key)
		{
			return held.Contains(key);
		}
	}

	public static class Application
	{
		internal static bool quit;

		public static void LoadLevel(int index)
		{
			Engine.levelToLoad = index;
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("open URL " + url);
		}

		public static void Quit()
		{
			Console.WriteLine("quit");
			quit = true;
		}
	}

	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName)
		{
		}
	}

	public class RequireComponent : Attribute
	{
		public RequireComponent(Type type)
		{
		}
	}

	public class ExecuteInEditMode : Attribute
	{
	}

	// The host's frame loop.
	internal static class Engine
	{
		const float frameTime = 0.05f;
		internal static float time;
		internal static int loadedLevel;
		internal static int? levelToLoad;
		internal static readonly List<(float due, MonoBehaviour target, string method)> invokes = new List<(float, MonoBehaviour, string)>();

		// Ends every object, then loads level 0.
		internal static void Restart()
		{
			GameObject.live.Clear();
			invokes.Clear();
			Input.held.Clear();
			Application.quit = false;
			Application.LoadLevel(0);
		}

		internal static void Call(Component target, string method)
		{
			target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(target, null);
		}

		// Runs frames until no level load or Invoke is pending.
		internal static void RunFrames()
		{
			do Frame();
			while (levelToLoad != null || invokes.Count > 0);
		}

		internal static void Frame()
		{
			if (levelToLoad is int level)
			{
				levelToLoad = null;
				Load(level);
			}
			foreach (var script in Scripts().Where(s => !s.started))
			{
				script.started = true;
				Call(script, "Start");
			}
			foreach (var script in Scripts()) Call(script, "Update");
			time += frameTime;
			foreach (var invoke in invokes.Where(i => i.due <= time).ToList())
			{
				invokes.Remove(invoke);
				if (GameObject.live.Contains(invoke.target.gameObject)) Call(invoke.target, invoke.method);
			}
			foreach (var script in Scripts()) Call(script, "LateUpdate");
			Input.held.Clear();
		}

		static IEnumerable<MonoBehaviour> Scripts()
		{
			return MonoBehaviour.FindObjectsOfType<MonoBehaviour>().Where(s => s.enabled && s.gameObject.activeInHierarchy);
		}

		static void Load(int level)
		{
			GameObject.live.RemoveAll(o => !o.keptOnLoad);
			loadedLevel = level;
			foreach (var component in Scenes.Build(level))
				if (component.gameObject.activeInHierarchy) Call(component, "Awake");
		}
	}
}
