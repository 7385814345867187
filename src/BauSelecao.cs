/*
 * Shows a chest's state from two public flags, selecionado and ativado, that other code sets.
 * Update checks them each frame to choose a particle effect, and when both are true it reveals
 * Valor in txtValor and sets the Abre animation.
 */
using UnityEngine;
using UnityEngine.UI;


public class BauSelecao : MonoBehaviour {
    public GameObject efeitoSelecionado;
    public GameObject efeitoAtivado;
    public int Valor;
    public Text txtValor;
    public float timeOpacidadetextoValor;
    public float timelapseOpacidadeValor;
    public Animator animacaoBauPlayer;
    public bool selecionado, ativado;

    /// <summary>
    /// Fades the value text in over one second, but only once the chest is activated.
    /// </summary>
    void selecionaValor() {
        if (ativado){
            txtValor.text = Valor.ToString();
            txtValor.CrossFadeAlpha(1, 1, false);
        }   
    }
	// Use this for initialization
	void Start () {
        animacaoBauPlayer.SetBool("Abre", false);
        txtValor.CrossFadeColor(Color.white, 1, true, true);
        // A zero-length fade hides the text at once, so it stays invisible until selecionaValor
        // fades it in.
        txtValor.CrossFadeAlpha(0, 0, false);
	}
	
	// Update is called once per frame
	void Update () {
        if (selecionado == false && ativado == false) {
            ativado = false;
            efeitoSelecionado.GetComponent<ParticleSystem>().Stop();
            efeitoAtivado.GetComponent<ParticleSystem>().Stop();
        }
        if (selecionado == true && ativado == false) {
            ativado = false;
            // The isStopped check keeps Update from restarting the effect every frame.
            if (efeitoSelecionado.GetComponent<ParticleSystem>().isStopped){
                efeitoSelecionado.GetComponent<ParticleSystem>().Play();
            }
            efeitoAtivado.GetComponent<ParticleSystem>().Stop();
        }
        if (ativado == true && selecionado == true) {
            selecionaValor();
            animacaoBauPlayer.SetBool("Abre", true);
            // Clearing selecionado makes this branch run once. Afterwards, ativado true with
            // selecionado false matches none of the three branches, so the opened state is left as
            // it is.
            selecionado = false;
            efeitoSelecionado.GetComponent<ParticleSystem>().Stop();
            if (efeitoAtivado.GetComponent<ParticleSystem>().isStopped) {
                efeitoAtivado.GetComponent<ParticleSystem>().Play();
            }
        }
    }
}
