using UnityEngine;
using UnityEngine.Purchasing;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine.UI;
using Stores;

public partial class Principal : MonoBehaviour {

	/// <summary>
	/// imagem_sorteada_id_1 to _5 are the symbol ids on reels 1 to 5 along this line. Each roda_r_p
	/// flag says whether position p of reel r animates when a win covers reel r. tempo_Execucao is
	/// how long the coroutine holds after a win before clearing its flag. The result reaches
	/// callers only through the UI calls it makes and through processandoCourotineLinha_13.
	/// </summary>
	IEnumerator verificaAcertoPremio_linha_13(
		int id_linha,
		int imagem_sorteada_id_1,
		int imagem_sorteada_id_2,
		int imagem_sorteada_id_3,
		int imagem_sorteada_id_4,
		int imagem_sorteada_id_5,
		bool roda_1_1,
		bool roda_1_2,
		bool roda_1_3,
		bool roda_2_1,
		bool roda_2_2,
		bool roda_2_3,
		bool roda_3_1,
		bool roda_3_2,
		bool roda_3_3,
		bool roda_4_1,
		bool roda_4_2,
		bool roda_4_3,
		bool roda_5_1,
		bool roda_5_2,
		bool roda_5_3,
		float tempo_Execucao) {


		// Raised before the wait, so the flag is true for the whole life of the coroutine,
		// including the time spent waiting on the other lines; each exit path below sets it back
		// to false.
		processandoCourotineLinha_13 = true;

		// While any of the twelve earlier line flags is still true, this line keeps waiting. Its
		// prize check therefore starts only after all twelve have cleared, and each check runs
		// against the reel ids passed in at the start.
		while (processandoCourotineLinha_1 || processandoCourotineLinha_2 || processandoCourotineLinha_3 || processandoCourotineLinha_4 || processandoCourotineLinha_5 ||
			processandoCourotineLinha_6 || processandoCourotineLinha_7 || processandoCourotineLinha_8 || processandoCourotineLinha_9 || processandoCourotineLinha_10 || processandoCourotineLinha_11 || processandoCourotineLinha_12) {
			// Unity checks WaitForSeconds once per frame, so 0.001 seconds amounts to re-checking
			// the flags about every frame.
			yield return new WaitForSeconds (0.001f);
		}

		// Prizes are tried in the stored order of lista_Premio_Normal, and the first match ends
		// the coroutine. List order therefore decides which of several possible wins on this line
		// is shown and paid.
		foreach (Premio s in ManagerSlot.lista_Premio_Normal) {

			// With aceita_wild, an id of 0 on a reel counts as equal to the prize symbol; without
			// it, every reel in the run must equal s.id_simbolo exactly.
			if (s.aceita_wild) {

				// total_simbolos picks the run length. A value other than 5, 4 or 3 matches no
				// case, and the loop moves on to the next prize.
				switch (s.total_simbolos) {
				case 5:

					// Each nested test accepts the prize symbol or 0 on that reel. Example: with
					// s.id_simbolo 7, ids 0,7,7,0,7 pass all five tests.
					if (imagem_sorteada_id_1 == s.id_simbolo || imagem_sorteada_id_1 == 0) {
						if (imagem_sorteada_id_2 == s.id_simbolo || imagem_sorteada_id_2 == 0) {
							if (imagem_sorteada_id_3 == s.id_simbolo || imagem_sorteada_id_3 == 0) {
								if (imagem_sorteada_id_4 == s.id_simbolo || imagem_sorteada_id_4 == 0) {
									if (imagem_sorteada_id_5 == s.id_simbolo || imagem_sorteada_id_5 == 0) {
										// At least one reel must hold the real symbol, so a line
										// of 0,0,0,0,0 cannot pay this prize through zeros alone.
										if (imagem_sorteada_id_1 == s.id_simbolo ||
											imagem_sorteada_id_2 == s.id_simbolo ||
											imagem_sorteada_id_3 == s.id_simbolo ||
											imagem_sorteada_id_4 == s.id_simbolo ||
											imagem_sorteada_id_5 == s.id_simbolo) {

											// Resets the current line selection before this line
											// is highlighted. The same call comes first in every
											// win branch of this method.
											limpaselecaolinhasSalvandoValor ();
											// The win is valor_premio times the line bet times the
											// current free-spin multiplier; valor_premio 10,
											// linha_aposta 2 and multiplier 3 give 60. The arrow
											// is Centro for five-reel runs, Esquerdo for runs that
											// start at reel 1 and Direito for runs that end at
											// reel 5.
											anima_linha_selecionada (id_linha, (s.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual, FormLinha.seta.Centro);

											// A five-reel win raises animarSimbolo on every
											// flagged cell of all five reels. Cells whose roda
											// flag is false are left untouched rather than set to
											// false.
											if (roda_1_1)
												Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
											if (roda_1_2)
												Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
											if (roda_1_3)
												Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
											if (roda_2_1)
												Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
											if (roda_2_2)
												Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
											if (roda_2_3)
												Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
											if (roda_3_1)
												Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
											if (roda_3_2)
												Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
											if (roda_3_3)
												Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
											if (roda_4_1)
												Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
											if (roda_4_2)
												Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
											if (roda_4_3)
												Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
											if (roda_5_1)
												Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
											if (roda_5_2)
												Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
											if (roda_5_3)
												Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

											// Called only after every animarSimbolo flag for this
											// win has been raised.
											opacoOsQueNaoAcertaram ();

											// Sets the message kind to a win; valor below carries
											// the amount text that goes with it.
											textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
											if (ManagerSlot.GanhouPremioJogadaGratis) {
												// Text has the form base x multiplier = total, for
												// example 20 x 3 = 60 for base 20 and multiplier 3.
												// The multiplier enters the total in both branches;
												// only the displayed text differs.
												textoInformativo.valor = (((s.valor_premio * ManagerSlot.linha_aposta).ToString () + " x " + (jogada_gratis_multiplicador_atual.ToString ())) + " = " + (((s.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString ())).ToString ();
											} else {
												textoInformativo.valor = ((s.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString ();
											}

											// Keeps the win on screen for tempo_Execucao seconds
											// while flag 13 is still true.
											yield return new WaitForSeconds (tempo_Execucao);
											// This reset and the one at the end of the method are
											// the only places the flag goes false, so each return
											// path must keep one.
											processandoCourotineLinha_13 = false;
											// Ends the coroutine, so a line shows and pays at most
											// one prize.
											yield break;
										}
									}
								}
							}
						}
					}
					// No five-reel match for this prize; the loop continues with the next prize.
					break;
				// Four-reel runs with zeros are tried from the left first, on reels 1 to 4, and
				// then from the right, on reels 2 to 5. When both would match, the left run is
				// chosen.
				case 4:
					if (imagem_sorteada_id_1 == s.id_simbolo || imagem_sorteada_id_1 == 0) {
						if (imagem_sorteada_id_2 == s.id_simbolo || imagem_sorteada_id_2 == 0) {
							if (imagem_sorteada_id_3 == s.id_simbolo || imagem_sorteada_id_3 == 0) {
								if (imagem_sorteada_id_4 == s.id_simbolo || imagem_sorteada_id_4 == 0) {
									// At least one of reels 1 to 4 must hold the real symbol.
									// Example: 0,0,0,0,7 fails here and is then tested as a right
									// run.
									if (imagem_sorteada_id_1 == s.id_simbolo ||
										imagem_sorteada_id_2 == s.id_simbolo ||
										imagem_sorteada_id_3 == s.id_simbolo ||
										imagem_sorteada_id_4 == s.id_simbolo) {

										limpaselecaolinhasSalvandoValor ();
										anima_linha_selecionada (id_linha, (s.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);

										// Only reels 1 to 4 animate for a left run; reel 5's flags
										// are not read.
										if (roda_1_1)
											Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
										if (roda_1_2)
											Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
										if (roda_1_3)
											Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
										if (roda_2_1)
											Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
										if (roda_2_2)
											Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
										if (roda_2_3)
											Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
										if (roda_3_1)
											Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
										if (roda_3_2)
											Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
										if (roda_3_3)
											Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
										if (roda_4_1)
											Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
										if (roda_4_2)
											Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
										if (roda_4_3)
											Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

										opacoOsQueNaoAcertaram ();
										textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
										if (ManagerSlot.GanhouPremioJogadaGratis) {
											textoInformativo.valor = (((s.valor_premio * ManagerSlot.linha_aposta).ToString () + " x " + (jogada_gratis_multiplicador_atual.ToString ())) + " = " + (((s.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString ())).ToString ();
										} else {
											textoInformativo.valor = ((s.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString ();
										}

										yield return new WaitForSeconds (tempo_Execucao);
										processandoCourotineLinha_13 = false;
										yield break;
									}
								}
							}
						}
					}
					// Reached only when the left run failed. Example: ids 3,7,0,7,7 with symbol 7
					// fail at reel 1 above and pay here.
					if (imagem_sorteada_id_2 == s.id_simbolo || imagem_sorteada_id_2 == 0) {
						if (imagem_sorteada_id_3 == s.id_simbolo || imagem_sorteada_id_3 == 0) {
							if (imagem_sorteada_id_4 == s.id_simbolo || imagem_sorteada_id_4 == 0) {
								if (imagem_sorteada_id_5 == s.id_simbolo || imagem_sorteada_id_5 == 0) {
									if (imagem_sorteada_id_2 == s.id_simbolo ||
										imagem_sorteada_id_3 == s.id_simbolo ||
										imagem_sorteada_id_4 == s.id_simbolo ||
										imagem_sorteada_id_5 == s.id_simbolo) {

										limpaselecaolinhasSalvandoValor ();
										anima_linha_selecionada (id_linha, (s.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);

										// Reel 1 lies outside this run, so its cells are not
										// animated.
										if (roda_2_1)
											Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
										if (roda_2_2)
											Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
										if (roda_2_3)
											Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
										if (roda_3_1)
											Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
										if (roda_3_2)
											Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
										if (roda_3_3)
											Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
										if (roda_4_1)
											Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
										if (roda_4_2)
											Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
										if (roda_4_3)
											Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
										if (roda_5_1)
											Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
										if (roda_5_2)
											Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
										if (roda_5_3)
											Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

										opacoOsQueNaoAcertaram ();
										textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
										if (ManagerSlot.GanhouPremioJogadaGratis) {
											textoInformativo.valor = (((s.valor_premio * ManagerSlot.linha_aposta).ToString () + " x " + (jogada_gratis_multiplicador_atual.ToString ())) + " = " + (((s.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString ())).ToString ();
										} else {
											textoInformativo.valor = ((s.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString ();
										}
										yield return new WaitForSeconds (tempo_Execucao);
										processandoCourotineLinha_13 = false;
										yield break;
									}
								}
							}
						}
					}
					// Neither four-reel run matched; the loop continues with the next prize.
					break;
				// Three-reel runs are tested on reels 1 to 3 and then on reels 3 to 5. A run on
				// reels 2 to 4 alone, such as 1,7,7,7,2, matches neither.
				case 3:
					if (imagem_sorteada_id_1 == s.id_simbolo || imagem_sorteada_id_1 == 0) {
						if (imagem_sorteada_id_2 == s.id_simbolo || imagem_sorteada_id_2 == 0) {
							if (imagem_sorteada_id_3 == s.id_simbolo || imagem_sorteada_id_3 == 0) {
								// Same guard as the longer runs: 0,0,0 on reels 1 to 3 alone does
								// not pay.
								if (imagem_sorteada_id_1 == s.id_simbolo ||
									imagem_sorteada_id_2 == s.id_simbolo ||
									imagem_sorteada_id_3 == s.id_simbolo) {

									limpaselecaolinhasSalvandoValor ();
									anima_linha_selecionada (id_linha, (s.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);

									// Only reels 1 to 3 animate for a left three-reel run.
									if (roda_1_1)
										Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
									if (roda_1_2)
										Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
									if (roda_1_3)
										Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
									if (roda_2_1)
										Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
									if (roda_2_2)
										Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
									if (roda_2_3)
										Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
									if (roda_3_1)
										Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
									if (roda_3_2)
										Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
									if (roda_3_3)
										Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

									opacoOsQueNaoAcertaram ();
									textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
									if (ManagerSlot.GanhouPremioJogadaGratis) {
										textoInformativo.valor = (((s.valor_premio * ManagerSlot.linha_aposta).ToString () + " x " + (jogada_gratis_multiplicador_atual.ToString ())) + " = " + (((s.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString ())).ToString ();
									} else {
										textoInformativo.valor = ((s.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString ();
									}
									yield return new WaitForSeconds (tempo_Execucao);
									processandoCourotineLinha_13 = false;
									yield break;
								}
							}
						}
					}
					// Right run on reels 3 to 5. It shares reel 3 with the left run and is tried
					// only after the left run failed.
					if (imagem_sorteada_id_3 == s.id_simbolo || imagem_sorteada_id_3 == 0) {
						if (imagem_sorteada_id_4 == s.id_simbolo || imagem_sorteada_id_4 == 0) {
							if (imagem_sorteada_id_5 == s.id_simbolo || imagem_sorteada_id_5 == 0) {
								if (imagem_sorteada_id_3 == s.id_simbolo ||
									imagem_sorteada_id_4 == s.id_simbolo ||
									imagem_sorteada_id_5 == s.id_simbolo) {

									limpaselecaolinhasSalvandoValor ();
									anima_linha_selecionada (id_linha, (s.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);

									// Reels 3 to 5 animate; the flags of reels 1 and 2 are not
									// read.
									if (roda_3_1)
										Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
									if (roda_3_2)
										Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
									if (roda_3_3)
										Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
									if (roda_4_1)
										Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
									if (roda_4_2)
										Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
									if (roda_4_3)
										Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
									if (roda_5_1)
										Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
									if (roda_5_2)
										Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
									if (roda_5_3)
										Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

									opacoOsQueNaoAcertaram ();
									textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
									if (ManagerSlot.GanhouPremioJogadaGratis) {
										textoInformativo.valor = (((s.valor_premio * ManagerSlot.linha_aposta).ToString () + " x " + (jogada_gratis_multiplicador_atual.ToString ())) + " = " + (((s.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString ())).ToString ();
									} else {
										textoInformativo.valor = ((s.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString ();
									}
									yield return new WaitForSeconds (tempo_Execucao);
									processandoCourotineLinha_13 = false;
									yield break;
								}
							}
						}
					}
					// No three-reel match for this prize; the loop continues with the next prize.
					break;
				}


			} else {

				// Without wilds, 0 is compared like any other id and matches only a prize whose
				// id_simbolo is 0.
				switch (s.total_simbolos) {
				case 5:
					// All five reels must hold exactly the prize symbol.
					if (imagem_sorteada_id_1 == s.id_simbolo &&
						imagem_sorteada_id_2 == s.id_simbolo &&
						imagem_sorteada_id_3 == s.id_simbolo &&
						imagem_sorteada_id_4 == s.id_simbolo &&
						imagem_sorteada_id_5 == s.id_simbolo) {

						limpaselecaolinhasSalvandoValor ();
						anima_linha_selecionada (id_linha, (s.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual, FormLinha.seta.Centro);

						// Every flagged cell on all five reels animates, as in the wild five-reel
						// branch.
						if (roda_1_1)
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						if (roda_1_2)
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						if (roda_1_3)
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						if (roda_2_1)
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						if (roda_2_2)
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						if (roda_2_3)
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						if (roda_3_1)
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						if (roda_3_2)
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						if (roda_3_3)
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						if (roda_4_1)
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						if (roda_4_2)
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						if (roda_4_3)
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						if (roda_5_1)
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						if (roda_5_2)
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						if (roda_5_3)
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

						opacoOsQueNaoAcertaram ();
						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
						if (ManagerSlot.GanhouPremioJogadaGratis) {
							textoInformativo.valor = (((s.valor_premio * ManagerSlot.linha_aposta).ToString () + " x " + (jogada_gratis_multiplicador_atual.ToString ())) + " = " + (((s.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString ())).ToString ();
						} else {
							textoInformativo.valor = ((s.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString ();
						}

						// Holds the display for tempo_Execucao seconds before releasing flag 13.
						yield return new WaitForSeconds (tempo_Execucao);
						processandoCourotineLinha_13 = false;
						yield break;
					}
					break;
				// Unlike the wild branch, the right run on reels 2 to 5 is tested before the left
				// run on reels 1 to 4. If all five reels hold the symbol and this prize is
				// reached, it is shown with Direito and reels 2 to 5 animate, whereas the wild
				// branch would pick Esquerdo and reels 1 to 4.
				case 4:
					if (imagem_sorteada_id_2 == s.id_simbolo &&
						imagem_sorteada_id_3 == s.id_simbolo &&
						imagem_sorteada_id_4 == s.id_simbolo &&
						imagem_sorteada_id_5 == s.id_simbolo) {

						limpaselecaolinhasSalvandoValor ();
						anima_linha_selecionada (id_linha, (s.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);

						// Reel 1 is outside the right run, so only reels 2 to 5 animate.
						if (roda_2_1)
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						if (roda_2_2)
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						if (roda_2_3)
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						if (roda_3_1)
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						if (roda_3_2)
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						if (roda_3_3)
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						if (roda_4_1)
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						if (roda_4_2)
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						if (roda_4_3)
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						if (roda_5_1)
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						if (roda_5_2)
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						if (roda_5_3)
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

						opacoOsQueNaoAcertaram ();
						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
						if (ManagerSlot.GanhouPremioJogadaGratis) {
							textoInformativo.valor = (((s.valor_premio * ManagerSlot.linha_aposta).ToString () + " x " + (jogada_gratis_multiplicador_atual.ToString ())) + " = " + (((s.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString ())).ToString ();
						} else {
							textoInformativo.valor = ((s.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString ();
						}
						yield return new WaitForSeconds (tempo_Execucao);
						processandoCourotineLinha_13 = false;
						yield break;
					}
					// Left run on reels 1 to 4, reached only when the right run failed; ids
					// 7,7,7,7,2 with symbol 7 pay here.
					if (imagem_sorteada_id_1 == s.id_simbolo &&
						imagem_sorteada_id_2 == s.id_simbolo &&
						imagem_sorteada_id_3 == s.id_simbolo &&
						imagem_sorteada_id_4 == s.id_simbolo) {

						limpaselecaolinhasSalvandoValor ();
						anima_linha_selecionada (id_linha, (s.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);

						// Reel 5 is outside this run, so its cells stay as they are.
						if (roda_1_1)
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						if (roda_1_2)
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						if (roda_1_3)
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						if (roda_2_1)
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						if (roda_2_2)
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						if (roda_2_3)
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						if (roda_3_1)
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						if (roda_3_2)
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						if (roda_3_3)
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						if (roda_4_1)
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						if (roda_4_2)
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						if (roda_4_3)
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

						opacoOsQueNaoAcertaram ();
						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
						if (ManagerSlot.GanhouPremioJogadaGratis) {
							textoInformativo.valor = (((s.valor_premio * ManagerSlot.linha_aposta).ToString () + " x " + (jogada_gratis_multiplicador_atual.ToString ())) + " = " + (((s.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString ())).ToString ();
						} else {
							textoInformativo.valor = ((s.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString ();
						}

						yield return new WaitForSeconds (tempo_Execucao);
						processandoCourotineLinha_13 = false;
						yield break;
					}
					break;
				// Exact three-reel runs are tried left (reels 1 to 3) before right (reels 3 to 5).
				// If this prize is reached, 7,7,7,7,7 therefore pays the left run.
				case 3:
					if (imagem_sorteada_id_1 == s.id_simbolo &&
						imagem_sorteada_id_2 == s.id_simbolo &&
						imagem_sorteada_id_3 == s.id_simbolo) {

						limpaselecaolinhasSalvandoValor ();
						anima_linha_selecionada (id_linha, (s.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);

						if (roda_1_1)
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						if (roda_1_2)
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						if (roda_1_3)
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						if (roda_2_1)
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						if (roda_2_2)
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						if (roda_2_3)
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						if (roda_3_1)
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						if (roda_3_2)
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						if (roda_3_3)
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

						opacoOsQueNaoAcertaram ();
						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
						if (ManagerSlot.GanhouPremioJogadaGratis) {
							textoInformativo.valor = (((s.valor_premio * ManagerSlot.linha_aposta).ToString () + " x " + (jogada_gratis_multiplicador_atual.ToString ())) + " = " + (((s.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString ())).ToString ();
						} else {
							textoInformativo.valor = ((s.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString ();
						}
						yield return new WaitForSeconds (tempo_Execucao);
						processandoCourotineLinha_13 = false;
						yield break;
					}
					// Right three-reel run. Example: 4,2,7,7,7 with symbol 7 fails the left test
					// and pays here.
					if (imagem_sorteada_id_3 == s.id_simbolo &&
						imagem_sorteada_id_4 == s.id_simbolo &&
						imagem_sorteada_id_5 == s.id_simbolo) {
						limpaselecaolinhasSalvandoValor ();
						anima_linha_selecionada (id_linha, (s.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);

						// Only reels 3 to 5 animate for this run.
						if (roda_3_1)
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						if (roda_3_2)
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						if (roda_3_3)
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						if (roda_4_1)
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						if (roda_4_2)
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						if (roda_4_3)
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						if (roda_5_1)
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						if (roda_5_2)
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						if (roda_5_3)
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

						opacoOsQueNaoAcertaram ();
						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
						if (ManagerSlot.GanhouPremioJogadaGratis) {
							textoInformativo.valor = (((s.valor_premio * ManagerSlot.linha_aposta).ToString () + " x " + (jogada_gratis_multiplicador_atual.ToString ())) + " = " + (((s.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString ())).ToString ();
						} else {
							textoInformativo.valor = ((s.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString ();
						}
						yield return new WaitForSeconds (tempo_Execucao);
						processandoCourotineLinha_13 = false;
						yield break;
					}
					// Neither three-reel run matched; the loop continues with the next prize.
					break;
				}
			}
		}
		// Reached when no prize matched or the list was empty. The flag is released at once, with
		// no delay and no change to the win display.
		processandoCourotineLinha_13 = false;
	}

}
