// Stand-in for the Unity engine's assets, rendering, sound and animation. Nothing is drawn or
// heard: each keeps the values the scripts set, so they can be read back.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public enum FilterMode { Point, Bilinear, Trilinear }

    public class Texture : Object
    {
        public FilterMode filterMode = FilterMode.Bilinear;
    }

    public class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth) { }

        public static RenderTexture GetTemporary(int width, int height, int depthBuffer) => new RenderTexture(width, height, depthBuffer);

        public static void ReleaseTemporary(RenderTexture temp) { }
    }

    public static class Graphics
    {
        /// <summary>
        /// Copies nothing, unlike Unity's Blit, which draws the source into dest.
        /// </summary>
        public static void Blit(Texture source, RenderTexture dest) { }
    }

    public class Shader : Object
    {
    }

    public class Material : Object
    {
        readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();

        public Shader shader;

        public Material(Shader shader) { this.shader = shader; }

        public Texture mainTexture { get => GetTexture("_MainTex"); set => SetTexture("_MainTex", value); }

        public Texture GetTexture(string name) => textures.TryGetValue(name, out Texture t) ? t : null;

        public void SetTexture(string name, Texture value) => textures[name] = value;

        // Tiling only changes how a texture is drawn, and nothing is drawn here.
        public void SetTextureScale(string name, Vector2 value) { }

        public void CopyPropertiesFromMaterial(Material mat)
        {
            foreach (var p in mat.textures) textures[p.Key] = p.Value;
        }
    }

    public class Font : Object
    {
        public Material material;
    }

    public class Sprite : Object
    {
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1, pitch = 1;
        public bool loop;

        public bool isPlaying { get; private set; }

        /// <summary>
        /// isPlaying stays true until Stop, even for a clip that does not loop; in Unity it turns
        /// false once such a clip ends.
        /// </summary>
        public void Play() => isPlaying = true;

        public void Stop() => isPlaying = false;
    }

    public class Mesh : Object
    {
        public Vector3[] vertices = new Vector3[0];
        public Color[] colors = new Color[0];
    }

    public class MeshFilter : Component
    {
        public Mesh sharedMesh;
    }

    public class Renderer : Component
    {
        Material instance;

        public bool enabled = true;

        public Material material => instance ??= new Material(new Shader());
    }

    public class Camera : Behaviour
    {
        /// <summary>
        /// Fixed at 1920 by 1080 here, whereas Unity reports the size the camera actually renders
        /// at.
        /// </summary>
        public int pixelWidth => 1920;
        public int pixelHeight => 1080;

        // The first enabled camera on an active object tagged MainCamera.
        public static Camera main => Host.Live<Camera>().FirstOrDefault(c => c.enabled && c.CompareTag("MainCamera"));
    }

    public class Animator : Behaviour
    {
        public void SetTrigger(string name) { }
    }

    public class ParticleSystem : Component
    {
        public void Play() { }
    }

    public class ExecuteInEditMode : Attribute { }

    public class HideInInspector : Attribute { }

    public class AddComponentMenu : Attribute
    {
        public AddComponentMenu(string menuName) { }
    }

    public class RangeAttribute : Attribute
    {
        public RangeAttribute(float min, float max) { }
    }
}

namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
        public Sprite sprite;
    }

    public class RawImage : Behaviour
    {
    }
}
