// Stand-in for the Unity engine (UnityEngine.dll): only the members the scripts call, plus the
// host's part, marked below, that the engine itself does on the phone.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		// No scene is ever unloaded here, so every object stays.
		public static void DontDestroyOnLoad (Object target)
		{
		}
	}

	public class GameObject : Object
	{
		internal static readonly List<GameObject> all = new List<GameObject> ();
		internal readonly List<Component> components = new List<Component> ();

		public GameObject ()
		{
			all.Add (this);
		}

		public T AddComponent<T> () where T : Component, new ()
		{
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			component.Send ("Awake", null);
			return component;
		}

		// Host's part: finds an object by name and calls a method on its components.
		public static GameObject Find (string name)
		{
			return all.Find (o => o.name == name);
		}

		/// <summary>
		/// A method that no component has is skipped silently in this stub, while Unity's
		/// SendMessage by default logs an error that the message had no receiver.
		/// </summary>
		public void SendMessage (string methodName, object value)
		{
			foreach (Component component in components.ToArray ()) {
				component.Send (methodName, new object[] { value });
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		internal void Send (string methodName, object[] args)
		{
			MethodInfo method = GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null) {
				method.Invoke (this, BindingFlags.DoNotWrapExceptions, null, args, null);
			}
		}
	}

	public class MonoBehaviour : Component
	{
		class Routine
		{
			public IEnumerator steps;
			public float wakeTime;
		}

		static readonly List<Routine> routines = new List<Routine> ();

		public void StartCoroutine (IEnumerator routine)
		{
			Step (new Routine { steps = routine });
		}

		static void Step (Routine routine)
		{
			if (!routine.steps.MoveNext ())
				return;
			WaitForSeconds wait = routine.steps.Current as WaitForSeconds;
			// This stub measures waits in real time, while Unity's WaitForSeconds counts scaled
			// game time.
			routine.wakeTime = Time.realtimeSinceStartup + (wait == null ? 0f : wait.seconds);
			routines.Add (routine);
		}

		// Host's part: one frame, Update on each live component, then each coroutine whose wait is over.
		public static void PlayFrame ()
		{
			foreach (GameObject o in GameObject.all.ToArray ()) {
				foreach (Component component in o.components.ToArray ()) {
					// Start is never called in this stub, unlike Unity, which calls it once before
					// a component's first Update.
					component.Send ("Update", null);
				}
			}
			foreach (Routine routine in routines.ToArray ()) {
				if (routine.wakeTime <= Time.realtimeSinceStartup) {
					routines.Remove (routine);
					Step (routine);
				}
			}
		}
	}

	public class Transform : Component, IEnumerable
	{
		readonly List<Transform> children = new List<Transform> ();

		// Host's part: makes this Transform a child of parent.
		public void SetParent (Transform parent)
		{
			// This stub only appends: the old parent keeps the child and a null parent throws,
			// while Unity moves the child and takes null as no parent.
			parent.children.Add (this);
		}

		public IEnumerator GetEnumerator ()
		{
			return children.GetEnumerator ();
		}
	}

	public class Camera : Component
	{
	}

	public class ParticleSystem : Component
	{
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Values here live only in memory; Unity's PlayerPrefs keeps them on the device between
		/// runs.
		/// </summary>
		static readonly Dictionary<string, int> ints = new Dictionary<string, int> ();

		public static int GetInt (string key, int defaultValue)
		{
			int value;
			return ints.TryGetValue (key, out value) ? value : defaultValue;
		}

		public static void SetInt (string key, int value)
		{
			ints[key] = value;
		}
	}

	public static class Time
	{
		static readonly Stopwatch clock = Stopwatch.StartNew ();

		public static float realtimeSinceStartup {
			get { return (float)clock.Elapsed.TotalSeconds; }
		}
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random ();

		public static int Range (int min, int max)
		{
			return random.Next (min, max);
		}
	}

	public static class Input
	{
		// Host's part: the touches of this frame.
		public static Touch[] touches = new Touch[0];

		public static int touchCount {
			get { return touches.Length; }
		}

		public static Touch GetTouch (int index)
		{
			return touches[index];
		}
	}

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position;
	}

	public enum TouchPhase
	{
		Began,
		Ended
	}

	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2 (float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public class AndroidJavaObject : IDisposable
	{
		readonly Type type;
		readonly object target;

		internal AndroidJavaObject (Type type, object target)
		{
			this.type = type;
			this.target = target;
		}

		public T Call<T> (string methodName, params object[] args)
		{
			return Wrap<T> (Invoke (target, methodName, args));
		}

		public void CallStatic (string methodName, params object[] args)
		{
			Invoke (null, methodName, args);
		}

		public T CallStatic<T> (string methodName, params object[] args)
		{
			return Wrap<T> (Invoke (null, methodName, args));
		}

		public T GetStatic<T> (string fieldName)
		{
			return Wrap<T> (type.GetField (fieldName).GetValue (null));
		}

		// No Java reference is held here, so there is nothing to free.
		public void Dispose ()
		{
		}

		object Invoke (object on, string methodName, object[] args)
		{
			object[] values = Array.ConvertAll (args, a => a is AndroidJavaObject ? ((AndroidJavaObject)a).target : a);
			MethodInfo method = type.GetMethod (methodName, Array.ConvertAll (values, v => v.GetType ()));
			if (method == null)
				throw new MissingMethodException (type.FullName, methodName);
			return method.Invoke (on, BindingFlags.DoNotWrapExceptions, null, values, null);
		}

		static T Wrap<T> (object value)
		{
			if (typeof (T) == typeof (AndroidJavaObject))
				return (T)(object)new AndroidJavaObject (value.GetType (), value);
			return (T)value;
		}
	}

	// Reaches the stand-in class whose full name is the Java class's name.
	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass (string className) : base (typeof (AndroidJavaClass).Assembly.GetType (className, true), null)
		{
		}
	}
}
