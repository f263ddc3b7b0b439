// Stand-in for the Unity engine: animation, camera, texture and material types, with only the
// members that the scripts call. Nothing is drawn: a texture holds blank pixels.
using System.IO;
using BigGustave;

namespace UnityEngine
{
    public class Animator : Behaviour
    {
        /// <summary>The clip last played.</summary>
        public string clip;

        public void Play(string stateName) { clip = stateName; }
    }

    public class Animation : Behaviour
    {
        /// <summary>The clip last faded to; clips never end here.</summary>
        public string clip;

        public bool isPlaying { get { return clip != null; } }

        public void CrossFade(string animation) { clip = animation; }
    }

    public class Camera : Behaviour
    {
        public float aspect;
        public RenderTexture targetTexture;

        public void Render()
        {
        }
    }

    public enum TextureFormat
    {
        ARGB32
    }

    public enum FilterMode
    {
        Trilinear
    }

    public class Texture : Object
    {
    }

    public class RenderTexture : Texture
    {
        public static RenderTexture active;
        public int anisoLevel;
        public int antiAliasing;
        public FilterMode filterMode;

        public RenderTexture(int width, int height, int depth)
        {
        }
    }

    public class Texture2D : Texture
    {
        readonly int width, height;

        Texture2D()
        {
        }

        public Texture2D(int width, int height, TextureFormat format, bool mipChain)
        {
            this.width = width;
            this.height = height;
        }

        /// <summary>Nothing is rendered, so the pixels stay blank.</summary>
        public void ReadPixels(Rect source, int destX, int destY)
        {
        }

        public byte[] EncodeToPNG()
        {
            using (MemoryStream png = new MemoryStream())
            {
                PngBuilder.Create(width, height, true).Save(png);
                return png.ToArray();
            }
        }
    }

    public class Sprite : Object
    {
    }

    public class Material : Object
    {
        public Texture mainTexture;
    }

    public class SkinnedMeshRenderer : Component
    {
        Material materialInstance;

        /// <summary>The renderer's own material, made on first use.</summary>
        public Material material
        {
            get { return materialInstance ?? (materialInstance = new Material()); }
            set { materialInstance = value; }
        }
    }
}
