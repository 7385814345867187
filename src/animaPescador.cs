/*
 * Loops a fisherman scene forever, alternating a missed catch with a successful one. Each cycle
 * waits 4 seconds and moves pesca to local x -0.547 in 1.5 seconds with pescador state 1. It then
 * plays the fishing state, 2 for a miss or 4 for a hit, for 2 seconds, and moves back to x -1.54
 * with state 3 or 5. A miss's walk-out hands off to the hit path, and a hit's walk-out hands back
 * to the miss path.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using DG.Tweening;

public class animaPescador : MonoBehaviour {
	
	public Animator pescador;
	public Animator peixe;
	public GameObject pesca;
	
	// Use this for initialization
	void Start () {
		
		pescadorErraAndaLago ();
		
	}
	
	void pescadorErraAndaLago() {
		StartCoroutine(andaLago(4F));
	}
	
	void pescadorErraAndaSaida(){
		
		pescador.SetInteger("pescador",3);
		// peixe is left true only on this exit; the hit exit sets it false.
		peixe.SetBool("peixe",true);
		
		pesca.transform.DOLocalMoveX(-1.54f,1.5f).SetEase(Ease.Linear).OnComplete(this.pescadorAcertaAndaLago);
		
	}
	
	void pescadorAcertaAndaSaida() {
		
		pescador.SetInteger("pescador",5);
		peixe.SetBool("peixe",false);
		
		pesca.transform.DOLocalMoveX(-1.54f,1.5f).SetEase(Ease.Linear).OnComplete(this.pescadorErraAndaLago);
		
	}
	
	void pescadorAcertaAndaLago() {
		StartCoroutine(andaLagoAcerta(4F));
	}
	
	void terminouPescadorErraAndaLago() {
		
		pescador.SetInteger("pescador",2);
		peixe.SetBool("peixe", false);
		StartCoroutine (pescadorPescaErra (2F));
		
	}
	
	void terminouPescadorAcertaAndaLago() {
		
		pescador.SetInteger("pescador",4);
		peixe.SetBool("peixe", false);
		StartCoroutine (pescadorPescaAcerta (2F));
		
	}
	
	
	// Update is called once per frame
	void Update () {
		
	}
	
	IEnumerator pescadorPescaErra(float duration) {
		yield return new WaitForSeconds(duration);
		pescadorErraAndaSaida();
	}
	
	/// <summary>
	/// andaLago and andaLagoAcerta differ only in their completion callback, which chooses the miss
	/// or the hit fishing state.
	/// </summary>
	IEnumerator andaLago(float duration) {
		yield return new WaitForSeconds(duration);
		pescador.SetInteger("pescador",1);
		peixe.SetBool("peixe", true);
		
		pesca.transform.DOLocalMoveX(-0.547f,1.5f).SetEase(Ease.Linear).OnComplete(this.terminouPescadorErraAndaLago);
		
	}
	
	IEnumerator pescadorPescaAcerta(float duration) {
		yield return new WaitForSeconds(duration);
		pescadorAcertaAndaSaida();
	}
	
	IEnumerator andaLagoAcerta(float duration) {
		yield return new WaitForSeconds(duration);
		pescador.SetInteger("pescador",1);
		peixe.SetBool("peixe", true);
		
		pesca.transform.DOLocalMoveX(-0.547f,1.5f).SetEase(Ease.Linear).OnComplete(this.terminouPescadorAcertaAndaLago);
		
	}
}
