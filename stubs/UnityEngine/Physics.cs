// Plain stand-in of the Unity engine's 2D physics: bodies keep their velocity and nothing moves by itself;
// queries are answered from the colliders' boxes (their position and scale), and contacts come from the host.
using System;
using System.Linq;

namespace UnityEngine
{
	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
	}

	public class Collider2D : Behaviour
	{
		public bool isTrigger;
	}

	public class Collision2D
	{
		public Collider2D collider;
		public GameObject gameObject { get { return collider.gameObject; } }
	}

	public struct RaycastHit2D
	{
		public Collider2D collider;

		public static implicit operator bool(RaycastHit2D hit)
		{
			return hit.collider != null;
		}
	}

	public struct LayerMask
	{
		int value;

		public static implicit operator int(LayerMask mask)
		{
			return mask.value;
		}

		public static implicit operator LayerMask(int value)
		{
			return new LayerMask { value = value };
		}

		public static int NameToLayer(string layerName)
		{
			return Array.IndexOf(Engine.layers, layerName);
		}
	}

	public static class Physics2D
	{
		public static void IgnoreLayerCollision(int layer1, int layer2, bool ignore = true)
		{
			if (ignore)
				Engine.current.ignored.Add(Pair(layer1, layer2));
			else
				Engine.current.ignored.Remove(Pair(layer1, layer2));
		}

		internal static int Pair(int layer1, int layer2)
		{
			return Math.Min(layer1, layer2) * 32 + Math.Max(layer1, layer2);
		}

		public static Collider2D OverlapCircle(Vector2 point, float radius, int layerMask)
		{
			return Colliders(layerMask).FirstOrDefault(c =>
			{
				float[] box = Box(c);
				float dx = point.x - Math.Clamp(point.x, box[0], box[1]), dy = point.y - Math.Clamp(point.y, box[2], box[3]);
				return dx * dx + dy * dy <= radius * radius;
			});
		}

		/// <summary>
		/// Returns the first crossed collider in scene order, not the one nearest the start as
		/// Unity does, and the hit carries no point or distance.
		/// </summary>
		public static RaycastHit2D Linecast(Vector2 start, Vector2 end, int layerMask)
		{
			return new RaycastHit2D { collider = Colliders(layerMask).FirstOrDefault(c => Crosses(Box(c), start, end)) };
		}

		static Collider2D[] Colliders(int layerMask)
		{
			return Engine.current.objects.Where(o => o.activeInHierarchy && (layerMask & 1 << o.layer) != 0)
				.Select(o => o.GetComponent<Collider2D>()).Where(c => c != null).ToArray();
		}

		static float[] Box(Collider2D c)
		{
			Vector3 p = c.transform.position, s = c.transform.lossyScale;
			float w = Math.Abs(s.x) / 2, h = Math.Abs(s.y) / 2;
			return new[] { p.x - w, p.x + w, p.y - h, p.y + h };
		}

		static bool Crosses(float[] box, Vector2 a, Vector2 b)
		{
			float enter = 0, leave = 1;
			for (int i = 0; i < 2; i++)
			{
				float from = i == 0 ? a.x : a.y, d = (i == 0 ? b.x : b.y) - from, low = box[2 * i], high = box[2 * i + 1];
				if (d == 0)
				{
					if (from < low || from > high)
						return false;
					continue;
				}
				float t1 = (low - from) / d, t2 = (high - from) / d;
				enter = Math.Max(enter, Math.Min(t1, t2));
				leave = Math.Min(leave, Math.Max(t1, t2));
			}
			return enter <= leave;
		}
	}
}
