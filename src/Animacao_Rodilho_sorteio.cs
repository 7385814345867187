/*
 * Fakes a spinning reel by scrolling the texture of this object's material while the three symbol
 * objects are hidden. Setting iniciaRodilho starts a spin. The spin ends after RodilhoAnimacaoTemp
 * seconds or as soon as paraRodilho is set. Then the symbols return and fimSorteio reports
 * idRodilho.
 */
using UnityEngine;

public class Animacao_Rodilho_sorteio : MonoBehaviour {
	
	Material currentMaterial;

	public float velocidadeMovimentoRodilho;
    
	float offset;

	public AudioSource AudioRodilho;
	public AudioClip somGirar;
	public AudioClip somParar;

	public bool iniciaRodilho = false;
	public bool paraRodilho = false;
	public bool emAndamentoRodilho = false;

	public int idRodilho;

	public GameObject simbolo_1;
	public GameObject simbolo_2;
	public GameObject simbolo_3;

	public float RodilhoAnimacaoTemp;
	float timeTemp = 0f;

	public delegate void FimSorteio(int rodilho);
	public event FimSorteio fimSorteio;


	private void finalDoSorteio(int rodilho){
		DisableLogging.Logger.Log ("rodilho "+ rodilho);
	}

	void Start () {
		fimSorteio += finalDoSorteio;
		currentMaterial = GetComponent<Renderer>().material;
		this.GetComponent<MeshRenderer> ().enabled = false;
	}

	void Update () {

		if (iniciaRodilho) {
			if (!emAndamentoRodilho && !paraRodilho) {
				simbolo_1.SetActive (false);
				simbolo_2.SetActive (false);
				simbolo_3.SetActive (false);
				this.GetComponent<MeshRenderer> ().enabled = true;
				timeTemp = 0;
				emAndamentoRodilho = true;
				paraRodilho = false;
			} 
		}

		// The timer keeps its value after a spin ends, so this branch runs on every idle frame;
		// the emAndamentoRodilho guard limits fimSorteio to one call per spin.
		if (timeTemp >= RodilhoAnimacaoTemp || paraRodilho) {
			paraRodilho = false;
			simbolo_1.SetActive (true);
			simbolo_2.SetActive (true);
			simbolo_3.SetActive (true);
			if (emAndamentoRodilho) {
				fimSorteio (idRodilho);
			}
			emAndamentoRodilho = false;
			this.GetComponent<MeshRenderer> ().enabled = false;

		}else {
			timeTemp += Time.deltaTime;
			offset += (velocidadeMovimentoRodilho * Time.deltaTime);
			currentMaterial.SetTextureOffset ("_MainTex", new Vector2 (0, offset));
		}

		// Cleared every frame, so iniciaRodilho works as a one-frame trigger.
		iniciaRodilho = false;
	}

}
