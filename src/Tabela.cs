/*
 * Steps through five instruction panels in order. Start marks this screen as current in
 * ManagerSlot, starts two looping title pulses and slides panel 1 in. Each T press advances one
 * step, but only while this screen is current, no panel is sliding and ManagerSlot reports no
 * transition. A step slides the previous panel off to -1116 and the next one to 0 over 1.5
 * seconds. emMovimentacaoTela blocks input until the incoming tween's completion callback clears
 * it. The press after panel 5 stops the title pulses, switches ManagerSlot to Principal and loads
 * the Slot scene.
 */
using UnityEngine;
using DG.Tweening;
using DG;

/// <summary>
/// Funcao: Controla a movimentacao das telas de instrucao
/// </summary>

public class Tabela : MonoBehaviour {

	public GameObject TituloHallowen;
	public GameObject TituloAjuda;
	public GameObject Fantasma;
	AsyncOperation async = null;

	//Declacao das Telas
	int Tela_atual;
	public GameObject Tela_1;
	public GameObject Tela_2;
	public GameObject Tela_3;
	public GameObject Tela_4;
	public GameObject Tela_5;

	/// <summary>
	/// Set true by each chama_tela_N and cleared only by the matching completion callback, so one T
	/// press cannot start a second slide mid-tween.
	/// </summary>
	public bool emMovimentacaoTela;


	//Funcao Chamada na primeira vez que o frame eh chamada
	void Start () {
		ManagerSlot.telaAtual = ManagerSlot.tipoTela.Tabela;
		
		// pingPong keeps this pulse running for as long as the screen is open; the name lets
		// chama_tela_principal stop it.
		iTween.ScaleTo(TituloHallowen, iTween.Hash(
			"x", (float)50,
			"y", (float)50,
			"islocal", true,
			"EaseType", "easeOutQuad",
			"onCompleteTarget", gameObject,
			"loopType", iTween.LoopType.pingPong,
			"speed", 3.3f,
			"reverse", true,
			"name", "AnimaTituloAcumulado"
		));
		
		iTween.ScaleTo(TituloAjuda, iTween.Hash(
			"x", (float)55,
			"y", (float)55,
			"islocal", true,
			"EaseType", "easeOutQuad",
			"onCompleteTarget", gameObject,
			"loopType", iTween.LoopType.pingPong,
			"speed", 3.3f,
			"reverse", true,
			"name", "AnimaTituloAjuda"
		));

		chama_tela_1 ();
		Tela_atual = 1;
	}

	//Funcao Chamada a cada frame
	void Update () {
		//Detecta se o jogador apertou o botao de acao 1 da maquina
		if(Input.GetKeyDown(KeyCode.T) && ManagerSlot.telaAtual == ManagerSlot.tipoTela.Tabela && !emMovimentacaoTela && !ManagerSlot.emTransicaoDeTela) {
			// Example: with Tela_atual at 3, a press sets it to 4 and slides panel 3 out and panel
			// 4 in.
			switch(Tela_atual){
				case 1:
					Tela_atual = 2;
					chama_tela_2 ();
				break;
				
				case 2:
					Tela_atual = 3;
					chama_tela_3 ();
				break;
				
				case 3:
					Tela_atual = 4;
					chama_tela_4 ();
				break;

				case 4:
					Tela_atual = 5;
					chama_tela_5 ();
				break;
				
				case 5:
					// No case handles 6, so any further press does nothing while the scene loads.
					Tela_atual = 6;
					chama_tela_principal ();
				break;
			}
		}
	}

	void chama_tela_1(){
		Fantasma.GetComponent<FantasmaAnima>().FantasmaNervoso = true;
		// The completion callback is what unlocks input again, about 1.5 seconds later.
		Tela_1.transform.DOLocalMoveX(0f, 1.5f, false).SetEase(Ease.OutQuad).OnComplete(terminouMovimentacaoEntradaTela_1);
		emMovimentacaoTela = true;
	}

	void terminouMovimentacaoEntradaTela_1(){
		emMovimentacaoTela = false;
	}

	void chama_tela_2(){
		Fantasma.GetComponent<FantasmaAnima>().FantasmaNervoso = true;
		// The outgoing tween has no callback, so only the incoming panel's tween decides when
		// input is accepted again.
		Tela_1.transform.DOLocalMoveX(-1116f, 1.5f, false).SetEase(Ease.OutQuad);
		Tela_2.transform.DOLocalMoveX(0f, 1.5f, false).SetEase(Ease.OutQuad).OnComplete(terminouMovimentacaoEntradaTela_2);
		emMovimentacaoTela = true;
	}
	
	void chama_tela_3(){
		Fantasma.GetComponent<FantasmaAnima>().FantasmaNervoso = true;
		Tela_2.transform.DOLocalMoveX(-1116f, 1.5f, false).SetEase(Ease.OutQuad);
		Tela_3.transform.DOLocalMoveX(0f, 1.5f, false).SetEase(Ease.OutQuad).OnComplete(terminouMovimentacaoEntradaTela_3);
		emMovimentacaoTela = true;
	}

	void chama_tela_4(){
		Fantasma.GetComponent<FantasmaAnima>().FantasmaNervoso = true;
		Tela_3.transform.DOLocalMoveX(-1116f, 1.5f, false).SetEase(Ease.OutQuad);
		Tela_4.transform.DOLocalMoveX(0f, 1.5f, false).SetEase(Ease.OutQuad).OnComplete(terminouMovimentacaoEntradaTela_4);
		emMovimentacaoTela = true;
	}

	void chama_tela_5(){
		Fantasma.GetComponent <FantasmaAnima> ().FantasmaNervoso = true;
		Tela_4.transform.DOLocalMoveX(-1116f, 1.5f, false).SetEase(Ease.OutQuad);
		Tela_5.transform.DOLocalMoveX(0f, 1.5f, false).SetEase(Ease.OutQuad).OnComplete(terminouMovimentacaoEntradaTela_5);
		emMovimentacaoTela = true;
	}
	
	void terminouMovimentacaoEntradaTela_2(){
		emMovimentacaoTela = false;
	}

	void terminouMovimentacaoEntradaTela_3(){
		emMovimentacaoTela = false;
	}

	void terminouMovimentacaoEntradaTela_4(){
		emMovimentacaoTela = false;
	}

	void terminouMovimentacaoEntradaTela_5(){
		emMovimentacaoTela = false;
	}

	void chama_tela_principal(){
		iTween.StopByName("AnimaTituloAcumulado");
		iTween.StopByName("AnimaTituloAjuda");
		iTween.StopByName("terminouMovimentacaoEntradaTela_1");
		iTween.StopByName("terminouMovimentacaoEntradaTela_2");
		iTween.StopByName("terminouMovimentacaoEntradaTela_3");
		iTween.StopByName("terminouMovimentacaoEntradaTela_4");
		iTween.StopByName("terminouMovimentacaoEntradaTela_5");

		// Changing telaAtual makes the screen check in Update fail, which stops any further T
		// handling on this screen.
		ManagerSlot.telaAtual = ManagerSlot.tipoTela.Principal;
		GameEnvironment.Instance.SceneManager.TransitionPrefab = "Transitions/SMTilesTransition";
		GameEnvironment.Instance.SceneManager.LoadLevel("Slot");
	}
}
