using UnityEngine;

/// <summary>
/// Marks the end of a penguin's opening animation in "bonus_3". PinguimSelecao sets the "ABRE"
/// parameter of the penguin's Animator when the player opens it; terminou is set tempoAnimacao
/// seconds later and stays set. Bonus_3 waits on it before lighting the winners, and PinguimSelecao
/// shows the prize value once it is set.
/// </summary>
public class FlagTerminouAnimacaoPinguinBonus : MonoBehaviour {

	public bool terminou;				//animação de abertura terminou
	public Animator animacaoPinguin;	//Animator do pinguim (PinguimSelecao.animacaoPinguinPlayer)
	public float tempoAnimacao = 1f;	//duração da animação de abertura

	float tempAnimacao;

	void OnEnable () {
		// Turning the object off and on restarts the animation, so it has not finished yet.
		terminou = false;
		tempAnimacao = 0f;
	}

	// Update is called once per frame
	void Update () {
		if (terminou || animacaoPinguin == null || !animacaoPinguin.GetBool("ABRE")) {
			return;
		}

		tempAnimacao += Time.deltaTime;
		if (tempAnimacao >= tempoAnimacao) {
			terminou = true;
		}
	}
}
