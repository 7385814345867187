using UnityEngine;

/// <summary>
/// The ghost of the help scene ("Tabela"). Tabela sets FantasmaNervoso on every page change; the
/// ghost then shakes for tempoNervoso seconds and clears the flag itself, so the next page change
/// starts it again.
/// </summary>
public class FantasmaAnima : MonoBehaviour {

	public bool FantasmaNervoso;		//pedido da animação nervosa
	public float tempoNervoso = 1.5f;	//mesma duração da troca de tela
	public float amplitudeTremor = 0.05f;

	Vector3 posicaoOriginal;
	float tempNervoso;
	bool tremendo;

	// Update is called once per frame
	void Update () {
		if (!FantasmaNervoso) {
			return;
		}

		if (!tremendo) {
			tremendo = true;
			tempNervoso = 0f;
			posicaoOriginal = transform.localPosition;
		}

		tempNervoso += Time.deltaTime;
		if (tempNervoso >= tempoNervoso) {
			// The ghost goes back where it was and the request is consumed.
			transform.localPosition = posicaoOriginal;
			tremendo = false;
			FantasmaNervoso = false;
		} else {
			// Alternates left and right of its place each frame.
			float deslocamento = (Time.frameCount % 2 == 0) ? amplitudeTremor : -amplitudeTremor;
			transform.localPosition = posicaoOriginal + new Vector3(deslocamento, 0f, 0f);
		}
	}
}
