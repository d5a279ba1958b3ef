// Stand-in for Unity's UnityEngine.GameObject: a named object of the scene with its components,
// its children (through its Transform), its active state, and the lookups by path and by tag.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        public string tag = "Untagged";
        public Transform transform { get; }
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name) : this(name, true)
        {
        }

        GameObject(string name, bool atRoot)
        {
            this.name = name;
            transform = Attach(new Transform());
            if (atRoot)
            {
                Engine.roots.Add(this);
            }
        }

        /// <summary>
        /// Active itself, under active parents, and in the scene (a prefab is not).
        /// </summary>
        public bool activeInHierarchy
        {
            get
            {
                if (!activeSelf) return false;
                if (transform.parent == null) return Engine.roots.Contains(this);
                return transform.parent.gameObject.activeInHierarchy;
            }
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T GetComponent<T>()
        {
            foreach (Component component in components)
            {
                if (component is T found) return found;
            }
            return default(T);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            return Attach(new T());
        }

        T Attach<T>(T component) where T : Component
        {
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        /// <summary>
        /// Calls the method of that name, private ones too, on every behaviour of this object.
        /// </summary>
        public void SendMessage(string methodName, object value)
        {
            foreach (Component component in components.ToArray())
            {
                if (component is Behaviour behaviour) Engine.Call(behaviour, methodName, value);
            }
        }

        /// <summary>
        /// Only objects active in the hierarchy. A name with '/' is a path from a root object; a
        /// plain name matches at any depth.
        /// </summary>
        public static GameObject Find(string name)
        {
            if (name.Contains('/')) return FindPath(Engine.roots.ConvertAll(root => root.transform), name.Split('/'), 0);
            return Engine.Active().Find(found => found.name == name);
        }

        static GameObject FindPath(IEnumerable<Transform> level, string[] names, int depth)
        {
            foreach (Transform candidate in level)
            {
                if (!candidate.gameObject.activeSelf || candidate.gameObject.name != names[depth]) continue;
                if (depth == names.Length - 1) return candidate.gameObject;
                GameObject found = FindPath(candidate.children, names, depth + 1);
                if (found != null) return found;
            }
            return null;
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            return Engine.Active().Find(found => found.tag == tag);
        }

        internal GameObject Copy(Transform parent)
        {
            GameObject copy = new GameObject(parent == null ? name + "(Clone)" : name, parent == null);
            copy.tag = tag;
            copy.activeSelf = activeSelf;
            copy.transform.SetParent(parent, false);
            copy.transform.localPosition = transform.localPosition;
            foreach (Component component in components)
            {
                if (!(component is Transform)) copy.Attach(component.Copy());
            }
            foreach (Transform child in transform.children)
            {
                child.gameObject.Copy(copy.transform);
            }
            return copy;
        }
    }
}
