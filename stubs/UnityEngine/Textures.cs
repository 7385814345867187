// Stand-in for the Unity engine's texture settings (Texture.anisoLevel, filterMode, mipMapBias: kept
// as set), Material.HasProperty/GetTexture (the stand-in's material has the sprite shader's _MainTex
// and _Color only), and Texture2D.ReadPixels (nothing is drawn, so the screen reads as opaque black)
// and EncodeToPNG (a real PNG of the texture's pixels).
using System;
using System.IO;
using System.IO.Compression;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    public enum FilterMode { Point = 0, Bilinear = 1, Trilinear = 2 }

    /// <summary>Texture and Material are not partial in Graphics.cs, so these members are extension members.</summary>
    public static class TextureSettings
    {
        sealed class Settings
        {
            public int anisoLevel = 1;
            public FilterMode filterMode = FilterMode.Bilinear;
            public float mipMapBias;
        }
        static readonly ConditionalWeakTable<Texture, Settings> settings = new ConditionalWeakTable<Texture, Settings>();
        static Settings Of(Texture t) => settings.GetValue(t, _ => new Settings());

        extension(Texture texture)
        {
            public int anisoLevel { get => Of(texture).anisoLevel; set => Of(texture).anisoLevel = value; }
            public FilterMode filterMode { get => Of(texture).filterMode; set => Of(texture).filterMode = value; }
            public float mipMapBias { get => Of(texture).mipMapBias; set => Of(texture).mipMapBias = value; }
        }

        extension(Material material)
        {
            public bool HasProperty(string name) => name == "_MainTex" || name == "_Color";
            public Texture GetTexture(string name) => name == "_MainTex" ? material.mainTexture : null;
        }
    }

    public partial class Texture2D
    {
        /// <summary>Copies the rectangle of the screen into this texture at (destX, destY). The screen
        /// has nothing drawn on it, so the pixels read are opaque black.</summary>
        public void ReadPixels(Rect source, int destX, int destY)
        {
            for (int y = 0; y < (int)source.height; y++)
                for (int x = 0; x < (int)source.width; x++)
                    SetPixel(destX + x, destY + y, Color.black);
        }

        /// <summary>The texture as a PNG file (8 bits a channel; RGB for RGB24, else RGBA).</summary>
        public byte[] EncodeToPNG()
        {
            bool alpha = format != TextureFormat.RGB24;
            var raw = new MemoryStream();
            for (int y = height - 1; y >= 0; y--) // PNG rows go top-down, Unity's from the bottom
            {
                raw.WriteByte(0); // no filter
                for (int x = 0; x < width; x++)
                {
                    var c = GetPixel(x, y);
                    raw.WriteByte(ToByte(c.r)); raw.WriteByte(ToByte(c.g)); raw.WriteByte(ToByte(c.b));
                    if (alpha) raw.WriteByte(ToByte(c.a));
                }
            }
            var z = new MemoryStream();
            using (var zs = new ZLibStream(z, CompressionLevel.Optimal, true)) raw.WriteTo(zs);

            var png = new MemoryStream();
            png.Write(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A });
            var header = new byte[13];
            WriteBE(header, 0, (uint)width); WriteBE(header, 4, (uint)height);
            header[8] = 8; header[9] = (byte)(alpha ? 6 : 2); // bit depth, colour type
            Chunk(png, "IHDR", header);
            Chunk(png, "IDAT", z.ToArray());
            Chunk(png, "IEND", Array.Empty<byte>());
            return png.ToArray();
        }

        static byte ToByte(float v) => (byte)Math.Round(Mathf.Clamp01(v) * 255f);

        static void WriteBE(byte[] b, int at, uint v)
        {
            b[at] = (byte)(v >> 24); b[at + 1] = (byte)(v >> 16); b[at + 2] = (byte)(v >> 8); b[at + 3] = (byte)v;
        }

        static void Chunk(Stream s, string type, byte[] data)
        {
            var len = new byte[4];
            WriteBE(len, 0, (uint)data.Length);
            s.Write(len);
            var body = new byte[4 + data.Length];
            for (int i = 0; i < 4; i++) body[i] = (byte)type[i];
            Array.Copy(data, 0, body, 4, data.Length);
            s.Write(body);
            var crc = new byte[4];
            WriteBE(crc, 0, Crc32(body));
            s.Write(crc);
        }

        static uint[] crcTable;
        static uint Crc32(byte[] data)
        {
            if (crcTable == null)
            {
                var t = new uint[256];
                for (uint n = 0; n < 256; n++)
                {
                    uint c = n;
                    for (int k = 0; k < 8; k++) c = (c & 1) != 0 ? 0xEDB88320u ^ (c >> 1) : c >> 1;
                    t[n] = c;
                }
                crcTable = t;
            }
            uint crc = 0xFFFFFFFFu;
            foreach (var b in data) crc = crcTable[(crc ^ b) & 0xFF] ^ (crc >> 8);
            return crc ^ 0xFFFFFFFFu;
        }
    }
}
