// Stand-in for the Unity engine (written here from the scripts' calls, not Unity's code): scene
// objects with their components, hierarchy and local position, and Engine, through which the host
// program registers the scenes, loads one, runs its frames and holds keys down.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Component
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string name { get { return gameObject.name; } }

		public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }
		public T GetComponentInChildren<T>() where T : class { return gameObject.GetComponentInChildren<T>(); }
	}

	public class Transform : Component
	{
		public Vector3 localPosition;
		internal readonly List<Transform> children = new List<Transform>();
		Transform mParent;

		public Transform parent
		{
			get { return mParent; }
			set
			{
				if (mParent != null) mParent.children.Remove(this);
				mParent = value;
				if (value != null) value.children.Add(this);
			}
		}
	}

	public class MonoBehaviour : Component
	{
		public void StartCoroutine(IEnumerator routine)
		{
			Engine.Resume(new Engine.Routine { owner = this, routine = routine });
		}

		public static void print(object message)
		{
			Debug.Log(message);
		}
	}

	/// <summary>
	/// An object of the loaded scene; creating one adds it to that scene.
	/// </summary>
	public class GameObject
	{
		public string name;
		public string tag = "Untagged";
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component>();
		internal bool destroyed;

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			Engine.objects.Add(this);
		}

		public Animation animation { get { return GetComponent<Animation>(); } }

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : class
		{
			foreach (Component component in components)
				if (component is T found)
					return found;
			return null;
		}

		public T GetComponentInChildren<T>() where T : class
		{
			T found = GetComponent<T>();
			for (int i = 0; found == null && i < transform.children.Count; i++)
				found = transform.children[i].gameObject.GetComponentInChildren<T>();
			return found;
		}

		/// <summary>
		/// Calls the method of that name, private ones too, on every script of this object.
		/// </summary>
		public void SendMessage(string methodName, object value = null)
		{
			foreach (Component component in components.ToArray())
				Engine.Call(component, methodName, value);
		}

		public static GameObject Find(string name)
		{
			return Engine.objects.Find(o => o.name == name);
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return Engine.objects.FindAll(o => o.tag == tag).ToArray();
		}
	}

	/// <summary>
	/// Plays the clips the scene gives it; a clip that ends calls its event method on the object.
	/// </summary>
	public class Animation : Component
	{
		readonly Dictionary<string, KeyValuePair<float, string>> clips = new Dictionary<string, KeyValuePair<float, string>>();
		string playing;
		float elapsed;

		/// <summary>
		/// The scene's part: a clip of that length whose end calls eventMethod (null for none).
		/// </summary>
		public void AddClip(string clipName, float length, string eventMethod)
		{
			clips[clipName] = new KeyValuePair<float, string>(length, eventMethod);
		}

		public void Play(string animation)
		{
			if (!clips.ContainsKey(animation))
			{
				Debug.Log("Warning: " + name + " has no animation clip " + animation);
				return;
			}
			playing = animation;
			elapsed = 0;
		}

		internal void Advance(float deltaTime)
		{
			if (playing == null)
				return;
			elapsed += deltaTime;
			KeyValuePair<float, string> clip = clips[playing];
			if (elapsed < clip.Key - 0.0001f)
				return;
			playing = null;
			if (clip.Value != null)
				gameObject.SendMessage(clip.Value);
		}
	}

	/// <summary>
	/// The engine's loop, driven by the host program.
	/// </summary>
	public static class Engine
	{
		internal class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator routine;
			public double resumeAt;
			public int frame;
		}

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static event Action<float> frameEnded;
		static readonly List<Routine> routines = new List<Routine>();
		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		static readonly Dictionary<KeyValuePair<Type, string>, MethodInfo> methods = new Dictionary<KeyValuePair<Type, string>, MethodInfo>();
		internal static string levelToLoad;
		static int frameCount;

		public static readonly HashSet<KeyCode> keysHeld = new HashSet<KeyCode>();
		internal static HashSet<KeyCode> keysHeldLastFrame = new HashSet<KeyCode>();
		static double time;
		public static bool quitRequested;
		public static string loadedLevel;
		public static int levelsLoaded;

		public static IList<GameObject> sceneObjects { get { return objects.AsReadOnly(); } }

		public static void RegisterScene(string sceneName, Action build)
		{
			scenes[sceneName] = build;
		}

		/// <summary>
		/// One frame: every Update, then the coroutines due, then clips and tweens; a level asked
		/// for during the frame is loaded at its end.
		/// </summary>
		public static void Frame(float deltaTime)
		{
			frameCount++;
			time += deltaTime;
			List<Component> components = Components();
			foreach (Component component in components)
				Call(component, "Update", null);
			foreach (Routine routine in routines.ToArray())
				if (routine.frame < frameCount && time >= routine.resumeAt - 0.0001)
				{
					routines.Remove(routine);
					if (!routine.owner.gameObject.destroyed)
						Resume(routine);
				}
			foreach (Component component in components)
				if (component is Animation animation)
					animation.Advance(deltaTime);
			if (frameEnded != null)
				frameEnded(deltaTime);
			keysHeldLastFrame = new HashSet<KeyCode>(keysHeld);
			if (levelToLoad != null)
				Load();
		}

		static void Load()
		{
			foreach (GameObject o in objects)
				o.destroyed = true;
			objects.Clear();
			routines.Clear();
			loadedLevel = levelToLoad;
			levelToLoad = null;
			levelsLoaded++;
			scenes[loadedLevel]();
			List<Component> loaded = Components();
			foreach (Component component in loaded)
				Call(component, "Awake", null);
			foreach (Component component in loaded)
				Call(component, "Start", null);
		}

		static List<Component> Components()
		{
			List<Component> all = new List<Component>();
			foreach (GameObject o in objects.ToArray())
				all.AddRange(o.components);
			return all;
		}

		internal static void Resume(Routine routine)
		{
			try
			{
				if (!routine.routine.MoveNext())
					return;
			}
			catch (Exception e)
			{
				Debug.Log(e);
				return;
			}
			WaitForSeconds wait = routine.routine.Current as WaitForSeconds;
			routine.resumeAt = time + (wait != null ? wait.seconds : 0);
			routine.frame = frameCount;
			routines.Add(routine);
		}

		/// <summary>
		/// Calls a script's method by name, as Unity's messages do; what it throws is logged.
		/// </summary>
		internal static void Call(Component component, string methodName, object value)
		{
			KeyValuePair<Type, string> key = new KeyValuePair<Type, string>(component.GetType(), methodName);
			MethodInfo method;
			if (!methods.TryGetValue(key, out method))
				methods[key] = method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null)
				return;
			try
			{
				method.Invoke(component, method.GetParameters().Length == 1 ? new object[] { value } : null);
			}
			catch (TargetInvocationException e)
			{
				Debug.Log(e.InnerException);
			}
		}
	}
}
