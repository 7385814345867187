using UnityEngine;
using DG.Tweening;

public class Animacao_Caixao : MonoBehaviour {
	
	Animator animacaoPlayer;
	public bool AbreCaixao;

	// Use this for initialization
	void Start () {
		animacaoPlayer = GetComponent<Animator> ();
	}
	
	// Update is called once per frame
	void Update () {
		// One-shot flag. Abre is sent as true and never set back to false here.
		if (AbreCaixao) {
			animacaoPlayer.SetBool ("Abre", AbreCaixao);
			AbreCaixao = false;
		}
	}
}
