// Stand-in for the Unity engine's physics: box bounds, ray casts, trigger and collision messages,
// and bodies that a force sets moving. Rotation is ignored: every collider is an upright box.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled = true;
        public bool isTrigger;

        internal virtual Vector3 Size => Vector3.one;

        internal void Bounds(out Vector3 min, out Vector3 max)
        {
            Vector3 s = Vector3.Scale(Size, transform.lossyScale) / 2;
            s = new Vector3(Math.Abs(s.x), Math.Abs(s.y), Math.Abs(s.z));
            min = transform.position - s;
            max = transform.position + s;
        }
    }

    public class BoxCollider : Collider
    {
        public Vector3 size = Vector3.one;
        internal override Vector3 Size => size;
    }

    public class CharacterController : Collider
    {
        public float height = 2, radius = 0.5f;
        internal override Vector3 Size => new Vector3(radius * 2, height, radius * 2);
    }

    public class Rigidbody : Component
    {
        internal Vector3 velocity;

        // The default force mode over one 0.02 s physics step, for a body of mass 1.
        public void AddForce(Vector3 force) => velocity += force * 0.02f;
    }

    public class Collision
    {
        public Collider collider;
    }

    public struct RaycastHit
    {
        public Collider collider;
        public float distance;
    }

    public static class Physics
    {
        static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

        // The nearest enabled, solid collider within maxDistance; one the ray starts inside is passed over.
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = default;
            Vector3 d = direction.normalized;
            foreach (Collider c in Host.Live<Collider>())
            {
                // Triggers are passed over, where Unity's default settings let ray casts hit them.
                if (!c.enabled || c.isTrigger) continue;
                c.Bounds(out Vector3 min, out Vector3 max);
                float near = float.NegativeInfinity, far = float.PositiveInfinity;
                for (int i = 0; i < 3; i++)
                {
                    float o = Axis(origin, i), dir = Axis(d, i), lo = Axis(min, i), hi = Axis(max, i);
                    if (Math.Abs(dir) < 1e-6f)
                    {
                        if (o < lo || o > hi) far = float.NegativeInfinity;
                        continue;
                    }
                    float t1 = (lo - o) / dir, t2 = (hi - o) / dir;
                    near = Math.Max(near, Math.Min(t1, t2));
                    far = Math.Min(far, Math.Max(t1, t2));
                }
                if (near >= 0 && near <= far && near <= maxDistance && (hitInfo.collider == null || near < hitInfo.distance))
                    hitInfo = new RaycastHit { collider = c, distance = near };
            }
            return hitInfo.collider != null;
        }

        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) => Raycast(ray.origin, ray.direction, out hitInfo, maxDistance);

        static float Axis(Vector3 v, int i) => i == 0 ? v.x : i == 1 ? v.y : v.z;

        // Moves the bodies, then sends enter and exit messages for pairs that began or ended
        // overlapping, where one side has a Rigidbody or a CharacterController.
        internal static void Step(float deltaTime)
        {
            // Bodies move by velocity alone, with no gravity and no push-back from solids, unlike
            // a default Unity Rigidbody.
            foreach (Rigidbody body in Host.Live<Rigidbody>()) body.transform.position += body.velocity * deltaTime;
            List<Collider> colliders = Host.Live<Collider>().FindAll(c => c.enabled);
            HashSet<(Collider, Collider)> now = new HashSet<(Collider, Collider)>();
            for (int i = 0; i < colliders.Count; i++)
                for (int j = i + 1; j < colliders.Count; j++)
                    if (Overlap(colliders[i], colliders[j])) now.Add((colliders[i], colliders[j]));
            foreach ((Collider a, Collider b) in now)
                if (!touching.Contains((a, b))) Send(a, b, true);
            foreach ((Collider a, Collider b) in touching)
                if (!now.Contains((a, b)) && a != null && b != null) Send(a, b, false);
            touching = now;
        }

        static bool Overlap(Collider a, Collider b)
        {
            if (a.gameObject == b.gameObject || !(HasBody(a) || HasBody(b))) return false;
            a.Bounds(out Vector3 amin, out Vector3 amax);
            b.Bounds(out Vector3 bmin, out Vector3 bmax);
            return amin.x <= bmax.x && bmin.x <= amax.x && amin.y <= bmax.y && bmin.y <= amax.y && amin.z <= bmax.z && bmin.z <= amax.z;
        }

        static bool HasBody(Collider c) => c.GetComponent<Rigidbody>() != null || c.GetComponent<CharacterController>() != null;

        static void Send(Collider a, Collider b, bool enter)
        {
            if (a.isTrigger || b.isTrigger)
            {
                Host.Message(a.gameObject, enter ? "OnTriggerEnter" : "OnTriggerExit", b);
                Host.Message(b.gameObject, enter ? "OnTriggerEnter" : "OnTriggerExit", a);
            }
            else if (enter)
            {
                // Only enter is sent for solid pairs; Unity also sends OnCollisionExit.
                Host.Message(a.gameObject, "OnCollisionEnter", new Collision { collider = b });
                Host.Message(b.gameObject, "OnCollisionEnter", new Collision { collider = a });
            }
        }
    }
}
