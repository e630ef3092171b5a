// Stand-in for the Unity engine (UnityEngine), which is not rebuilt here: objects, components,
// messages, coroutines, PlayerPrefs and the few engine settings that the game's scripts use.
// Where a screen, a sound device or the operating system would act, it writes one line.
// PlayerLoop.Step plays one frame, the part that the Unity player itself does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>The host's frame loop: Unity has no public one, so this is the stand-in's own.</summary>
	public static class PlayerLoop
	{
		internal static readonly List<GameObject> scene = new List<GameObject>();
		static readonly List<Routine> routines = new List<Routine>();
		static int frame;
		static bool sceneSwitch;
		static AsyncOperation asyncLoad;
		static int asyncLevel;

		/// <summary>Starts as a fresh player: no objects, time 0 at full speed and volume.</summary>
		public static void Restart()
		{
			DropScene();
			sceneSwitch = false;
			asyncLoad = null;
			Time.time = 0;
			Time.timeScale = 1;
			AudioListener.volume = 1;
			Application.loadedLevelName = null;
		}

		/// <summary>
		/// One frame of the given seconds: a pending scene switch drops the open scene first, with
		/// OnDestroy to each behaviour that woke, then Awake, Start, Update, coroutines and
		/// LateUpdate run in creation order.
		/// </summary>
		public static void Step(float seconds)
		{
			frame++;
			if (sceneSwitch)
			{
				foreach (GameObject go in scene.ToArray())
				{
					Ending(go);
				}
				DropScene();
				sceneSwitch = false;
				if (asyncLoad != null)
				{
					Application.loadedLevel = asyncLevel;
					asyncLoad.progress = 1;
					asyncLoad.isDone = true;
					asyncLoad = null;
				}
			}
			Time.deltaTime = seconds * Time.timeScale;
			Time.time += Time.deltaTime;
			foreach (MonoBehaviour b in Live(false).Where(b => !b.awoken))
			{
				b.awoken = true;
				b.Call("Awake");
			}
			foreach (MonoBehaviour b in Live(true).Where(b => !b.started))
			{
				b.started = true;
				b.Call("Start");
			}
			foreach (MonoBehaviour b in Live(true).Where(b => b.started))
			{
				b.Call("Update");
			}
			foreach (Routine r in routines.ToArray())
			{
				if (!r.owner.gameObject.activeInHierarchy)
				{
					routines.Remove(r);
				}
				else if (r.Ready())
				{
					Advance(r);
				}
			}
			foreach (MonoBehaviour b in Live(true).Where(b => b.started))
			{
				b.Call("LateUpdate");
			}
		}

		/// <summary>Behaviours of active objects, each checked when it is reached.</summary>
		static IEnumerable<MonoBehaviour> Live(bool enabledOnly)
		{
			foreach (GameObject go in scene.ToArray())
			{
				foreach (MonoBehaviour b in go.components.OfType<MonoBehaviour>().ToArray())
				{
					if (go.activeInHierarchy && !b.destroyed && (b.enabled || !enabledOnly))
					{
						yield return b;
					}
				}
			}
		}

		/// <summary>OnDestroy reaches each behaviour of the object that has woken.</summary>
		internal static void Ending(GameObject go)
		{
			foreach (MonoBehaviour b in go.components.OfType<MonoBehaviour>().Where(b => b.awoken && !b.destroyed))
			{
				b.Call("OnDestroy");
			}
		}

		static void DropScene()
		{
			foreach (GameObject go in scene.ToArray())
			{
				go.destroyed = true;
			}
			scene.Clear();
			routines.Clear();
		}

		internal static void LoadLevel()
		{
			sceneSwitch = true;
		}

		internal static AsyncOperation LoadLevelAsync(int level)
		{
			sceneSwitch = true;
			asyncLevel = level;
			// Nothing is read from disk, so loading stops where Unity's waits for activation.
			asyncLoad = new AsyncOperation { progress = 0.9f };
			return asyncLoad;
		}

		internal static void StartRoutine(MonoBehaviour owner, IEnumerator body)
		{
			Advance(new Routine { owner = owner, body = body });
		}

		static void Advance(Routine r)
		{
			routines.Remove(r);
			if (!r.owner.destroyed && r.body.MoveNext())
			{
				r.frame = frame;
				r.wait = r.body.Current is WaitForSeconds w ? w.seconds : 0;
				routines.Add(r);
			}
		}

		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public int frame;
			public float wait;

			/// <summary>A yield is answered no earlier than the next frame.</summary>
			public bool Ready()
			{
				if (frame == PlayerLoop.frame)
				{
					return false;
				}
				if (body.Current is WaitForSeconds)
				{
					wait -= Time.deltaTime;
					return wait <= 0;
				}
				return !(body.Current is AsyncOperation op) || op.isDone;
			}
		}
	}

	public class Object
	{
		public string name { get; set; }
		internal bool destroyed;

		/// <summary>
		/// A destroyed object gets OnDestroy, then leaves the scene at once and gets no more messages.
		/// </summary>
		public static void Destroy(Object obj)
		{
			obj.destroyed = true;
			if (obj is GameObject go)
			{
				PlayerLoop.Ending(go);
				PlayerLoop.scene.Remove(go);
				foreach (Transform child in go.transform.children.ToArray())
				{
					Destroy(child.gameObject);
				}
			}
		}

		public static implicit operator bool(Object obj)
		{
			return obj is not null && !obj.destroyed && !(obj is Component c && c.gameObject.destroyed);
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			Attach(transform);
			PlayerLoop.scene.Add(this);
		}

		public string tag { get; set; } = "Untagged";
		public bool activeSelf { get; private set; } = true;
		public Transform transform { get; }

		internal bool activeInHierarchy
		{
			get { return activeSelf && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			foreach (RequireComponent need in typeof(T).GetCustomAttributes<RequireComponent>())
			{
				if (components.All(c => !need.type.IsInstanceOfType(c)))
				{
					Attach((Component)Activator.CreateInstance(need.type));
				}
			}
			return (T)Attach(new T());
		}

		Component Attach(Component component)
		{
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public Component GetComponent(string type)
		{
			return components.FirstOrDefault(c => c.GetType().Name == type);
		}

		/// <summary>Calls the named method on each behaviour of an active object, enabled or not.</summary>
		public void SendMessage(string methodName, object value = null)
		{
			if (activeInHierarchy)
			{
				foreach (MonoBehaviour b in components.OfType<MonoBehaviour>().ToArray())
				{
					b.Call(methodName, value);
				}
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } }

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}

		/// <summary>This object's components first, then those of its descendants.</summary>
		public T[] GetComponentsInChildren<T>()
		{
			List<T> found = new List<T>(gameObject.components.OfType<T>());
			foreach (Transform child in transform.children)
			{
				found.AddRange(child.GetComponentsInChildren<T>());
			}
			return found.ToArray();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken;
		internal bool started;

		/// <summary>Runs until the first yield now; the frame loop resumes it after that.</summary>
		public void StartCoroutine(IEnumerator routine)
		{
			PlayerLoop.StartRoutine(this, routine);
		}

		public void StartCoroutine(string methodName)
		{
			StartCoroutine((IEnumerator)Find(methodName).Invoke(this, null));
		}

		/// <summary>Messages are found by name whatever their access, as Unity finds them.</summary>
		internal void Call(string message, object value = null)
		{
			MethodInfo method = Find(message);
			if (method != null)
			{
				object[] args = method.GetParameters().Length == 0 ? null : new[] { value };
				method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, args, null);
			}
		}

		MethodInfo Find(string name)
		{
			return GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		}
	}

	/// <summary>World position and rotation only: a parent gives order, not an offset.</summary>
	public sealed class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();

		public Vector3 position { get; set; }
		public Quaternion rotation { get; set; } = Quaternion.identity;
		internal Transform parent { get; private set; }

		public Vector3 eulerAngles
		{
			set { rotation = Quaternion.Euler(value.x, value.y, value.z); }
		}

		public int childCount { get { return children.Count; } }

		public Transform GetChild(int index)
		{
			return children[index];
		}

		public void SetParent(Transform parent)
		{
			this.parent?.children.Remove(this);
			this.parent = parent;
			parent?.children.Add(this);
		}

		/// <summary>Degrees about the object's own axes.</summary>
		public void Rotate(float xAngle, float yAngle, float zAngle)
		{
			rotation = rotation * Quaternion.Euler(xAngle, yAngle, zAngle);
		}

		public void LookAt(Transform target)
		{
			rotation = Quaternion.LookRotation(target.position - position);
		}
	}

	public class Collider : Component
	{
	}

	/// <summary>Made by the host's part with the object that hit.</summary>
	public class Collision
	{
		public Collision(GameObject other)
		{
			transform = other.transform;
		}

		public Transform transform { get; }
	}

	public class Rigidbody : Component
	{
		public bool freezeRotation { get; set; }
		public bool isKinematic { get; set; }
	}

	public class Camera : Behaviour
	{
		public float farClipPlane { get; set; } = 1000;
	}

	public class Material
	{
		public Color color { get; set; }
	}

	public class Renderer : Component
	{
		Material own;

		/// <summary>One Material per renderer, made on first use.</summary>
		public Material material
		{
			get { return own ??= new Material(); }
		}
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		/// <summary>No sound device: the sound is written as a line.</summary>
		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
			Console.WriteLine("[sound] " + gameObject.name + " plays " + clip?.name + " at " + volumeScale);
		}
	}

	public static class AudioListener
	{
		public static float volume { get; set; } = 1;
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
		public static float timeScale { get; set; } = 1;
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class AsyncOperation
	{
		public float progress { get; internal set; }
		public bool isDone { get; internal set; }
	}

	/// <summary>Kept in memory for the run.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static int GetInt(string key)
		{
			return values.TryGetValue(key, out object value) && value is int number ? number : 0;
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}

		public static string GetString(string key)
		{
			return values.TryGetValue(key, out object value) && value is string text ? text : "";
		}

		public static void SetString(string key, string value)
		{
			values[key] = value;
		}

		public static void DeleteAll()
		{
			values.Clear();
		}
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; }
		public static int loadedLevel { get; internal set; }
		public static int targetFrameRate { get; set; }

		/// <summary>Scenes are not written: the host's part builds what the new scene holds.</summary>
		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
			PlayerLoop.LoadLevel();
		}

		public static void Quit()
		{
			Console.WriteLine("[application] quit");
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("[application] open " + url);
		}
	}

	public enum QualityLevel
	{
		Fastest = 0,
		Good = 3,
		Fantastic = 5,
	}

	public static class QualitySettings
	{
		public static QualityLevel currentLevel { get; set; }
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	/// <summary>No renderer: each shape is written as a line.</summary>
	public static class Gizmos
	{
		public static Color color { get; set; }

		public static void DrawLine(Vector3 from, Vector3 to)
		{
			Console.WriteLine("[gizmo] line " + from + " " + to);
		}

		public static void DrawSphere(Vector3 center, float radius)
		{
			Console.WriteLine("[gizmo] sphere " + center + " " + radius);
		}
	}

	[AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
	public class HeaderAttribute : Attribute
	{
		public HeaderAttribute(string header)
		{
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class TextAreaAttribute : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		internal readonly Type type;

		public RequireComponent(Type type)
		{
			this.type = type;
		}
	}
}
