using UnityEngine;

public class AnimacaoAcumulado : MonoBehaviour {
	
	public bool animandoAcumulado = false;
	public bool animar = false;

	public Animator animacaoObjeto;

	// Update is called once per frame
	void Update () {
		// Copied every frame, so the animator always follows animar.
		animacaoObjeto.SetBool ("anima", animar);
	}
}
