// Stand-in for the EasyQRCode asset's QRGenerator: encodes a text as a real QR code (made with the
// QRCoder package, error correction level M) and paints it into a Texture2D, one pixel per module,
// the quiet zone included.
using QRCoder;
using UnityEngine;

public static class QRGenerator
{
    /// <summary>A texture of the QR code of text: dark modules in dark, the rest in light.</summary>
    public static Texture2D EncodeString(string text, Color dark, Color light)
    {
        using (var generator = new QRCodeGenerator())
        using (var data = generator.CreateQrCode(text ?? "", QRCodeGenerator.ECCLevel.M))
        {
            var modules = data.ModuleMatrix;
            int size = modules.Count;
            var texture = new Texture2D(size, size, TextureFormat.RGBA32, false);
            // QRCoder's rows run top-down, a texture's y bottom-up: row r is drawn at y = size-1-r
            for (int row = 0; row < size; row++)
                for (int col = 0; col < size; col++)
                    texture.SetPixel(col, size - 1 - row, modules[row][col] ? dark : light);
            texture.Apply();
            return texture;
        }
    }
}
