// Stand-in for the Unity engine's drawing, sound and animation components: Sprite, Texture2D (real
// pixels), Material, Renderer, SpriteRenderer, Camera, Animator (parameters are stored; there are no
// clips), AnimationClip, AudioClip and AudioSource (no sound is made: what plays is recorded).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Sprite : Object
    {
        public Texture2D texture { get; set; }
    }

    public class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
    }

    public enum TextureFormat { RGB24 = 3, RGBA32 = 4, ARGB32 = 5 }

    public partial class Texture2D : Texture
    {
        Color[] pixels;
        public Texture2D() : this(1, 1) { }
        public Texture2D(int width, int height) { Resize(width, height); }
        public Texture2D(int width, int height, TextureFormat format, bool mipChain) : this(width, height) { this.format = format; }
        public TextureFormat format { get; } = TextureFormat.RGBA32;
        void Resize(int w, int h) { base.width = w; base.height = h; pixels = new Color[w * h]; }
        /// <summary>
        /// An x or y outside the texture throws here. Unity clamps or repeats the coordinates
        /// according to the texture's wrap mode.
        /// </summary>
        public Color GetPixel(int x, int y) => pixels[y * width + x];
        public void SetPixel(int x, int y, Color c) { if (x >= 0 && y >= 0 && x < width && y < height) pixels[y * width + x] = c; }
        public Color[] GetPixels() => (Color[])pixels.Clone();
        public void SetPixels(Color[] colors) => Array.Copy(colors, pixels, Math.Min(colors.Length, pixels.Length));
        public void Apply() { }
    }

    public partial class Material : Object
    {
        public Color color { get; set; } = Color.white;
        public Texture mainTexture { get; set; }
        // nothing is drawn, and no script reads the offset back
        public void SetTextureOffset(string property, Vector2 offset) { }
    }

    public partial class Renderer : Component
    {
        Material own;
        public bool enabled { get; set; } = true;
        public Material material { get => own ??= new Material { name = name }; set => own = value; }
        public Material[] sharedMaterials { get => new[] { material }; set => material = value.Length > 0 ? value[0] : null; }
        public int sortingOrder { get; set; }
    }

    public class MeshRenderer : Renderer { }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
    }

    public partial class Camera : Behaviour
    {
        public static Camera main
        {
            get
            {
                foreach (var c in FindObjectsOfType<Camera>()) if (c.gameObject.tag == "MainCamera") return c;
                // If no camera is tagged MainCamera, the stub returns any camera it finds. Unity
                // returns null in that case.
                return FindObjectOfType<Camera>();
            }
        }
    }

    public class AnimationClip : Object
    {
        public float length { get; set; }
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
        public void SetBool(string name, bool value) => parameters[name] = value;
        public bool GetBool(string name) => parameters.TryGetValue(name, out var v) && (bool)v;
        public void SetInteger(string name, int value) => parameters[name] = value;
        public int GetInteger(string name) => parameters.TryGetValue(name, out var v) ? (int)v : 0;
        public void SetFloat(string name, float value) => parameters[name] = value;
        public float GetFloat(string name) => parameters.TryGetValue(name, out var v) ? (float)v : 0f;
        public void SetTrigger(string name) => parameters[name] = true;
        public void Play(string state) => parameters["state"] = state;
        public float speed { get; set; } = 1f;
    }

    public class AudioClip : Object
    {
        public float length { get; set; }
    }

    public class AudioSource : Behaviour
    {
        /// <summary>Every clip played, in order, for the host and tests to see.</summary>
        public static readonly List<string> Played = new List<string>();
        public AudioClip clip { get; set; }
        public bool loop { get; set; }
        public bool isPlaying { get; private set; }
        public bool playOnAwake { get; set; } = true;
        public void Play()
        {
            isPlaying = clip != null;
            if (clip != null) Played.Add(clip.name);
        }
        public void Stop() => isPlaying = false;
    }
}
