/*
 * Each frame, advances a blink timer and picks which message sprite to show, and whether to show
 * the value text, from Mensagem. Only InsiraCreditos blinks: the sprite object toggles each time
 * the timer reaches timeBlink. Every other type forces the sprite visible.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextoInformativo : MonoBehaviour {

	public float parametroTempoBlink;
	public float timeBlink;
	public float tempTimeBlink = 0.0f;
	/// <summary>
	/// Indexed by the TipoMensagem ordinal (InsiraCreditos 0 through Bonus 5), so it needs six
	/// sprites.
	/// </summary>
	public Sprite[] mensagens;
	public SpriteRenderer atual;
	public string valor;
	public Text TextoValor;
	public TipoMensagem Mensagem = TipoMensagem.InsiraCreditos;

	public enum TipoMensagem{
		InsiraCreditos,
		JogueDe1a400Creditos,
		BoaSorte,
		GanhoTotal,
		Ganho,
		Bonus
	}

	// Update is called once per frame
	void Update () {
		// Example: parametroTempoBlink 2 and timeBlink 1 toggle about every 0.5 s. The timer keeps
		// growing under other message types, so a return to InsiraCreditos may toggle on its first
		// frame.
		tempTimeBlink += Time.deltaTime * parametroTempoBlink;

		if (Mensagem == TipoMensagem.InsiraCreditos && tempTimeBlink >= timeBlink) {
			if(atual.gameObject.activeInHierarchy){
				atual.gameObject.SetActive(false);
			}else {
				atual.gameObject.SetActive(true);
			}
			tempTimeBlink = 0.0f;
		}

		switch(Mensagem){
			case TipoMensagem.InsiraCreditos: 
				// atual is not reactivated here, so the blink toggle above stays in effect for
				// this message.
				TextoValor.gameObject.SetActive(false);
				atual.sprite = mensagens[0];
			break;
			case TipoMensagem.JogueDe1a400Creditos: 
				atual.gameObject.SetActive(true);
				TextoValor.gameObject.SetActive(false);
				atual.sprite = mensagens[1];
			break;
			case TipoMensagem.BoaSorte: 
				atual.gameObject.SetActive(true);
				TextoValor.gameObject.SetActive(false);
				atual.sprite = mensagens[2];
			break;

			case TipoMensagem.Ganho: 
				atual.gameObject.SetActive(true);
				TextoValor.gameObject.SetActive(true);
				TextoValor.text = valor.ToString();
				atual.sprite = mensagens[4];
			break;

			case TipoMensagem.GanhoTotal: 
				atual.gameObject.SetActive(true);
				TextoValor.gameObject.SetActive(true);
				TextoValor.text = valor.ToString();
				atual.sprite = mensagens[3];
			break;

			case TipoMensagem.Bonus: 
				atual.gameObject.SetActive(true);
				TextoValor.gameObject.SetActive(false);
				// The text is updated but stays hidden for Bonus.
				TextoValor.text = valor.ToString();
				atual.sprite = mensagens[5];
			break;
		}
	}
}
