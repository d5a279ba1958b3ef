// Stand-in for Unity's UnityEngine.UI: Graphic, Text, Image, Button and Slider keep their values;
// nothing is drawn, so marking a graphic dirty and rebuilding it do no drawing here.
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public enum CanvasUpdate
    {
        Prelayout = 0,
        Layout = 1,
        PostLayout = 2,
        PreRender = 3,
        LatePreRender = 4,
        MaxUpdateValue = 5
    }

    public class VertexHelper
    {
        public void Clear()
        {
        }
    }

    public abstract class Graphic : MonoBehaviour
    {
        Material m_Material;
        public Color color = new Color(1, 1, 1, 1);

        public virtual Material material
        {
            get { return m_Material ?? (m_Material = new Material()); }
            set { m_Material = value; }
        }

        public virtual Texture mainTexture => material.mainTexture;

        public CanvasRenderer canvasRenderer => GetComponent<CanvasRenderer>() ?? gameObject.AddComponent<CanvasRenderer>();

        public virtual void SetMaterialDirty()
        {
        }

        protected virtual void OnPopulateMesh(VertexHelper vh)
        {
        }

        public virtual void Rebuild(CanvasUpdate update)
        {
        }
    }

    public abstract class MaskableGraphic : Graphic
    {
    }

    public class Text : MaskableGraphic
    {
        public string text;
    }

    public class Image : MaskableGraphic
    {
        public Sprite sprite;
    }

    public class Selectable : MonoBehaviour
    {
        public bool interactable = true;
    }

    public class Button : Selectable
    {
        public ButtonClickedEvent onClick = new ButtonClickedEvent();

        public class ButtonClickedEvent : UnityEvent
        {
        }
    }

    /// <summary>
    /// The value is kept between minValue and maxValue.
    /// </summary>
    public class Slider : Selectable
    {
        float m_Value;
        public float minValue;
        public float maxValue = 1;

        public float value
        {
            get { return m_Value; }
            set { m_Value = System.Math.Min(System.Math.Max(value, minValue), maxValue); }
        }
    }
}
