// Stand-in for Unity's Component, Behaviour and MonoBehaviour: what a script is attached with,
// its enabled state, and coroutines. Awake, Start and Update are called by Engine.Frame.
using System.Collections;

namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        /// <summary>
        /// A copy for Instantiate, with every field copied; the caller attaches it.
        /// </summary>
        internal virtual Component Copy()
        {
            return (Component)MemberwiseClone();
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
        internal bool awoken;
        internal bool started;

        internal override Component Copy()
        {
            Behaviour copy = (Behaviour)base.Copy();
            copy.awoken = false;
            copy.started = false;
            return copy;
        }
    }

    public class MonoBehaviour : Behaviour
    {
        /// <summary>
        /// Runs the routine to its first yield at once; Engine.Frame resumes it.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            Engine.StartCoroutine(routine);
        }
    }
}
