using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;
using DigitsNativeShareSpace;
using System.Collections.Generic;
using TMPro;
using System.Xml.Serialization;
using DigitsPremiumAssetNamespace;

public partial class Principal : MonoBehaviour { 

	/// <summary>
	/// id_linha is passed on to anima_linha_selecionada. imagem_sorteada_id_1 to _5 are the ids on
	/// reels 1 to 5 along this line, and wild-aware prizes treat id 0 as a wild. roda_r_p is true
	/// when the line crosses position p of reel r. tempo_Execucao is how many seconds a win stays
	/// displayed before the busy flag is released.
	/// </summary>
	private IEnumerator verificaAcertoPremio_linha_14(int id_linha, int imagem_sorteada_id_1, int imagem_sorteada_id_2, int imagem_sorteada_id_3, int imagem_sorteada_id_4, int imagem_sorteada_id_5, bool roda_1_1, bool roda_1_2, bool roda_1_3, bool roda_2_1, bool roda_2_2, bool roda_2_3, bool roda_3_1, bool roda_3_2, bool roda_3_3, bool roda_4_1, bool roda_4_2, bool roda_4_3, bool roda_5_1, bool roda_5_2, bool roda_5_3, float tempo_Execucao){
		// The flag is raised before the wait loop, so it is already true while this coroutine is
		// still waiting on the earlier lines. Each exit the method reaches below sets it back to
		// false.
		processandoCourotineLinha_14 = true;

		while (processandoCourotineLinha_1 == true || processandoCourotineLinha_2 == true || processandoCourotineLinha_3 == true || processandoCourotineLinha_4 == true || processandoCourotineLinha_5 == true || processandoCourotineLinha_6 == true || processandoCourotineLinha_7 == true || processandoCourotineLinha_8 == true || processandoCourotineLinha_9 == true || processandoCourotineLinha_10 == true || processandoCourotineLinha_11 == true || processandoCourotineLinha_12 == true || processandoCourotineLinha_13 == true) {
			// WaitForSeconds resumes on a frame after the delay has passed, so this 0.001 s pause
			// works out to about one check per frame.
			yield return new WaitForSeconds (0.001f);
		}

		// Prizes are tried in the order of lista_Premio_Normal, and the first match ends the
		// coroutine. List order therefore decides which prize pays when several could, and this
		// line pays at most one prize per call. An empty list falls straight through to the final
		// flag reset.
		foreach (Premio s in ManagerSlot.lista_Premio_Normal) {

			// aceita_wild chooses between wild-aware matching, where id 0 stands in for the prize
			// symbol, and exact matching in the else branch.
			if (s.aceita_wild) {
				// total_simbolos chooses the window size. Any value other than 5, 4 or 3 matches
				// no case, so that prize is skipped without effect.
				switch (s.total_simbolos) {
				// A five-symbol prize has a single window covering every reel, so no left or right
				// variant is tried.
				case 5:

					// Every reel must show the prize symbol or a wild (0), and the inner check
					// then requires at least one real prize symbol, so five wilds never pay
					// through this prize. Example with id_simbolo 7: 0,7,0,7,7 passes both checks.
					// 0,0,0,0,0 passes the first, fails the second, and the break moves on to the
					// next prize.
					if ((imagem_sorteada_id_1 == s.id_simbolo || imagem_sorteada_id_1 == 0) && 
					   	(imagem_sorteada_id_2 == s.id_simbolo || imagem_sorteada_id_2 == 0) && 
						(imagem_sorteada_id_3 == s.id_simbolo || imagem_sorteada_id_3 == 0) &&
						(imagem_sorteada_id_4 == s.id_simbolo || imagem_sorteada_id_4 == 0) &&
						(imagem_sorteada_id_5 == s.id_simbolo || imagem_sorteada_id_5 == 0)) {
							//acertou
							if(imagem_sorteada_id_1 == s.id_simbolo || imagem_sorteada_id_2 == s.id_simbolo || imagem_sorteada_id_3 == s.id_simbolo || imagem_sorteada_id_4 == s.id_simbolo || imagem_sorteada_id_5 == s.id_simbolo){
								//acertooooooooo!
								limpaselecaolinhasSalvandoValor ();
								// The payout is valor_premio × linha_aposta ×
								// jogada_gratis_multiplicador_atual. With 10, 2 and 1 that gives
								// 20. The full five-reel match passes the Centro arrow, left
								// windows pass Esquerdo and right windows pass Direito.
								anima_linha_selecionada(id_linha, s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Centro);

								// Each flag sets animation only for a position the line crosses. A
								// five-reel win spans every reel, so all fifteen flags are
								// consulted here.
								if(roda_1_1){
									Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
								}
								if(roda_1_2){
									Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
								}
								if(roda_1_3){
									Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
								}
								if(roda_2_1){
									Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
								}
								if(roda_2_2){
									Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
								}
								if(roda_2_3){
									Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
								}
								if(roda_3_1){
									Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
								}
								if(roda_3_2){
									Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
								}
								if(roda_3_3){
									Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
								}
								if(roda_4_1){
									Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
								}
								if(roda_4_2){
									Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
								}
								if(roda_4_3){
									Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
								}
								if(roda_5_1){
									Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
								}
								if(roda_5_2){
									Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
								}
								if(roda_5_3){
									Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
								}

								// This runs after the animarSimbolo flags for this win have been
								// set, so it is reached with the complete set of flagged
								// positions.
								opacoOsQueNaoAcertaram();

								// The message type is set before its value, matching the order
								// used in every win branch below.
								textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
								// During free spins the text shows the base win, the multiplier
								// and the product. With valor_premio 10, linha_aposta 2 and
								// multiplier 3 it reads "20 x 3 = 60". The trailing ToString on
								// the finished string returns the same text.
								if (ManagerSlot.GanhouPremioJogadaGratis) {
									textoInformativo.valor = ((s.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString()).ToString ();
								} else {
									// Outside free spins only the product is shown, but
									// jogada_gratis_multiplicador_atual is still part of it.
									textoInformativo.valor = (s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString ();
								}

								// The win stays displayed for tempo_Execucao seconds with the busy
								// flag still true, so anything polling
								// processandoCourotineLinha_14 is held for the whole display time.
								yield return new WaitForSeconds (tempo_Execucao);

								processandoCourotineLinha_14 = false;

								// The flag is cleared only after the wait. yield break then ends
								// the prize loop, so no second prize is shown for this line.
								yield break;
							}
						}

					// This is reached when the five-reel test fails or the line held only wilds.
					// The foreach then moves on to the next prize.
					break;
				// Four-symbol prizes are tried on reels 1–4 first and then on reels 2–5. The right
				// window is reached only if the left one did not pay.
				case 4:
					// Left window, reels 1–4, with reel 5 ignored. Example with id_simbolo 5:
					// 5,0,5,5,9 matches here and pays with the Esquerdo arrow.
					if ((imagem_sorteada_id_1 == s.id_simbolo || imagem_sorteada_id_1 == 0) && 
						(imagem_sorteada_id_2 == s.id_simbolo || imagem_sorteada_id_2 == 0) && 
						(imagem_sorteada_id_3 == s.id_simbolo || imagem_sorteada_id_3 == 0) &&
						(imagem_sorteada_id_4 == s.id_simbolo || imagem_sorteada_id_4 == 0)) {
							//acertou
							if(imagem_sorteada_id_1 == s.id_simbolo || imagem_sorteada_id_2 == s.id_simbolo || imagem_sorteada_id_3 == s.id_simbolo || imagem_sorteada_id_4 == s.id_simbolo){
								//acertold
								limpaselecaolinhasSalvandoValor ();
								anima_linha_selecionada(id_linha, s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);

								// Only reels 1–4 are flagged for animation, so reel 5 stays still
								// even if the line crosses it.
								if(roda_1_1){
									Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
								}
								if(roda_1_2){
									Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
								}
								if(roda_1_3){
									Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
								}
								if(roda_2_1){
									Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
								}
								if(roda_2_2){
									Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
								}
								if(roda_2_3){
									Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
								}
								if(roda_3_1){
									Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
								}
								if(roda_3_2){
									Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
								}
								if(roda_3_3){
									Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
								}
								if(roda_4_1){
									Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
								}
								if(roda_4_2){
									Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
								}
								if(roda_4_3){
									Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
								}

								// As in the five-reel branch, this is called once the window's
								// positions are flagged.
								opacoOsQueNaoAcertaram();

								textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
								if (ManagerSlot.GanhouPremioJogadaGratis) {
									textoInformativo.valor = ((s.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString()).ToString ();
								} else {
									textoInformativo.valor = (s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString ();
								}

								// The display wait and the flag reset follow the same order as the
								// five-reel win, for the same reason.
								yield return new WaitForSeconds (tempo_Execucao);

								processandoCourotineLinha_14 = false;

								yield break;
							}
					}
					// The right window, reels 2–5, is tried when the left window failed either
					// test. Example with id_simbolo 5: 0,0,0,0,5 fails the left window because
					// reels 1–4 are all wild. It then passes here because reel 5 holds the real
					// symbol.
					if ((imagem_sorteada_id_2 == s.id_simbolo || imagem_sorteada_id_2 == 0) && 
						(imagem_sorteada_id_3 == s.id_simbolo || imagem_sorteada_id_3 == 0) && 
						(imagem_sorteada_id_4 == s.id_simbolo || imagem_sorteada_id_4 == 0) &&
						(imagem_sorteada_id_5 == s.id_simbolo || imagem_sorteada_id_5 == 0)) {
							// This test also requires at least one real prize symbol on reels 2–5,
							// so 9,0,0,0,0 still pays nothing here.
							if(imagem_sorteada_id_2 == s.id_simbolo || imagem_sorteada_id_3 == s.id_simbolo || imagem_sorteada_id_4 == s.id_simbolo || imagem_sorteada_id_5 == s.id_simbolo){
								limpaselecaolinhasSalvandoValor ();
								// The Direito arrow marks a win counted from the right side.
								anima_linha_selecionada(id_linha, s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);

								// Reel 1 lies outside this window, so its three flags are not
								// read.
								if(roda_2_1){
									Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
								}
								if(roda_2_2){
									Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
								}
								if(roda_2_3){
									Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
								}
								if(roda_3_1){
									Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
								}
								if(roda_3_2){
									Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
								}
								if(roda_3_3){
									Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
								}
								if(roda_4_1){
									Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
								}
								if(roda_4_2){
									Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
								}
								if(roda_4_3){
									Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
								}
								if(roda_5_1){
									Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
								}
								if(roda_5_2){
									Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
								}
								if(roda_5_3){
									Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
								}

								opacoOsQueNaoAcertaram();

								textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
								if (ManagerSlot.GanhouPremioJogadaGratis) {
									textoInformativo.valor = ((s.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString()).ToString ();
								} else {
									textoInformativo.valor = (s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString ();
								}

								// The wait keeps the busy flag true while this right-window win is
								// shown.
								yield return new WaitForSeconds (tempo_Execucao);

								processandoCourotineLinha_14 = false;

								yield break;
							}
					}
				
					// Neither four-reel window paid, so the loop continues with the next prize.
					break;
				// Three-symbol prizes use reels 1–3, then reels 3–5. The two windows share reel 3,
				// and reels 2–4 on their own are never tested.
				case 3:
					// Example with id_simbolo 4: 4,4,0,2,8 matches here on reels 1–3. 8,2,0,4,4
					// fails here and matches on reels 3–5 below.
					if ((imagem_sorteada_id_1 == s.id_simbolo || imagem_sorteada_id_1 == 0) && 
						(imagem_sorteada_id_2 == s.id_simbolo || imagem_sorteada_id_2 == 0) && 
						(imagem_sorteada_id_3 == s.id_simbolo || imagem_sorteada_id_3 == 0)) {
						//acertou
							if(imagem_sorteada_id_1 == s.id_simbolo || imagem_sorteada_id_2 == s.id_simbolo || imagem_sorteada_id_3 == s.id_simbolo){
								//acertocooo
								limpaselecaolinhasSalvandoValor ();
								// A left three-reel win also passes the Esquerdo arrow, like the
								// left four-reel window.
								anima_linha_selecionada(id_linha, s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);

								// Only reels 1–3 are flagged for animation, and reels 4 and 5 keep
								// their current state.
								if(roda_1_1){
									Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
								}
								if(roda_1_2){
									Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
								}
								if(roda_1_3){
									Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
								}
								if(roda_2_1){
									Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
								}
								if(roda_2_2){
									Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
								}
								if(roda_2_3){
									Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
								}
								if(roda_3_1){
									Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
								}
								if(roda_3_2){
									Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
								}
								if(roda_3_3){
									Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
								}

								opacoOsQueNaoAcertaram();

								textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
								if (ManagerSlot.GanhouPremioJogadaGratis) {
									textoInformativo.valor = ((s.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString()).ToString ();
								} else {
									textoInformativo.valor = (s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString ();
								}

								// The display wait and flag reset mirror the other win branches.
								yield return new WaitForSeconds (tempo_Execucao);

								processandoCourotineLinha_14 = false;

								yield break;
							}
					}
						
					// Right three-reel window. An all-wild line fails this window's inner test as
					// well, so 0,0,0,0,0 gets nothing from any wild-aware prize.
					if ((imagem_sorteada_id_3 == s.id_simbolo || imagem_sorteada_id_3 == 0) && 
						(imagem_sorteada_id_4 == s.id_simbolo || imagem_sorteada_id_4 == 0) && 
						(imagem_sorteada_id_5 == s.id_simbolo || imagem_sorteada_id_5 == 0)) {
						//acertou
						if(imagem_sorteada_id_3 == s.id_simbolo || imagem_sorteada_id_4 == s.id_simbolo || imagem_sorteada_id_5 == s.id_simbolo){
							//acertouone
							limpaselecaolinhasSalvandoValor ();
							// The Direito arrow is used for the reels 3–5 window.
							anima_linha_selecionada(id_linha, s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);

							// Reels 1 and 2 lie outside the window, so their flags are ignored.
							if(roda_3_1){
								Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
							}
							if(roda_3_2){
								Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
							}
							if(roda_3_3){
								Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
							}
							if(roda_4_1){
								Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
							}
							if(roda_4_2){
								Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
							}
							if(roda_4_3){
								Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
							}
							if(roda_5_1){
								Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
							}
							if(roda_5_2){
								Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
							}
							if(roda_5_3){
								Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
							}
							opacoOsQueNaoAcertaram();

							textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
							if (ManagerSlot.GanhouPremioJogadaGratis) {
								textoInformativo.valor = ((s.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString()).ToString ();
							} else {
								textoInformativo.valor = (s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString ();
							}

							yield return new WaitForSeconds (tempo_Execucao);

							processandoCourotineLinha_14 = false;

							yield break;
						}

					}

					// Neither three-reel window paid, so the loop continues with the next prize.
					break;
				}
			}else{

				// Exact matching gives id 0 no special meaning. It equals only a prize whose own
				// id_simbolo is 0.
				switch (s.total_simbolos) {
				case 5:
					if (imagem_sorteada_id_1 == s.id_simbolo && 
						imagem_sorteada_id_2 == s.id_simbolo && 
						imagem_sorteada_id_3 == s.id_simbolo &&
						imagem_sorteada_id_4 == s.id_simbolo &&
						imagem_sorteada_id_5 == s.id_simbolo) {
						//acertou!
						limpaselecaolinhasSalvandoValor ();
						// This computes the same payout as the wild branch and passes the Centro
						// arrow for the full line.
						anima_linha_selecionada(id_linha, s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Centro);

						if(roda_1_1){
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if(roda_1_2){
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if(roda_1_3){
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						if(roda_2_1){
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if(roda_2_2){
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if(roda_2_3){
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						if(roda_3_1){
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if(roda_3_2){
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if(roda_3_3){
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						if(roda_4_1){
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if(roda_4_2){
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if(roda_4_3){
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						if(roda_5_1){
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if(roda_5_2){
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if(roda_5_3){
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						// This is called once every position of the line has been flagged.
						opacoOsQueNaoAcertaram();

						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
						if (ManagerSlot.GanhouPremioJogadaGratis) {
							textoInformativo.valor = ((s.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString()).ToString ();
						} else {
							textoInformativo.valor = (s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString ();
						}

						// After the display time the flag is released, and yield break stops the
						// search over further prizes.
						yield return new WaitForSeconds (tempo_Execucao);

						processandoCourotineLinha_14 = false;

						yield break;
					}

					break;
				case 4:

					// The reel 1–4 window is tried before reel 2–5, as in the wild branch. A line matching
					// both holds five equal symbols and is paid by the five-symbol prize first.
					if (imagem_sorteada_id_1 == s.id_simbolo && 
						imagem_sorteada_id_2 == s.id_simbolo && 
						imagem_sorteada_id_3 == s.id_simbolo &&
						imagem_sorteada_id_4 == s.id_simbolo) {
						//acertoueuaeu
						limpaselecaolinhasSalvandoValor ();
						// A left four-reel exact win passes the Esquerdo arrow and animates reels
						// 1–4 only.
						anima_linha_selecionada(id_linha, s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);

						if(roda_1_1){
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if(roda_1_2){
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if(roda_1_3){
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						if(roda_2_1){
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if(roda_2_2){
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if(roda_2_3){
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						if(roda_3_1){
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if(roda_3_2){
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if(roda_3_3){
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						if(roda_4_1){
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if(roda_4_2){
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if(roda_4_3){
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						opacoOsQueNaoAcertaram();

						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
						if (ManagerSlot.GanhouPremioJogadaGratis) {
							textoInformativo.valor = ((s.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString()).ToString ();
						} else {
							textoInformativo.valor = (s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString ();
						}

						// The flag stays set through the display wait and is cleared just before
						// the coroutine ends.
						yield return new WaitForSeconds (tempo_Execucao);

						processandoCourotineLinha_14 = false;

						yield break;
					}

					// This window is reached only when reels 1–4 did not all match.
					if (imagem_sorteada_id_2 == s.id_simbolo && 
						imagem_sorteada_id_3 == s.id_simbolo && 
						imagem_sorteada_id_4 == s.id_simbolo &&
						imagem_sorteada_id_5 == s.id_simbolo) {
						//acertou voltando
						limpaselecaolinhasSalvandoValor ();
						// Example with id_simbolo 6: 2,6,6,6,6 fails reels 1–4 and pays here with
						// the Direito arrow.
						anima_linha_selecionada(id_linha, s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);

						// Reel 1 is excluded, so only reels 2–5 are flagged for animation.
						if(roda_2_1){
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if(roda_2_2){
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if(roda_2_3){
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						if(roda_3_1){
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if(roda_3_2){
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if(roda_3_3){
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						if(roda_4_1){
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if(roda_4_2){
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if(roda_4_3){
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						if(roda_5_1){
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if(roda_5_2){
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if(roda_5_3){
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						opacoOsQueNaoAcertaram();

						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
						if (ManagerSlot.GanhouPremioJogadaGratis) {
							textoInformativo.valor = ((s.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString()).ToString ();
						} else {
							textoInformativo.valor = (s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString ();
						}

						yield return new WaitForSeconds (tempo_Execucao);

						processandoCourotineLinha_14 = false;

						yield break;
					}

					// Neither exact four-reel window matched, so the next prize is tried.
					break;
				case 3:

					if (imagem_sorteada_id_1 == s.id_simbolo && 
						imagem_sorteada_id_2 == s.id_simbolo && 
						imagem_sorteada_id_3 == s.id_simbolo) {
						//acertou
						limpaselecaolinhasSalvandoValor ();
						anima_linha_selecionada(id_linha, s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);

						if(roda_1_1){
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if(roda_1_2){
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if(roda_1_3){
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						if(roda_2_1){
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if(roda_2_2){
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if(roda_2_3){
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						if(roda_3_1){
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if(roda_3_2){
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if(roda_3_3){
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						// This is called after reels 1–3 have been flagged.
						opacoOsQueNaoAcertaram();

						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
						if (ManagerSlot.GanhouPremioJogadaGratis) {
							textoInformativo.valor = ((s.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString()).ToString ();
						} else {
							textoInformativo.valor = (s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString ();
						}

						// The three statements after the wait keep the same order as in every
						// other win: wait, release the flag, stop.
						yield return new WaitForSeconds (tempo_Execucao);
						processandoCourotineLinha_14 = false;
						yield break;
					}

					// This is reached only if reels 1–3 are not all the symbol. For symbol 4,
					// 1,2,4,4,4 fails the left window and pays here because reels 3–5 match.
					if (imagem_sorteada_id_3 == s.id_simbolo && 
						imagem_sorteada_id_4 == s.id_simbolo && 
						imagem_sorteada_id_5 == s.id_simbolo) {
						//acertou de novo
						limpaselecaolinhasSalvandoValor ();
						// The Direito arrow is used for the exact reels 3–5 window.
						anima_linha_selecionada(id_linha, s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);

						// Only reels 3–5 are flagged, and reels 1 and 2 are left as they are.
						if(roda_3_1){
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if(roda_3_2){
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if(roda_3_3){
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						if(roda_4_1){
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if(roda_4_2){
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if(roda_4_3){
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						if(roda_5_1){
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if(roda_5_2){
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if(roda_5_3){
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						opacoOsQueNaoAcertaram();

						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
						if (ManagerSlot.GanhouPremioJogadaGratis) {
							textoInformativo.valor = ((s.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString()).ToString ();
						} else {
							textoInformativo.valor = (s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString ();
						}

						yield return new WaitForSeconds (tempo_Execucao);

						processandoCourotineLinha_14 = false;

						yield break;
					}

					// No exact window matched, so the next prize is tried.
					break;
				}
			}
		}
		// This is reached when no prize matched, including with an empty prize list. The flag is
		// dropped at once, without the tempo_Execucao wait, so any code polling it can proceed on
		// its next check.
		processandoCourotineLinha_14 = false;
	}
}
