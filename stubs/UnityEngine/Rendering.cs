// Stand-in for the Unity engine (UnityEngine): renderers, materials, textures, animation, sound and
// cameras. Nothing is drawn or played; each keeps the state the scripts set.
using System.Globalization;

namespace UnityEngine
{
    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color white { get { return new Color(1f, 1f, 1f, 1f); } }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
        }
    }

    public class Texture : Object
    {
    }

    public class Texture2D : Texture
    {
    }

    public class Mesh : Object
    {
    }

    public class Material : Object
    {
        public Material(string name)
        {
            this.name = name;
            color = Color.white;
        }

        public Material(Material source)
        {
            name = source.name;
            mainTexture = source.mainTexture;
            color = source.color;
        }

        public Texture mainTexture { get; set; }

        public Color color { get; set; }
    }

    public class Renderer : Component
    {
        private Material[] sharedMaterials = new Material[0];
        private Material[] instances;

        public bool enabled { get; set; } = true;

        // The first read makes this renderer's own copies, so what is set on them stays here.
        public Material[] materials
        {
            get
            {
                if (instances == null)
                {
                    instances = new Material[sharedMaterials.Length];
                    for (int i = 0; i < instances.Length; i++)
                    {
                        instances[i] = new Material(sharedMaterials[i]);
                    }
                }
                return instances;
            }
            set
            {
                sharedMaterials = value;
                instances = null;
            }
        }
    }

    public class MeshRenderer : Renderer
    {
    }

    public class SkinnedMeshRenderer : Renderer
    {
        public Mesh sharedMesh { get; set; }

        public Transform[] bones { get; set; } = new Transform[0];
    }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class Camera : Behaviour
    {
    }

    public class Animation : Behaviour
    {
        // The clip last played; there are no clips to run, so it stays until another is played.
        public string playing { get; private set; }

        /// <summary>
        /// Always true, even for a name with no clip, unlike Unity, which returns false when it
        /// cannot play.
        /// </summary>
        public bool Play(string animation)
        {
            playing = animation;
            Debug.Log("Animation " + name + " plays " + animation);
            return true;
        }
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }

        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
            Debug.Log("AudioSource " + name + " plays " + (clip == null ? "no clip" : clip.name));
        }
    }
}
