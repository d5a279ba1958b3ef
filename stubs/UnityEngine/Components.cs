// Stand-in for Unity's built-in components. There is no renderer, sound device or physics here:
// Renderer keeps a material and a visibility the host sets, AudioSource a playing state,
// Rigidbody2D a velocity that impulses change, and CanvasRenderer the mesh last set.
using System;

namespace UnityEngine
{
    public class Renderer : Component
    {
        bool visible;
        public Material material = new Material();

        /// <summary>
        /// Set by the host (in Unity the camera decides); turning true sends OnBecameVisible.
        /// </summary>
        public bool isVisible
        {
            get { return visible; }
            set
            {
                bool wasVisible = visible;
                visible = value;
                if (value && !wasVisible) gameObject.SendMessage("OnBecameVisible", null);
            }
        }

        /// <summary>
        /// A copy has its own material, as Renderer.material gives each object its own.
        /// </summary>
        internal override Component Copy()
        {
            Renderer copy = (Renderer)base.Copy();
            copy.material = new Material(material);
            return copy;
        }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1;
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }
    }

    public enum ForceMode2D
    {
        Force = 0,
        Impulse = 1
    }

    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
        public float mass = 1;

        /// <summary>
        /// An impulse changes the velocity at once; with no simulation, a steady force does not.
        /// </summary>
        public void AddForce(Vector2 force, ForceMode2D mode)
        {
            if (mode == ForceMode2D.Impulse) velocity = velocity + force / mass;
        }
    }

    public class Collider2D : Behaviour
    {
    }

    public class CanvasRenderer : Component
    {
        public bool cull;

        /// <summary>
        /// Not Unity API: the mesh last set, for the host to show.
        /// </summary>
        public Mesh mesh { get; private set; }

        public void SetMesh(Mesh mesh)
        {
            this.mesh = mesh;
        }
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DisallowMultipleComponent : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExecuteInEditMode : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class RequireComponent : Attribute
    {
        public RequireComponent(Type requiredComponent, Type requiredComponent2)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HideInInspector : Attribute
    {
    }
}
