// Plain stand-in of the Unity engine: the frame loop, coroutines, scene loading, time, saved keys and input,
// driven by a host. It has no renderer, no sound output and no physics simulation.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Engine
	{
		public const float step = 1f / 60;
		public static string[] scenes = new string[0];
		public static readonly string[] layers = new string[32];
		public static Action<string> build;
		public static Engine current = new Engine();

		public readonly List<GameObject> objects = new List<GameObject>();
		public readonly SortedDictionary<string, int> prefs = new SortedDictionary<string, int>();
		public readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		public bool quit;
		internal readonly List<Routine> routines = new List<Routine>();
		internal readonly HashSet<int> ignored = new HashSet<int>();
		internal double time;
		internal int frame, level = -1, frameRate;
		internal float timeScale = 1, volume = 1;
		internal string levelName;

		public static void Reset()
		{
			current = new Engine();
		}

		public static GameObject Prefab(string name)
		{
			return new GameObject(name, false);
		}

		public static void Step()
		{
			var e = current;
			e.frame++;
			e.time += step * e.timeScale;
			foreach (var b in Scripts())
				if (!b.started && b.enabled && b.gameObject.activeInHierarchy)
				{
					b.started = true;
					var routine = b.Send("Start") as IEnumerator;
					if (routine != null)
						b.StartCoroutine(routine);
				}
			// FixedUpdate runs once per frame here, unlike Unity, where it follows its own fixed
			// timestep and may run several times or not at all in a frame.
			if (e.timeScale > 0)
				Send("FixedUpdate");
			Send("Update");
			foreach (var r in e.routines.ToArray())
				r.Resume();
			Send("LateUpdate");
			foreach (var o in e.objects)
				if (o.destroyAt <= e.time)
					o.destroyed = true;
			e.objects.RemoveAll(o => o.dead);
			e.routines.RemoveAll(r => r.done || !r.owner);
		}

		public static void Touch(GameObject a, GameObject b)
		{
			Collider2D ca = a.GetComponent<Collider2D>(), cb = b.GetComponent<Collider2D>();
			if (ca == null || cb == null || current.ignored.Contains(Physics2D.Pair(a.layer, b.layer)))
				return;
			bool trigger = ca.isTrigger || cb.isTrigger;
			Contact(a, cb, trigger);
			Contact(b, ca, trigger);
		}

		static void Contact(GameObject target, Collider2D other, bool trigger)
		{
			foreach (var s in target.GetComponents<MonoBehaviour>())
				if (target.activeInHierarchy)
					s.Send(trigger ? "OnTriggerEnter2D" : "OnCollisionEnter2D", trigger ? other : new Collision2D { collider = other });
		}

		internal static void Load(string name)
		{
			var e = current;
			foreach (var o in e.objects)
				if (!o.kept)
					o.destroyed = true;
			e.objects.RemoveAll(o => o.dead);
			e.levelName = name;
			e.level = Array.IndexOf(scenes, name);
			Console.WriteLine("Loaded scene " + name);
			build(name);
		}

		static MonoBehaviour[] Scripts()
		{
			return current.objects.Where(o => o.activeInHierarchy).SelectMany(o => o.GetComponents<MonoBehaviour>()).ToArray();
		}

		static void Send(string message)
		{
			foreach (var b in Scripts())
				if (b.enabled && b.gameObject.activeInHierarchy)
					b.Send(message);
		}
	}

	class Routine
	{
		public MonoBehaviour owner;
		public IEnumerator body;
		public bool done;
		double until;
		int frame;

		public void Next()
		{
			done = !body.MoveNext();
			var wait = body.Current as WaitForSeconds;
			until = Engine.current.time + (wait == null ? 0 : wait.seconds);
			frame = Engine.current.frame;
		}

		public void Resume()
		{
			if (!done && owner && owner.gameObject.activeInHierarchy && Engine.current.frame > frame && Engine.current.time >= until)
				Next();
		}
	}

	public class WaitForSeconds
	{
		public readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class AsyncOperation
	{
	}

	public static class Time
	{
		public static float time { get { return (float)Engine.current.time; } }
		public static float timeScale { get { return Engine.current.timeScale; } set { Engine.current.timeScale = value; } }
	}

	public static class Application
	{
		public static int targetFrameRate { get { return Engine.current.frameRate; } set { Engine.current.frameRate = value; } }
		public static int loadedLevel { get { return Engine.current.level; } }
		public static string loadedLevelName { get { return Engine.current.levelName; } }

		/// <summary>
		/// The old scene goes and the new one is built before this returns; in Unity the load
		/// completes in the next frame.
		/// </summary>
		public static void LoadLevel(string name)
		{
			Engine.Load(name);
		}

		public static void LoadLevel(int index)
		{
			Engine.Load(Engine.scenes[index]);
		}

		/// <summary>
		/// Loads at once as LoadLevel does and returns an empty operation, unlike Unity, which
		/// loads in the background.
		/// </summary>
		public static AsyncOperation LoadLevelAsync(string levelName)
		{
			Engine.Load(levelName);
			return new AsyncOperation();
		}

		public static void Quit()
		{
			Engine.current.quit = true;
		}
	}

	public static class PlayerPrefs
	{
		public static int GetInt(string key)
		{
			int value;
			return Engine.current.prefs.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			Engine.current.prefs[key] = value;
		}

		// The keys are kept in memory for the run, so there is nothing to write.
		public static void Save()
		{
		}

		public static void DeleteAll()
		{
			Engine.current.prefs.Clear();
		}
	}

	public enum KeyCode
	{
		RightArrow = 275,
		LeftArrow = 276
	}

	public static class Input
	{
		public static bool GetKey(KeyCode key)
		{
			return Engine.current.keys.Contains(key);
		}
	}

	public static class Screen
	{
		/// <summary>
		/// Fixed at 1920 by 1080, unlike Unity, which reports the actual screen size.
		/// </summary>
		public static int width { get { return 1920; } }
		public static int height { get { return 1080; } }
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}
}
