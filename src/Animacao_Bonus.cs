/*
 * Plays a bonus animation for TempoExecucao seconds whenever objetoAtual is active, then raises
 * animacaoBonusEndEvent and deactivates its own GameObject.
 */
using UnityEngine;
using DG.Tweening;

public class Animacao_Bonus : MonoBehaviour {
	public float TempoExecucao;
	public delegate void FimAnimacaoBonus();
	public event FimAnimacaoBonus animacaoBonusEndEvent;

	private void finalanimacaoBonus() {
		DisableLogging.Logger.Log ("final Bonus");
	}

	public float timeTemp;
	public bool anima;
	public GameObject objetoAtual;

	// Use this for initialization
	void Start () {
		// This subscription keeps the event non-null when Update raises it without a check.
		animacaoBonusEndEvent += finalanimacaoBonus;
		timeTemp = 0;
	}
	
	// Update is called once per frame
	void Update () {
	
		if (objetoAtual.activeSelf) {
			if (timeTemp == 0f) {
				anima = true;
			}
			timeTemp += Time.deltaTime;

			if (timeTemp >= TempoExecucao) {
				animacaoBonusEndEvent ();
				anima = false;
				timeTemp = 0;
				gameObject.SetActive (false);
			}
		}
	}
		
}
