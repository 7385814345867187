using UnityEngine;

public class UrsoTrampolim : MonoBehaviour {
	
	public bool terminouPulo = false;
	
	public Animator urso;
	public bool pula = false;

	public bool tocou_som_trampolim = false;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		urso.SetBool ("pula", pula);

		// The latch plays the jump sound once per jump. It resets only after pula returns to
		// false.
		if (pula && tocou_som_trampolim == false) {
			tocou_som_trampolim = true;
			Audio.som_SE_salto_urso();
		}

		if (pula == false && tocou_som_trampolim == true) {
			tocou_som_trampolim = false;
		}
	}
}
