// Stand-in for the Unity engine: objects, components and the transform hierarchy, with only the
// members that the game's scripts and the player call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class Object
    {
        private string objectName;
        internal bool destroyed;

        public virtual string name
        {
            get { return objectName; }
            set { objectName = value; }
        }

        // Like Unity, a destroyed object compares equal to null and converts to false.
        public static implicit operator bool(Object o)
        {
            return !IsNull(o);
        }

        public static bool operator ==(Object a, Object b)
        {
            if (IsNull(a) || IsNull(b))
            {
                return IsNull(a) && IsNull(b);
            }
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return other is Object o ? this == o : other == null && IsNull(this);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        private static bool IsNull(Object o)
        {
            return (object)o == null || o.destroyed;
        }

        internal Object ShallowCopy()
        {
            return (Object)MemberwiseClone();
        }

        /// <summary>
        /// Copies a GameObject with its children and components into the scene, named "X(Clone)".
        /// References between parts of the copied hierarchy point at the copies.
        /// </summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            // Only a GameObject can be copied here, because any other Object makes this cast
            // throw. Unity's Instantiate also copies components and assets.
            GameObject source = (GameObject)original;
            Dictionary<Object, Object> copies = new Dictionary<Object, Object>();
            GameObject copy = source.CopyInto(null, copies);
            foreach (Object o in copies.Values)
            {
                if (o is Component c && !(c is Transform))
                {
                    c.Remap(copies);
                }
            }
            copy.name = source.name + "(Clone)";
            // The rotation argument is ignored. Only the position is set, once the copy is
            // complete.
            copy.transform.position = position;
            SceneManager.roots.Add(copy);
            foreach (AudioSource a in copy.GetComponentsInChildren<AudioSource>().Where(a => a.playOnAwake))
            {
                a.Play();
            }
            return copy;
        }

        /// <summary>
        /// Removed at the end of the current frame, as Unity does.
        /// </summary>
        public static void Destroy(Object obj)
        {
            if (obj != null)
            {
                PlayerLoop.destroyQueue.Add(obj);
            }
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj is GameObject go)
            {
                go.transform.Detach();
                SceneManager.roots.Remove(go);
                go.MarkDestroyed();
            }
            else if (obj is Component c)
            {
                c.gameObject.components.Remove(c);
                c.destroyed = true;
            }
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            return (T)FindObjectsOfType(typeof(T)).FirstOrDefault();
        }

        /// <summary>
        /// The array's element type is the type asked for, so "as AudioSource[]" works on it.
        /// </summary>
        public static Object[] FindObjectsOfType(Type type)
        {
            // Only components are gathered, so asking for GameObject gives an empty array here,
            // where Unity returns the active GameObjects.
            List<Component> found = new List<Component>();
            foreach (GameObject root in SceneManager.roots.ToList())
            {
                found.AddRange(root.ComponentsInChildren(type));
            }
            Array result = Array.CreateInstance(type, found.Count);
            for (int i = 0; i < found.Count; i++)
            {
                result.SetValue(found[i], i);
            }
            return (Object[])result;
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        internal List<Component> components = new List<Component>();

        public Transform transform { get; private set; }
        public bool activeSelf { get; private set; } = true;

        public bool activeInHierarchy
        {
            get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        /// <summary>
        /// A new object stands at the root of the scene. A RectTransform among the types makes it a
        /// UI object, whose transform is that RectTransform.
        /// </summary>
        public GameObject(string name, params Type[] types) : this(name, types.Contains(typeof(RectTransform)))
        {
            SceneManager.roots.Add(this);
            foreach (Type t in types.Where(t => t != typeof(RectTransform)))
            {
                AddComponent(t);
            }
        }

        private GameObject(string name, bool ui)
        {
            this.name = name;
            transform = ui ? new RectTransform() : new Transform();
            Attach(transform);
        }

        private void Attach(Component c)
        {
            c.gameObject = this;
            components.Add(c);
        }

        private Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type);
            Attach(c);
            return c;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T[] GetComponents<T>()
        {
            return components.OfType<T>().ToArray();
        }

        public T GetComponentInChildren<T>()
        {
            return ComponentsInChildren(typeof(T)).OfType<T>().FirstOrDefault();
        }

        public T[] GetComponentsInChildren<T>()
        {
            return ComponentsInChildren(typeof(T)).OfType<T>().ToArray();
        }

        /// <summary>
        /// This object first, then its children depth first; inactive objects are passed over.
        /// </summary>
        internal IEnumerable<Component> ComponentsInChildren(Type type)
        {
            if (!activeInHierarchy)
            {
                yield break;
            }
            foreach (Component c in components.Where(type.IsInstanceOfType))
            {
                yield return c;
            }
            foreach (Transform child in transform.children.ToList())
            {
                foreach (Component c in child.gameObject.ComponentsInChildren(type))
                {
                    yield return c;
                }
            }
        }

        public void SetActive(bool value)
        {
            if (!value)
            {
                // Unity stops the coroutines of behaviours whose object goes inactive.
                foreach (MonoBehaviour b in ComponentsInChildren(typeof(MonoBehaviour)))
                {
                    b.routines.Clear();
                }
            }
            // No OnEnable or OnDisable message is sent here, unlike Unity. Stopping the coroutines
            // is all that deactivation does besides the flag.
            activeSelf = value;
        }

        public static GameObject Find(string name)
        {
            // A name containing slashes is compared whole here, where Unity reads it as a path
            // through the hierarchy.
            return ActiveObjects().FirstOrDefault(o => o.name == name);
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            // A tag that is not defined gives null in this stub, unlike Unity, which throws.
            return ActiveObjects().FirstOrDefault(o => o.tag == tag);
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return ActiveObjects().Where(o => o.tag == tag).ToArray();
        }

        internal static IEnumerable<GameObject> ActiveObjects()
        {
            return SceneManager.roots.ToList().SelectMany(r => r.ComponentsInChildren(typeof(Transform))).Select(t => t.gameObject);
        }

        internal GameObject CopyInto(Transform parent, Dictionary<Object, Object> copies)
        {
            GameObject copy = new GameObject(name, transform is RectTransform);
            copies[this] = copy;
            copies[transform] = copy.transform;
            copy.tag = tag;
            copy.activeSelf = activeSelf;
            copy.transform.CopyFrom(transform);
            copy.transform.SetParent(parent);
            foreach (Component c in components.Where(c => !(c is Transform)))
            {
                Component cc = (Component)c.ShallowCopy();
                cc.Reset();
                copy.Attach(cc);
                copies[c] = cc;
            }
            foreach (Transform child in transform.children)
            {
                child.gameObject.CopyInto(copy.transform, copies);
            }
            return copy;
        }

        internal void MarkDestroyed()
        {
            destroyed = true;
            foreach (Component c in components)
            {
                c.destroyed = true;
            }
            foreach (Transform child in transform.children)
            {
                child.gameObject.MarkDestroyed();
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public string tag
        {
            get { return gameObject.tag; }
        }

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        /// <summary>
        /// Clears what a copy must not share with its original.
        /// </summary>
        internal virtual void Reset()
        {
        }

        /// <summary>
        /// Points fields that refer to the copied hierarchy at the copies.
        /// </summary>
        internal void Remap(Dictionary<Object, Object> copies)
        {
            for (Type t = GetType(); t != typeof(Object); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (typeof(Object).IsAssignableFrom(f.FieldType) && f.GetValue(this) is Object o && copies.TryGetValue(o, out Object copy))
                    {
                        f.SetValue(this, copy);
                    }
                }
            }
        }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class Transform : Component
    {
        internal List<Transform> children = new List<Transform>();
        private Transform parentTransform;

        internal Vector3 localPosition { get; set; }
        public Vector3 localScale { get; set; } = Vector3.one;

        public Vector3 position
        {
            // The world position is just the parent's position plus the local one, so the parent's
            // scale and rotation are ignored, which Unity applies.
            get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
            set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
        }

        /// <summary>
        /// Setting the parent keeps the world position, as in Unity.
        /// </summary>
        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                Vector3 world = position;
                SetParent(value);
                position = world;
            }
        }

        internal void SetParent(Transform value)
        {
            Detach();
            SceneManager.roots.Remove(gameObject);
            parentTransform = value;
            if (value != null)
            {
                value.children.Add(this);
            }
        }

        internal void Detach()
        {
            if (parentTransform != null)
            {
                parentTransform.children.Remove(this);
                parentTransform = null;
            }
        }

        internal virtual void CopyFrom(Transform other)
        {
            localPosition = other.localPosition;
            localScale = other.localScale;
        }

        /// <summary>
        /// A direct child by name, active or not.
        /// </summary>
        public Transform Find(string name)
        {
            // A path with slashes is not followed, unlike Unity's Transform.Find, which walks it
            // child by child.
            return children.FirstOrDefault(c => c.name == name);
        }

        public void Translate(Vector3 translation)
        {
            position = position + translation;
        }

        public void Translate(float x, float y, float z)
        {
            Translate(new Vector3(x, y, z));
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 sizeDelta { get; set; }

        internal override void CopyFrom(Transform other)
        {
            base.CopyFrom(other);
            sizeDelta = ((RectTransform)other).sizeDelta;
        }
    }
}
