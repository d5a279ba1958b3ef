// Stand-in for Unity's assets: Sprite, Texture, Mesh, AudioClip and Material are named objects
// with no data behind them; nothing is drawn or heard here.
namespace UnityEngine
{
    public class Sprite : Object
    {
    }

    public class Texture : Object
    {
    }

    public class Mesh : Object
    {
    }

    public class AudioClip : Object
    {
    }

    public class Material : Object
    {
        public Color color = new Color(1, 1, 1, 1);
        public Texture mainTexture;

        internal Material()
        {
        }

        public Material(Material source)
        {
            name = source.name;
            color = source.color;
            mainTexture = source.mainTexture;
        }
    }

    public struct CombineInstance
    {
    }
}
