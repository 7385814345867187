/*
 * Renders textToEncode as a QR texture on this object's renderer at start, and again whenever
 * gerarQRCode is set, clearing the flag so each request encodes only once.
 */
using UnityEngine;
public class EasyQRCode : MonoBehaviour
{

    public bool gerarQRCode;
    public string textToEncode = "Hello World!";
    public Color darkColor = Color.black;
    public Color lightColor = Color.white;

    void Start() {
        Texture2D encodedTexture = QRGenerator.EncodeString(textToEncode, darkColor, lightColor);
        GetComponent<Renderer>().material.mainTexture = encodedTexture;
        // Set only here; regenerations in Update replace the texture but keep this sorting order.
        GetComponent<Renderer>().sortingOrder = 6;
    }

    void Update() {
        if (gerarQRCode)
        {
            gerarQRCode = false;
            Texture2D encodedTexture = QRGenerator.EncodeString(textToEncode, darkColor, lightColor);
            GetComponent<Renderer>().material.mainTexture = encodedTexture;
        }
    }
}
