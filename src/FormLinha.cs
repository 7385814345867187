using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One of the twenty pay lines drawn over the reels. Principal writes its state every frame:
/// ativo marks the line as in play, linhaAtiva shows the line's drawing (on line selection and on a
/// win), and a win also sets valorPremioLinha and the side the prize arrow points from.
/// </summary>
public class FormLinha : MonoBehaviour {

	/// <summary>
	/// Where the winning run lies on the line: Centro for all five reels, Esquerdo for a run that
	/// starts on reel 1, Direito for a run that ends on reel 5.
	/// </summary>
	public enum seta {
		Centro,
		Esquerdo,
		Direito
	};

	public bool ativo;				//linha selecionada na aposta
	public bool linhaAtiva;			//linha desenhada (seleção ou acerto)
	public int valorPremioLinha;	//valor ganho nesta linha, 0 sem prêmio
	public seta SetaAcionada;		//lado da seta do prêmio

	public GameObject indicadorLinha;	//número da linha nas laterais, aceso quando ativo
	public GameObject desenhoLinha;		//traço da linha sobre os rodilhos
	public GameObject setaCentro;
	public GameObject setaEsquerda;
	public GameObject setaDireita;
	public Text txtValorPremio;			//valor ganho exibido junto da seta

	// Update is called once per frame
	void Update () {
		indicadorLinha.SetActive(ativo);
		desenhoLinha.SetActive(linhaAtiva);

		// The arrow and the prize show only while the line is drawn and has a prize, so clearing
		// linhaAtiva or zeroing valorPremioLinha hides them.
		bool exibePremio = linhaAtiva && valorPremioLinha > 0;

		setaCentro.SetActive(exibePremio && SetaAcionada == seta.Centro);
		setaEsquerda.SetActive(exibePremio && SetaAcionada == seta.Esquerdo);
		setaDireita.SetActive(exibePremio && SetaAcionada == seta.Direito);

		txtValorPremio.gameObject.SetActive(exibePremio);
		if (exibePremio) {
			txtValorPremio.text = valorPremioLinha.ToString();
		}
	}
}
