// Plain stand-in of the Unity engine: objects, components, scripts and transforms. Rotation is kept about the
// y axis only, the one the scripts turn; a child is placed by its localPosition.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		internal virtual bool alive { get { return true; } }

		public static implicit operator bool(Object o)
		{
			return o != null && o.alive;
		}

		public static Object Instantiate(Object original)
		{
			return Instantiate(original, Source(original).transform.position, Quaternion.identity);
		}

		/// <summary>
		/// The rotation argument is ignored in this stub, unlike Unity, which gives the copy that
		/// rotation; the copy keeps the source's own angles.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var source = Source(original);
			var copy = new GameObject(source.name + "(Clone)", false) { tag = source.tag, layer = source.layer };
			copy.components.Clear();
			foreach (var c in source.components)
			{
				var k = (Component)c.MemberwiseClone();
				k.gameObject = copy;
				copy.components.Add(k);
			}
			copy.transform = (Transform)copy.components[0];
			copy.transform.localPosition = position;
			copy.inScene = true;
			Engine.current.objects.Add(copy);
			foreach (var b in copy.GetComponents<MonoBehaviour>())
				b.Send("Awake");
			return original is GameObject ? copy : copy.components[source.components.IndexOf((Component)original)];
		}

		static GameObject Source(Object original)
		{
			return original as GameObject ?? ((Component)original).gameObject;
		}

		/// <summary>
		/// With no delay the object counts as dead at once, so Find and activeInHierarchy drop it
		/// in the same frame; Unity destroys it only after the current Update loop.
		/// </summary>
		public static void Destroy(GameObject obj, float t = 0f)
		{
			if (t <= 0)
				obj.destroyed = true;
			else
				obj.destroyAt = Math.Min(obj.destroyAt, Engine.current.time + t);
		}

		public static void DontDestroyOnLoad(GameObject target)
		{
			target.kept = true;
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public int layer;
		public Transform transform;
		internal readonly List<Component> components = new List<Component>();
		internal bool inScene, destroyed, kept;
		internal double destroyAt = double.MaxValue;
		bool active = true;

		public GameObject(string name) : this(name, true)
		{
		}

		internal GameObject(string name, bool inScene)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			this.inScene = inScene;
			if (inScene)
				Engine.current.objects.Add(this);
		}

		public bool activeInHierarchy { get { return active && !dead && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
		internal bool dead { get { return destroyed || transform.parent != null && transform.parent.gameObject.dead; } }
		internal override bool alive { get { return !dead; } }

		/// <summary>
		/// Unity also sends OnEnable or OnDisable here; this stub only sets the flag.
		/// </summary>
		public void SetActive(bool value)
		{
			active = value;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public T[] GetComponents<T>()
		{
			return components.OfType<T>().ToArray();
		}

		public T AddComponent<T>() where T : Component, new()
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			var c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			if (inScene && c is MonoBehaviour)
				((MonoBehaviour)c).Send("Awake");
			return c;
		}

		public static GameObject Find(string name)
		{
			return Engine.current.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return Engine.current.objects.Where(o => o.tag == tag && o.activeInHierarchy).ToArray();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } }
		internal override bool alive { get { return !gameObject.dead; } }

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public static void print(object message)
		{
			Console.WriteLine(message);
		}

		public void StartCoroutine(IEnumerator routine)
		{
			var r = new Routine { owner = this, body = routine };
			Engine.current.routines.Add(r);
			r.Next();
		}

		internal object Send(string message, object argument = null)
		{
			var method = GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null)
				return null;
			return method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, argument == null ? null : new[] { argument }, null);
		}
	}

	public class Transform : Component
	{
		public Transform parent;
		public Vector3 localPosition, localEulerAngles;
		public Vector3 localScale = new Vector3(1, 1, 1);

		public Vector3 position
		{
			get
			{
				if (parent == null)
					return localPosition;
				Vector3 s = parent.lossyScale, o = parent.position;
				var d = parent.TransformDirection(new Vector3(localPosition.x * s.x, localPosition.y * s.y, localPosition.z * s.z));
				return new Vector3(o.x + d.x, o.y + d.y, o.z + d.z);
			}
			// The setter writes localPosition even under a parent, unlike Unity, which converts
			// the world position into the parent's space.
			set { localPosition = value; }
		}

		public Vector3 eulerAngles
		{
			get
			{
				if (parent == null)
					return localEulerAngles;
				var p = parent.eulerAngles;
				return new Vector3(p.x + localEulerAngles.x, p.y + localEulerAngles.y, p.z + localEulerAngles.z);
			}
			set { localEulerAngles = value; }
		}

		public Vector3 lossyScale
		{
			get
			{
				if (parent == null)
					return localScale;
				var p = parent.lossyScale;
				return new Vector3(p.x * localScale.x, p.y * localScale.y, p.z * localScale.z);
			}
		}

		public Vector3 TransformDirection(Vector3 direction)
		{
			double a = eulerAngles.y * Math.PI / 180;
			return new Vector3((float)(direction.x * Math.Cos(a) + direction.z * Math.Sin(a)), direction.y, (float)(direction.z * Math.Cos(a) - direction.x * Math.Sin(a)));
		}
	}
}
