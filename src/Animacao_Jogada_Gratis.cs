/*
 * Runs a free-play animation for TempoExecucao seconds while objetoAtual is active, then raises
 * animacaoJogadaGratisEndEvent, clears anima, resets the timer and deactivates its own GameObject.
 */
using UnityEngine;
using DG.Tweening;

public class Animacao_Jogada_Gratis : MonoBehaviour {
    public float TempoExecucao;
    public delegate void FimAnimacaoJogadaGratis();
    public event FimAnimacaoJogadaGratis animacaoJogadaGratisEndEvent;

    private void finalanimacaoJogadaGratis() {
        DisableLogging.Logger.Log ("final jogada gratis");
    }

    public float timeTemp;
    public bool anima;
    public GameObject objetoAtual;
	void Start () {
		animacaoJogadaGratisEndEvent += finalanimacaoJogadaGratis;
		timeTemp = 0;
	}

    void Update () {
	
		if (objetoAtual.activeSelf) {
			// A zero timer marks the first active frame, so anima is set at the start of each run.
			if (timeTemp == 0f) {
				anima = true;
			}
			timeTemp += Time.deltaTime;

			if (timeTemp >= TempoExecucao) {
				animacaoJogadaGratisEndEvent ();
				anima = false;
				timeTemp = 0;
				gameObject.SetActive (false);
			}
		}
	}
}
