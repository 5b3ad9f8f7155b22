// Stand-in for Unity's physics, kept plain: axis-aligned boxes from position and |localScale| times
// the collider's size, no rotation, no contact response. 3D: BoxCollider, Rigidbody, Collision.
// 2D: BoxCollider2D, Rigidbody2D (gravity, velocity, AddForce), Collision2D, Physics2D.Linecast,
// LayerMask. Engine.Frame calls Step once a frame.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Rigidbody : Component { }

	public class BoxCollider : Component
	{
		public Vector3 size = Vector3.one;
	}

	public class Collision
	{
		public GameObject gameObject;
	}

	public class Collider2D : Behaviour
	{
		public bool isTrigger;
	}

	public class BoxCollider2D : Collider2D
	{
		public Vector2 size = new Vector2(1, 1);
	}

	public class Collision2D
	{
		public GameObject gameObject;
	}

	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
		bool kinematic;

		public bool isKinematic
		{
			get => kinematic;
			set { kinematic = value; if (value) velocity = Vector2.zero; }
		}

		public void AddForce(Vector2 force) => velocity += force * Time.deltaTime;
	}

	public static class Physics2D
	{
		// True when the segment a-b touches a 2D box whose object's layer is in mask.
		public static bool Linecast(Vector2 start, Vector2 end, int mask) =>
			Engine.Active<BoxCollider2D>().Any(c => (mask & 1 << c.gameObject.layer) != 0 && Physics.Box2D(c).Crosses(start, end));
	}

	public static class LayerMask
	{
		static readonly Dictionary<string, int> layers = new Dictionary<string, int> { ["Default"] = 0 };

		public static int NameToLayer(string name)
		{
			if (!layers.TryGetValue(name, out int layer)) layers[name] = layer = layers.Count + 7;
			return layer;
		}
	}

	internal struct Box
	{
		public Vector3 min, max;

		public Box(Vector3 center, Vector3 size)
		{
			var half = new Vector3(Math.Abs(size.x) / 2, Math.Abs(size.y) / 2, Math.Abs(size.z) / 2);
			min = center - half;
			max = center + half;
		}

		public bool Overlaps(Box b, bool flat) =>
			min.x <= b.max.x && b.min.x <= max.x && min.y <= b.max.y && b.min.y <= max.y && (flat || min.z <= b.max.z && b.min.z <= max.z);

		// Slab test of the segment a-b against the box's x and y.
		public bool Crosses(Vector2 a, Vector2 b)
		{
			float t0 = 0, t1 = 1;
			return Clip(a.x, b.x - a.x, min.x, max.x, ref t0, ref t1) && Clip(a.y, b.y - a.y, min.y, max.y, ref t0, ref t1);
		}

		static bool Clip(float p, float d, float lo, float hi, ref float t0, ref float t1)
		{
			if (d == 0) return p >= lo && p <= hi;
			float u = (lo - p) / d, v = (hi - p) / d;
			if (u > v) (u, v) = (v, u);
			t0 = Math.Max(t0, u);
			t1 = Math.Min(t1, v);
			return t0 <= t1;
		}
	}

	internal static class Physics
	{
		static HashSet<(Component, Component)> touching = new HashSet<(Component, Component)>();

		static Vector3 Scaled(Transform t, Vector3 size) => new Vector3(t.localScale.x * size.x, t.localScale.y * size.y, t.localScale.z * size.z);
		public static Box Box3D(BoxCollider c) => new Box(c.transform.position, Scaled(c.transform, c.size));
		public static Box Box2D(BoxCollider2D c) => new Box(c.transform.position, Scaled(c.transform, new Vector3(c.size.x, c.size.y, 0)));

		public static void Reset() => touching.Clear();

		public static void Step()
		{
			foreach (Rigidbody2D body in Engine.Active<Rigidbody2D>().Where(b => !b.isKinematic))
			{
				body.velocity.y -= 9.81f * Time.deltaTime;
				body.transform.position += (Vector3)(body.velocity * Time.deltaTime);
			}
			var now = new HashSet<(Component, Component)>();
			var enter = new List<(Component, Component)>();
			var boxes = Engine.Active<BoxCollider>().ToList();
			for (int i = 0; i < boxes.Count; i++)
				for (int j = i + 1; j < boxes.Count; j++)
					if ((boxes[i].rigidbody != null || boxes[j].rigidbody != null) && Box3D(boxes[i]).Overlaps(Box3D(boxes[j]), false))
						Touch(boxes[i], boxes[j], now, enter);
			var flat = Engine.Active<BoxCollider2D>().Where(c => !c.isTrigger).ToList();
			for (int i = 0; i < flat.Count; i++)
				for (int j = i + 1; j < flat.Count; j++)
					if ((flat[i].rigidbody2D != null || flat[j].rigidbody2D != null) && Box2D(flat[i]).Overlaps(Box2D(flat[j]), true))
						Touch(flat[i], flat[j], now, enter);
			touching = now;
			foreach ((Component a, Component b) in enter)
			{
				Tell(a, b);
				Tell(b, a);
			}
		}

		static void Touch(Component a, Component b, HashSet<(Component, Component)> now, List<(Component, Component)> enter)
		{
			now.Add((a, b));
			if (!touching.Contains((a, b))) enter.Add((a, b));
		}

		static void Tell(Component to, Component other)
		{
			bool flat = to is BoxCollider2D;
			object message = flat ? new Collision2D { gameObject = other.gameObject } : new Collision { gameObject = other.gameObject };
			foreach (Component c in to.gameObject.components.ToList())
				Engine.Send(c, flat ? "OnCollisionEnter2D" : "OnCollisionEnter", message);
		}
	}
}
