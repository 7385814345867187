using UnityEngine;

/// <summary>
/// One symbol cell of a reel strip. Rodilho (or Reel) writes the drawn symbol into it; the cell
/// shows simbolo through its SpriteRenderer, pulses while animarSimbolo is set (a winning symbol)
/// and is darkened while opaco is set (a symbol that did not win).
/// </summary>
public class SlotSimboloPosicao : MonoBehaviour {

	public int idRodilho;		//posição do símbolo na roda (id_roda)
	public int simboloId;		//id do símbolo (id_Simbolo)
	public Sprite simbolo;		//imagem do símbolo
	public bool animarSimbolo;	//símbolo que ganhou: anima
	public bool opaco;			//símbolo que não ganhou: escurece

	public SpriteRenderer imagemSimbolo;
	public float tempoPulso = 0.25f;	//meio período do pulso da animação
	public float escalaPulso = 1.15f;

	static readonly Color corNormal = Color.white;
	static readonly Color corOpaco = new Color(0.35f, 0.35f, 0.35f, 1f);

	Vector3 escalaOriginal;
	float tempPulso;
	bool pulsoAmpliado;

	void Awake () {
		if (imagemSimbolo == null) {
			imagemSimbolo = GetComponent<SpriteRenderer>();
		}
	}

	// Use this for initialization
	void Start () {
		escalaOriginal = transform.localScale;
	}

	// Update is called once per frame
	void Update () {
		if (imagemSimbolo != null) {
			imagemSimbolo.sprite = simbolo;
			imagemSimbolo.color = opaco ? corOpaco : corNormal;
		}

		// The pulse swaps between the original and the enlarged scale every tempoPulso seconds,
		// and the original scale is put back as soon as the animation is cleared.
		if (animarSimbolo) {
			tempPulso += Time.deltaTime;
			if (tempPulso >= tempoPulso) {
				tempPulso = 0f;
				pulsoAmpliado = !pulsoAmpliado;
				transform.localScale = pulsoAmpliado ? escalaOriginal * escalaPulso : escalaOriginal;
			}
		} else if (pulsoAmpliado || tempPulso != 0f) {
			tempPulso = 0f;
			pulsoAmpliado = false;
			transform.localScale = escalaOriginal;
		}
	}
}
