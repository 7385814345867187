using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;
using DG.Tweening;

public partial class Principal : MonoBehaviour {
	/// <summary>
	/// Checks pay line 7 against each prize in ManagerSlot.lista_Premio_Normal, taking them in list
	/// order. Reels are matched from the left or the right edge. The first prize that matches is
	/// shown and the coroutine ends, so a larger combination must come earlier in the list than a
	/// smaller one on the same symbol. The five imagem_sorteada_id values are the symbols drawn on
	/// this line, reel 1 to reel 5. An id of 0 counts as a wild. The roda_x_y flags choose which
	/// cell (reel x, position y) to animate when a prize is won, so only the cells on this line
	/// light up.
	/// </summary>
	private IEnumerator verificaAcertoPremio_linha_7(int id_linha, int imagem_sorteada_id_1, int imagem_sorteada_id_2, int imagem_sorteada_id_3, int imagem_sorteada_id_4, int imagem_sorteada_id_5, bool roda_1_1, bool roda_1_2, bool roda_1_3, bool roda_2_1, bool roda_2_2, bool roda_2_3, bool roda_3_1, bool roda_3_2, bool roda_3_3, bool roda_4_1, bool roda_4_2, bool roda_4_3, bool roda_5_1, bool roda_5_2, bool roda_5_3, float tempo_Execucao) {

		// Raised before waiting, so any check for a later line that waits on this flag stays
		// blocked until line 7 is done.
		processandoCourotineLinha_7 = true;
		
		//-----------------COURAUTINA ANTERIOR----------------//

		while (
			processandoCourotineLinha_1 == true ||
			processandoCourotineLinha_2 == true ||
			processandoCourotineLinha_3 == true ||
			processandoCourotineLinha_4 == true ||
			processandoCourotineLinha_5 == true ||
			processandoCourotineLinha_6 == true
		) { //-----------------COURAUTINA ANTERIOR----------------//

			// Checks about once per frame, because a 0.001 second wait is shorter than a frame.
			// Lines 1 to 6 must finish their highlight and message first, otherwise two lines
			// would draw over the same reels and text at once.
			yield return new WaitForSeconds (0.001f);

		}

		// List order sets priority. Each match below ends with yield break, so later prizes in the
		// list are never checked once one pays.
		foreach (Premio obj in ManagerSlot.lista_Premio_Normal) { //VERIFICAR A PREMIACAO NORMAL

			// With wild allowed, each reel may hold the prize symbol or a wild (0). Without it,
			// every counted reel must hold the exact prize symbol.
			if (obj.aceita_wild == true) { //SE ACEITAR WILD
				
				// total_simbolos is the number of adjacent reels that must match. Only 5, 4 and 3
				// are handled. Any other count matches nothing and moves on to the next prize.
				switch (obj.total_simbolos) {//verifica quantidade maxima do simbolo

				case 5: //se 5 simbolos forem o mesmo
					// All five reels must be the prize symbol or wild.
					if(imagem_sorteada_id_1 == obj.id_simbolo || imagem_sorteada_id_1 == 0) {//significa que simbolo1 do premio é igual ao simbolo1 do sorteado ou ele é um 'WILD'
						if(imagem_sorteada_id_2 == obj.id_simbolo || imagem_sorteada_id_2 == 0) {//significa que simbolo2 do premio é igual ao simbolo2 do sorteado ou ele é um 'WILD'
							if(imagem_sorteada_id_3 == obj.id_simbolo || imagem_sorteada_id_3 == 0) {//significa que simbolo3 do premio é igual ao simbolo3 do sorteado ou ele é um 'WILD'
								if(imagem_sorteada_id_4 == obj.id_simbolo || imagem_sorteada_id_4 == 0) {//significa que simbolo4 do premio é igual ao simbolo4 do sorteado ou ele é um 'WILD'
									if(imagem_sorteada_id_5 == obj.id_simbolo || imagem_sorteada_id_5 == 0) {//significa que simbolo5 do premio é igual ao simbolo5 do sorteado ou ele é um 'WILD'
										
										// At least one reel must hold the real symbol, so a line
										// of only wilds does not pay this prize. Without this
										// test, five wilds would match every wild-accepting
										// five-symbol prize, and the first one in the list would
										// win.
										if(imagem_sorteada_id_1 == obj.id_simbolo || imagem_sorteada_id_2 == obj.id_simbolo || imagem_sorteada_id_3 == obj.id_simbolo || imagem_sorteada_id_4 == obj.id_simbolo || imagem_sorteada_id_5 == obj.id_simbolo) {

											// Clears earlier highlights before this line's
											// highlight and value are drawn.
											limpaselecaolinhasSalvandoValor();

											// The payout shown is prize value times line bet times
											// the current free-spin multiplier. For example, 5 * 2
											// * 3 = 30. Centro marks a win that runs across all
											// five reels.
											anima_linha_selecionada(
												id_linha, 
												(obj.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual, 
												FormLinha.seta.Centro
											);

											//Animar posições
											if(roda_1_1 == true) {
												// Every flagged cell on reels 1 to 5 is animated,
												// since all five reels take part in this win.
												Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
											}
											
											if(roda_1_2 == true) {
												Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
											}
											
											if(roda_1_3 == true) {
												Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
											}

											if(roda_2_1 == true) {
												Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
											}
											
											if(roda_2_2 == true) {
												Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
											}
											
											if(roda_2_3 == true) {
												Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
											}

											if(roda_3_1 == true) {
												Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
											}
											
											if(roda_3_2 == true) {
												Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
											}
											
											if(roda_3_3 == true) {
												Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
											}

											if(roda_4_1 == true) {
												Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
											}
											
											if(roda_4_2 == true) {
												Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
											}
											
											if(roda_4_3 == true) {
												Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
											}


											if(roda_5_1 == true) {
												Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
											}
											
											if(roda_5_2 == true) {
												Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
											}
											
											if(roda_5_3 == true) {
												Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
											}


											// Called after the winning cells are flagged, so the
											// symbols that did not win can be dimmed.
											opacoOsQueNaoAcertaram();

											textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
											
											// In free-spin mode the text shows how the amount was
											// reached, for example "10 x 3 = 30". Otherwise it
											// shows only the final amount.
											if(ManagerSlot.GanhouPremioJogadaGratis == true) { //positivo ou negativo
												textoInformativo.valor = (obj.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + ((obj.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
											}
											else { //sem premiacao
												// The multiplier is still applied here. When it is
												// 1, the amount shown equals value times bet.
												textoInformativo.valor = ((obj.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
											}

											// Keeps the highlight on screen for tempo_Execucao
											// seconds before the flag is released to the lines
											// that follow.
											yield return new WaitForSeconds (tempo_Execucao);

											// Cleared only after the display wait, so the next
											// line's check cannot start while this one is still
											// showing.
											processandoCourotineLinha_7 = false;

											// Ends the whole coroutine, not just the loop, so no
											// smaller prize on this line is also paid.
											yield break; //quebra loop quando encontra combinacao premiada maior, assim nao verifica combinações premiadas menores paralelas
			
										} //SE OS SIMBOLOS DA LINHA FOREM IGUAIS A COMBINACAO PREMIADA

									}
								}
							}
						}
					}

					break;



				// A four-symbol win may sit on reels 1 to 4 or on reels 2 to 5. The left side is
				// tried first, so when both sides match only the left one is shown.
				case 4: //se 4 simbolos forem o mesmo
					if(imagem_sorteada_id_1 == obj.id_simbolo || imagem_sorteada_id_1 == 0) {//significa que simbolo do premio é igual ao simbolo1 do sorteado ou ele é um 'WILD'
						if(imagem_sorteada_id_2 == obj.id_simbolo || imagem_sorteada_id_2 == 0) {//significa que simbolo do premio é igual ao simbolo2 do sorteado ou ele é um 'WILD'
							if(imagem_sorteada_id_3 == obj.id_simbolo || imagem_sorteada_id_3 == 0) {//significa que simbolo do premio é igual ao simbolo3 do sorteado ou ele é um 'WILD'
								if(imagem_sorteada_id_4 == obj.id_simbolo || imagem_sorteada_id_4 == 0) {//significa que simbolo do premio é igual ao simbolo4 do sorteado ou ele é um 'WILD'
									
									
									// Needs at least one real symbol among reels 1 to 4, so four
									// wilds do not pay this prize.
									if(imagem_sorteada_id_1 == obj.id_simbolo || imagem_sorteada_id_2 == obj.id_simbolo || imagem_sorteada_id_3 == obj.id_simbolo || imagem_sorteada_id_4 == obj.id_simbolo) {

										limpaselecaolinhasSalvandoValor();

										// Esquerdo marks a win counted from the left reel.
										anima_linha_selecionada(
											id_linha, 
											(obj.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual, 
											FormLinha.seta.Esquerdo
										);

										//Animar posições
										if(roda_1_1 == true) {
											// Only reels 1 to 4 are animated. Reel 5 is outside
											// this win.
											Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
										}
										
										if(roda_1_2 == true) {
											Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
										}
										
										if(roda_1_3 == true) {
											Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
										}

										if(roda_2_1 == true) {
											Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
										}
										
										if(roda_2_2 == true) {
											Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
										}
										
										if(roda_2_3 == true) {
											Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
										}

										if(roda_3_1 == true) {
											Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
										}
										
										if(roda_3_2 == true) {
											Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
										}
										
										if(roda_3_3 == true) {
											Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
										}

										if(roda_4_1 == true) {
											Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
										}
										
										if(roda_4_2 == true) {
											Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
										}
										
										if(roda_4_3 == true) {
											Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
										}


										opacoOsQueNaoAcertaram();

										textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
										
										if(ManagerSlot.GanhouPremioJogadaGratis == true) { //positivo ou negativo
											textoInformativo.valor = (obj.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + ((obj.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
										}
										else { //sem premiacao
											textoInformativo.valor = ((obj.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
										}

										yield return new WaitForSeconds (tempo_Execucao);

										processandoCourotineLinha_7 = false;

										yield break; //quebra loop quando encontra combinacao premiada maior, assim nao verifica combinações premiadas menores paralelas
		
									} //SE OS SIMBOLOS DA LINHA FOREM IGUAIS A COMBINACAO PREMIADA
								}
							}
						}
					}

					// Right-side test, reached only when the left side did not match. Reel 1 is
					// ignored.
					if(imagem_sorteada_id_2 == obj.id_simbolo || imagem_sorteada_id_2 == 0) {//significa que simbolo do premio é igual ao simbolo2 do sorteado ou ele é um 'WILD'
						if(imagem_sorteada_id_3 == obj.id_simbolo || imagem_sorteada_id_3 == 0) {//significa que simbolo do premio é igual ao simbolo3 do sorteado ou ele é um 'WILD'
							if(imagem_sorteada_id_4 == obj.id_simbolo || imagem_sorteada_id_4 == 0) {//significa que simbolo do premio é igual ao simbolo4 do sorteado ou ele é um 'WILD'
								if(imagem_sorteada_id_5 == obj.id_simbolo || imagem_sorteada_id_5 == 0) {//significa que simbolo do premio é igual ao simbolo5 do sorteado ou ele é um 'WILD'
									
									// Needs at least one real symbol among reels 2 to 5.
									if(imagem_sorteada_id_2 == obj.id_simbolo || imagem_sorteada_id_3 == obj.id_simbolo || imagem_sorteada_id_4 == obj.id_simbolo || imagem_sorteada_id_5 == obj.id_simbolo) {

										limpaselecaolinhasSalvandoValor();

										// Direito marks a win counted from the right reel.
										anima_linha_selecionada(
											id_linha, 
											(obj.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual, 
											FormLinha.seta.Direito
										);




										//Animar posições
										if(roda_2_1 == true) {
											// Reel 1 is not animated, because it is not part of a
											// right-side win.
											Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
										}
										
										if(roda_2_2 == true) {
											Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
										}
										
										if(roda_2_3 == true) {
											Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
										}

										if(roda_3_1 == true) {
											Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
										}
										
										if(roda_3_2 == true) {
											Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
										}
										
										if(roda_3_3 == true) {
											Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
										}

										if(roda_4_1 == true) {
											Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
										}
										
										if(roda_4_2 == true) {
											Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
										}
										
										if(roda_4_3 == true) {
											Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
										}


										if(roda_5_1 == true) {
											Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
										}
										
										if(roda_5_2 == true) {
											Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
										}
										
										if(roda_5_3 == true) {
											Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
										}


										opacoOsQueNaoAcertaram();

										textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
										
										if(ManagerSlot.GanhouPremioJogadaGratis == true) { //positivo ou negativo
											textoInformativo.valor = (obj.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + ((obj.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
										}
										else { //sem premiacao
											textoInformativo.valor = ((obj.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
										}
										
										yield return new WaitForSeconds (tempo_Execucao);

										processandoCourotineLinha_7 = false;

										yield break; //quebra loop quando encontra combinacao premiada maior, assim nao verifica combinações premiadas menores paralelas
		
									} //SE OS SIMBOLOS DA LINHA FOREM IGUAIS A COMBINACAO PREMIADA
								}
							}
						}
					}
					
					break;



				// A three-symbol win may sit on reels 1 to 3 or on reels 3 to 5. The left side is
				// tried first. Reel 3 belongs to both sides.
				case 3: //se 3 simbolos forem o mesmo
					if(imagem_sorteada_id_1 == obj.id_simbolo || imagem_sorteada_id_1 == 0) {//significa que simbolo do premio é igual ao simbolo1 do sorteado ou ele é um 'WILD'
						if(imagem_sorteada_id_2 == obj.id_simbolo || imagem_sorteada_id_2 == 0) {//significa que simbolo do premio é igual ao simbolo2 do sorteado ou ele é um 'WILD'
							if(imagem_sorteada_id_3 == obj.id_simbolo || imagem_sorteada_id_3 == 0) {//significa que simbolo do premio é igual ao simbolo3 do sorteado ou ele é um 'WILD'
								
								
								// Needs at least one real symbol among reels 1 to 3.
								if(imagem_sorteada_id_1 == obj.id_simbolo || imagem_sorteada_id_2 == obj.id_simbolo || imagem_sorteada_id_3 == obj.id_simbolo) {

									limpaselecaolinhasSalvandoValor();

									anima_linha_selecionada(
										id_linha, 
										(obj.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual, 
										FormLinha.seta.Esquerdo
									);


									//Animar posições
									if(roda_1_1 == true) {
										// Only reels 1 to 3 are animated.
										Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
									}
									
									if(roda_1_2 == true) {
										Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
									}
									
									if(roda_1_3 == true) {
										Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
									}

									if(roda_2_1 == true) {
										Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
									}
									
									if(roda_2_2 == true) {
										Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
									}
									
									if(roda_2_3 == true) {
										Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
									}

									if(roda_3_1 == true) {
										Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
									}
									
									if(roda_3_2 == true) {
										Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
									}
									
									if(roda_3_3 == true) {
										Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
									}

									opacoOsQueNaoAcertaram();

									textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
										
									if(ManagerSlot.GanhouPremioJogadaGratis == true) { //positivo ou negativo
										textoInformativo.valor = (obj.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + ((obj.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
									}
									else { //sem premiacao
										textoInformativo.valor = ((obj.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
									}

									yield return new WaitForSeconds (tempo_Execucao);

									processandoCourotineLinha_7 = false;

									yield break; //quebra loop quando encontra combinacao premiada maior, assim nao verifica combinações premiadas menores paralelas
	
								} //SE OS SIMBOLOS DA LINHA FOREM IGUAIS A COMBINACAO PREMIADA
							}
						}
					}

					// Right-side test on reels 3 to 5, reached when the left side did not pay.
					if(imagem_sorteada_id_3 == obj.id_simbolo || imagem_sorteada_id_3 == 0) {//significa que simbolo do premio é igual ao simbolo3 do sorteado ou ele é um 'WILD'
						if(imagem_sorteada_id_4 == obj.id_simbolo || imagem_sorteada_id_4 == 0) {//significa que simbolo do premio é igual ao simbolo4 do sorteado ou ele é um 'WILD'
							if(imagem_sorteada_id_5 == obj.id_simbolo || imagem_sorteada_id_5 == 0) {//significa que simbolo do premio é igual ao simbolo5 do sorteado ou ele é um 'WILD'
								
								// Needs at least one real symbol among reels 3 to 5.
								if(imagem_sorteada_id_3 == obj.id_simbolo || imagem_sorteada_id_4 == obj.id_simbolo || imagem_sorteada_id_5 == obj.id_simbolo) {

									limpaselecaolinhasSalvandoValor();

									anima_linha_selecionada(
										id_linha, 
										(obj.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual, 
										FormLinha.seta.Direito
									);




									//Animar posições
									if(roda_3_1 == true) {
										// Only reels 3 to 5 are animated.
										Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
									}
									
									if(roda_3_2 == true) {
										Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
									}
									
									if(roda_3_3 == true) {
										Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
									}

									if(roda_4_1 == true) {
										Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
									}
									
									if(roda_4_2 == true) {
										Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
									}
									
									if(roda_4_3 == true) {
										Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
									}


									if(roda_5_1 == true) {
										Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
									}
									
									if(roda_5_2 == true) {
										Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
									}
									
									if(roda_5_3 == true) {
										Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
									}


									opacoOsQueNaoAcertaram();

									textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
									if(ManagerSlot.GanhouPremioJogadaGratis == true) { //positivo ou negativo
										textoInformativo.valor = (obj.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + ((obj.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
									}
									else { //sem premiacao
										textoInformativo.valor = ((obj.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
									}
									
									yield return new WaitForSeconds (tempo_Execucao);

									processandoCourotineLinha_7 = false;

									yield break; //quebra loop quando encontra combinacao premiada maior, assim nao verifica combinações premiadas menores paralelas
	
								} //SE OS SIMBOLOS DA LINHA FOREM IGUAIS A COMBINACAO PREMIADA
							}
						}
					}
					break;

					} //SWITCH DE VERIFICACAO SE A QUANTIDADE DE SIMBOLOS ERA WILD


			} else { //SE NAO ACEITAR WILD

				// Same counts as the wild branch, but a wild (0) on any counted reel makes the
				// test fail unless the prize symbol itself is 0.
				switch (obj.total_simbolos) {//verifica quantidade maxima do simbolo

				case 5: //se 5 simbolos forem o mesmo
					// Exact match on all five reels.
					if(imagem_sorteada_id_1 == obj.id_simbolo && imagem_sorteada_id_2 == obj.id_simbolo && imagem_sorteada_id_3 == obj.id_simbolo && imagem_sorteada_id_4 == obj.id_simbolo && imagem_sorteada_id_5 == obj.id_simbolo) {

						limpaselecaolinhasSalvandoValor();

						anima_linha_selecionada(
							id_linha, 
							(obj.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual, 
							FormLinha.seta.Centro
						);

						//Animar posições
						if(roda_1_1 == true) {
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						
						if(roda_1_2 == true) {
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						
						if(roda_1_3 == true) {
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}

						if(roda_2_1 == true) {
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						
						if(roda_2_2 == true) {
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						
						if(roda_2_3 == true) {
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}

						if(roda_3_1 == true) {
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						
						if(roda_3_2 == true) {
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						
						if(roda_3_3 == true) {
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}

						if(roda_4_1 == true) {
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						
						if(roda_4_2 == true) {
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						
						if(roda_4_3 == true) {
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}


						if(roda_5_1 == true) {
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						
						if(roda_5_2 == true) {
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						
						if(roda_5_3 == true) {
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}


						opacoOsQueNaoAcertaram();

						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
					
						if(ManagerSlot.GanhouPremioJogadaGratis == true) { //positivo ou negativo
							textoInformativo.valor = (obj.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + ((obj.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
						}
						else { //sem premiacao
							textoInformativo.valor = ((obj.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
						}
						
						yield return new WaitForSeconds (tempo_Execucao);

						processandoCourotineLinha_7 = false;

						yield break; //quebra loop quando encontra combinacao premiada maior, assim nao verifica combinações premiadas menores paralelas
		
					} //SE OS SIMBOLOS DA LINHA FOREM IGUAIS A COMBINACAO PREMIADA
					break;

				// Unlike the wild branch, this branch tests the right side (reels 2 to 5) before
				// the left side. When all five reels match, the right side is the one shown.
				case 4: //se 4 simbolos forem o mesmo
					// Exact match on reels 2 to 5. Reel 1 can be anything.
					if(imagem_sorteada_id_2 == obj.id_simbolo && imagem_sorteada_id_3 == obj.id_simbolo && imagem_sorteada_id_4 == obj.id_simbolo && imagem_sorteada_id_5 == obj.id_simbolo) {

						limpaselecaolinhasSalvandoValor();

						anima_linha_selecionada(
							id_linha, 
							(obj.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual, 
							FormLinha.seta.Direito
						);


						//Animar posições
						if(roda_2_1 == true) {
							// Reel 1 is left unanimated for a right-side win.
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						
						if(roda_2_2 == true) {
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						
						if(roda_2_3 == true) {
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}

						if(roda_3_1 == true) {
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						
						if(roda_3_2 == true) {
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						
						if(roda_3_3 == true) {
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}

						if(roda_4_1 == true) {
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						
						if(roda_4_2 == true) {
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						
						if(roda_4_3 == true) {
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}


						if(roda_5_1 == true) {
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						
						if(roda_5_2 == true) {
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						
						if(roda_5_3 == true) {
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}

						opacoOsQueNaoAcertaram();

						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
										
						if(ManagerSlot.GanhouPremioJogadaGratis == true) { //positivo ou negativo
							textoInformativo.valor = (obj.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + ((obj.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
						}
						else { //sem premiacao
							textoInformativo.valor = ((obj.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
						}
						
						yield return new WaitForSeconds (tempo_Execucao);

						processandoCourotineLinha_7 = false;

						yield break; //quebra loop quando encontra combinacao premiada maior, assim nao verifica combinações premiadas menores paralelas
		
					} //SE OS SIMBOLOS DA LINHA FOREM IGUAIS A COMBINACAO PREMIADA
					
					// Left-side test on reels 1 to 4, reached when the right side did not match.
					if(imagem_sorteada_id_1 == obj.id_simbolo && imagem_sorteada_id_2 == obj.id_simbolo && imagem_sorteada_id_3 == obj.id_simbolo && imagem_sorteada_id_4 == obj.id_simbolo) {

						limpaselecaolinhasSalvandoValor();

						anima_linha_selecionada(
							id_linha, 
							(obj.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual, 
							FormLinha.seta.Esquerdo
						);




						//Animar posições
						if(roda_1_1 == true) {
							// Only reels 1 to 4 are animated.
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						
						if(roda_1_2 == true) {
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						
						if(roda_1_3 == true) {
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}

						if(roda_2_1 == true) {
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						
						if(roda_2_2 == true) {
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						
						if(roda_2_3 == true) {
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}

						if(roda_3_1 == true) {
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						
						if(roda_3_2 == true) {
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						
						if(roda_3_3 == true) {
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}

						if(roda_4_1 == true) {
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						
						if(roda_4_2 == true) {
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						
						if(roda_4_3 == true) {
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}


						opacoOsQueNaoAcertaram();

						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
						
						if(ManagerSlot.GanhouPremioJogadaGratis == true) { //positivo ou negativo
							textoInformativo.valor = (obj.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + ((obj.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
						}
						else { //sem premiacao
							textoInformativo.valor = ((obj.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
						}
						
						yield return new WaitForSeconds (tempo_Execucao);

						processandoCourotineLinha_7 = false;

						yield break; //quebra loop quando encontra combinacao premiada maior, assim nao verifica combinações premiadas menores paralelas
		
					} //SE OS SIMBOLOS DA LINHA FOREM IGUAIS A COMBINACAO PREMIADA
					break;

				// Left side first. The right side is tried only in the else branch, so at most one
				// side is shown.
				case 3: //se 3 simbolos forem o mesmo
					// Exact match on reels 1 to 3.
					if(imagem_sorteada_id_1 == obj.id_simbolo && imagem_sorteada_id_2 == obj.id_simbolo && imagem_sorteada_id_3 == obj.id_simbolo) {

						limpaselecaolinhasSalvandoValor();

						anima_linha_selecionada(
							id_linha, 
							(obj.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual, 
							FormLinha.seta.Esquerdo
						);


						//Animar posições
						if(roda_1_1 == true) {
							// Only reels 1 to 3 are animated.
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						
						if(roda_1_2 == true) {
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						
						if(roda_1_3 == true) {
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}

						if(roda_2_1 == true) {
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						
						if(roda_2_2 == true) {
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						
						if(roda_2_3 == true) {
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}

						if(roda_3_1 == true) {
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						
						if(roda_3_2 == true) {
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						
						if(roda_3_3 == true) {
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}

						opacoOsQueNaoAcertaram();

						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
											
						if(ManagerSlot.GanhouPremioJogadaGratis == true) { //positivo ou negativo
							textoInformativo.valor = (obj.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + ((obj.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
						}
						else { //sem premiacao
							textoInformativo.valor = ((obj.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
						}

						yield return new WaitForSeconds (tempo_Execucao);

						processandoCourotineLinha_7 = false;

						yield break; //quebra loop quando encontra combinacao premiada maior, assim nao verifica combinações premiadas menores paralelas
		
					} //SE OS SIMBOLOS DA LINHA FOREM IGUAIS A COMBINACAO PREMIADA
										else{
									
										// Exact match on reels 3 to 5. Reels 1 and 2 can be
										// anything.
										if(imagem_sorteada_id_3 == obj.id_simbolo && imagem_sorteada_id_4 == obj.id_simbolo && imagem_sorteada_id_5 == obj.id_simbolo) { //simbolo premio é igual ao simbolo que foi para todas as rodas

											limpaselecaolinhasSalvandoValor();

											anima_linha_selecionada(
												id_linha, 
												(obj.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual, 
												FormLinha.seta.Direito
											);




											//Animar posições
											if(roda_3_1 == true) {
												// Only reels 3 to 5 are animated.
												Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
											}
											
											if(roda_3_2 == true) {
												Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
											}
											
											if(roda_3_3 == true) {
												Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
											}

											if(roda_4_1 == true) {
												Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
											}
											
											if(roda_4_2 == true) {
												Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
											}
											
											if(roda_4_3 == true) {
												Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
											}


											if(roda_5_1 == true) {
												Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
											}
											
											if(roda_5_2 == true) {
												Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
											}
											
											if(roda_5_3 == true) {
												Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
											}


											opacoOsQueNaoAcertaram();

											textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
											if(ManagerSlot.GanhouPremioJogadaGratis == true) { //positivo ou negativo
												textoInformativo.valor = (obj.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + ((obj.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
											}
											else { //sem premiacao
												textoInformativo.valor = ((obj.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
											}
											
											yield return new WaitForSeconds (tempo_Execucao);

											processandoCourotineLinha_7 = false;

											yield break; //quebra loop quando encontra combinacao premiada maior, assim nao verifica combinações premiadas menores paralelas
			
										} //SE OS SIMBOLOS DA LINHA FOREM IGUAIS A COMBINACAO PREMIADA 
							}
					break;

					} //SWITCH DE VERIFICACAO SE A QUANTIDADE DE SIMBOLOS ERA WILD

				} //SE ACEITAR WILD ^
				
			} //LOOP DE VERIFICACAO DOS PREMIOS

		processandoCourotineLinha_7 = false;

	}
}
