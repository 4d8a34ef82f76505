// Stand-in for the Unity engine (a host program, not rebuilt here): objects, components,
// behaviours and coroutines, with only the members the game's scripts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public virtual string name { get; set; }

        // As in the engine, a destroyed object compares equal to null.
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = a is null || a.destroyed, bNull = b is null || b.destroyed;
            return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);

        /// <summary>
        /// Destroys at once, where Unity waits until the end of the frame. Passing a component
        /// throws on the cast here, where Unity would remove only that component.
        /// </summary>
        public static void Destroy(Object obj) => ((GameObject)obj).Kill();

        /// <summary>
        /// Marks the root of the hierarchy even when given a child, where Unity accepts only a root
        /// object and warns otherwise.
        /// </summary>
        public static void DontDestroyOnLoad(Object obj)
        {
            Transform t = ((GameObject)obj).transform;
            while (t.parent != null) t = t.parent;
            t.gameObject.kept = true;
        }

        public static T FindObjectOfType<T>() where T : Object => Host.Live<T>().FirstOrDefault();
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool kept;
        bool active = true;

        public string tag = "Untagged";
        public Transform transform { get; }

        // Naming RectTransform among the types makes the object's transform a RectTransform.
        public GameObject(string name, params Type[] types)
        {
            this.name = name;
            transform = Array.IndexOf(types, typeof(RectTransform)) >= 0 ? new RectTransform() : new Transform();
            transform.gameObject = this;
            components.Add(transform);
            Host.objects.Add(this);
            foreach (Type type in types)
                if (type != typeof(RectTransform)) AddComponent(type);
        }

        public bool activeInHierarchy => active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            active = value;
            if (value) Host.Wake(this);
            else Host.coroutines.RemoveAll(c => !c.owner.gameObject.activeInHierarchy);
        }

        public GameObject gameObject => this;

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        // This object's, else the first among its active children, depth first.
        public T GetComponentInChildren<T>()
        {
            if (!activeInHierarchy) return default;
            T found = GetComponent<T>();
            foreach (Transform child in transform.children)
                if (found == null) found = child.gameObject.GetComponentInChildren<T>();
            return found;
        }

        // This object's, else the nearest parent's.
        public T GetComponentInParent<T>()
        {
            T found = default;
            for (Transform t = transform; t != null && found == null; t = t.parent) found = t.gameObject.GetComponent<T>();
            return found;
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            components.Add(c);
            Host.Wake(this);
            return c;
        }

        // Finds an active object by its name or by a path of names ("A/B/C") down the hierarchy.
        public static GameObject Find(string path)
        {
            string[] names = path.Split('/');
            return Host.objects.FirstOrDefault(g => g.activeInHierarchy && Matches(g.transform, names));
        }

        static bool Matches(Transform t, string[] names)
        {
            for (int i = names.Length - 1; i >= 0; i--, t = t.parent)
                if (t == null || t.gameObject.name != names[i]) return false;
            return true;
        }

        internal void Kill()
        {
            foreach (Transform child in transform.children.ToArray()) child.gameObject.Kill();
            destroyed = true;
            foreach (Component c in components) c.destroyed = true;
            transform.parent = null;
            Host.objects.Remove(this);
            Host.coroutines.RemoveAll(c => c.owner.destroyed);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public override string name { get => gameObject.name; set => gameObject.name = value; }

        public bool CompareTag(string tag) => gameObject.tag == tag;

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        public Coroutine StartCoroutine(string methodName) => StartCoroutine((IEnumerator)Host.Call(this, methodName));

        // Runs the routine at once up to its first yield; the frame loop resumes it from there.
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine c = new Coroutine { owner = this, routine = routine };
            if (c.Step()) Host.coroutines.Add(c);
            return c;
        }
    }

    public sealed class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal int frame;
        internal double wakeAt;

        internal bool Step()
        {
            if (!routine.MoveNext()) return false;
            frame = Host.frame;
            wakeAt = Host.time + (routine.Current is WaitForSeconds w ? w.seconds : 0);
            return true;
        }
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
}
