using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Applies the inspector-set transparencia to the sprite alpha every frame, so animation can drive
/// the fade.
/// </summary>
public class BauBonusValor : MonoBehaviour {
    private SpriteRenderer spRend;
    public float transparencia;
	// Use this for initialization
	void Start () {
        spRend = transform.GetComponent<SpriteRenderer>();
	}
	
	// Update is called once per frame
	void Update () {
        // Color is a struct; the copy must be written back for the alpha change to take effect.
        Color aux = spRend.color;
        aux.a = transparencia;
        spRend.color = aux;
	}
}
