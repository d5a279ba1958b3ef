// Stand-in for Unity's Transform and RectTransform: position in the hierarchy. World position is
// the parent's position plus localPosition; there is no rotation or scale here.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        internal readonly List<Transform> children = new List<Transform>();
        public Vector3 localPosition;
        public Transform parent { get; private set; }

        public Vector3 position
        {
            get { return parent == null ? localPosition : parent.position + localPosition; }
            set { localPosition = parent == null ? value : value - parent.position; }
        }

        public void SetParent(Transform parent, bool worldPositionStays)
        {
            Vector3 world = position;
            if (this.parent == null) Engine.roots.Remove(gameObject);
            else this.parent.children.Remove(this);
            this.parent = parent;
            if (parent == null) Engine.roots.Add(gameObject);
            else parent.children.Add(this);
            if (worldPositionStays) position = world;
        }

        public void Translate(Vector3 translation)
        {
            localPosition += translation;
        }

        public IEnumerator GetEnumerator()
        {
            // Loops over a copy of the children, so reparenting inside a foreach leaves the loop
            // as it was; Unity's enumerator reads the live child list.
            return children.ToArray().GetEnumerator();
        }
    }

    public class RectTransform : Transform
    {
    }
}
