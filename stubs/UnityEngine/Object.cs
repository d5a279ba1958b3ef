// Stand-in for Unity's UnityEngine.Object: the base of every named thing in a scene, with
// Instantiate and Destroy. Unity itself does not run here; see Engine.cs for the frames.
namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        /// <summary>
        /// A copy of a GameObject with copies of its components and children, named NAME(Clone),
        /// at the scene root.
        /// </summary>
        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)(Object)(original as GameObject).Copy(null);
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            T copy = Instantiate(original);
            (copy as GameObject).transform.position = position;
            return copy;
        }

        /// <summary>
        /// Marks a GameObject; it leaves the scene at the end of the frame.
        /// </summary>
        public static void Destroy(Object obj)
        {
            Engine.destroyed.Add(obj as GameObject);
        }
    }
}
