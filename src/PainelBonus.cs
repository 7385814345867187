using System.Collections;
using UnityEngine;

/// <summary>
/// Panel that plays the bonus animation. Setting AnimarBonus starts it; at its end AnimarBonus is
/// cleared and FimAnimacaoBonus is set, which is what Principal.VerificaAcertoBonus waits for
/// before the bonus scene is loaded. The animation lasts TempoExecucao seconds.
/// </summary>
public class PainelBonus : MonoBehaviour {

	public bool AnimarBonus;		//pedido de animação do painel
	public bool FimAnimacaoBonus;	//marcado quando a animação termina
	public float TempoExecucao = 2f;

	bool animando;

	// Update is called once per frame
	void Update () {
		// A request made while the animation runs is absorbed by it, so repeated sets of
		// AnimarBonus start only one animation.
		if (AnimarBonus && !animando) {
			StartCoroutine(Animar());
		}
	}

	IEnumerator Animar () {
		animando = true;
		FimAnimacaoBonus = false;
		yield return new WaitForSeconds(TempoExecucao);
		AnimarBonus = false;
		FimAnimacaoBonus = true;
		animando = false;
	}

	void OnDisable () {
		// Hiding the panel stops the coroutine, so the next request must be able to start again.
		animando = false;
	}
}
