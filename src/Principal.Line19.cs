/*
 * Checks whether the five symbols on payline 19 form a paying combination and, on the first match,
 * plays the win presentation. The coroutine marks itself busy, then polls until the busy flags of
 * paylines 1 to 18 are all clear, so line results appear one after another in line order. It then
 * walks ManagerSlot.lista_Premio_Normal in list order. For each prize it tests a full five-symbol
 * run, a four-symbol run anchored on either end, or a three-symbol run anchored on either end,
 * counting symbol id 0 as a substitute when the prize accepts wilds. On a hit it draws the line,
 * flags the matched reel cells for animation, fills the information text with the payout, holds
 * for tempo_Execucao seconds and clears its busy flag; with no hit it clears the flag at once.
 */
using System.Collections.Generic;
using System.Collections;
using MiniJSON;
using UnityEngine;

public partial class Principal : MonoBehaviour {
	/// <summary>
	/// The five ids are the symbols on this line, from reel 1 to reel 5. Each roda_r_c flag is true
	/// when row c of reel r lies on this payline, so only those cells are ever set to animate.
	/// tempo_Execucao is how long, in seconds, a win stays on screen before this line clears its
	/// busy flag.
	/// </summary>
	IEnumerator verificaAcertoPremio_linha_19(int id_linha, int imagem_sorteada_id_1, int imagem_sorteada_id_2, int imagem_sorteada_id_3, int imagem_sorteada_id_4, int imagem_sorteada_id_5,
		bool roda_1_1, bool roda_1_2, bool roda_1_3,
		bool roda_2_1, bool roda_2_2, bool roda_2_3,
		bool roda_3_1, bool roda_3_2, bool roda_3_3,
		bool roda_4_1, bool roda_4_2, bool roda_4_3,
		bool roda_5_1, bool roda_5_2, bool roda_5_3, float tempo_Execucao){
		processandoCourotineLinha_19 = true;
		while(processandoCourotineLinha_1 || processandoCourotineLinha_2 || processandoCourotineLinha_3
			|| processandoCourotineLinha_4 || processandoCourotineLinha_5 || processandoCourotineLinha_6
			|| processandoCourotineLinha_7 || processandoCourotineLinha_8 || processandoCourotineLinha_9
			|| processandoCourotineLinha_10 || processandoCourotineLinha_11 || processandoCourotineLinha_12
			|| processandoCourotineLinha_13 || processandoCourotineLinha_14 || processandoCourotineLinha_15
			|| processandoCourotineLinha_16 || processandoCourotineLinha_17 || processandoCourotineLinha_18){
			// A 0.001 second wait is shorter than any frame, so in practice the condition is
			// rechecked about once per frame rather than spinning inside a single frame.
			yield return new WaitForSeconds (0.001f);
		}
		// Prizes are tried in list order, and the first one that matches ends the coroutine. If
		// several prizes fit the same line, only the earliest one in lista_Premio_Normal is paid
		// and shown here.
		foreach(Premio p in ManagerSlot.lista_Premio_Normal) {
			// Wild-accepting prizes treat symbol id 0 as able to stand in for p.id_simbolo. Prizes
			// without the flag take the else branch and need exact ids.
			if (p.aceita_wild) {
				// total_simbolos selects the run length. Any value other than 5, 4 or 3 matches no
				// case, so that prize is skipped.
				switch(p.total_simbolos){
				// In a five-symbol wild run every reel takes part, and each of the five nested
				// tests passes when its position holds the prize symbol or a wild (0).
				case 5:
					if(imagem_sorteada_id_1==p.id_simbolo || imagem_sorteada_id_1==0){
						if(imagem_sorteada_id_2==p.id_simbolo || imagem_sorteada_id_2==0){
							if(imagem_sorteada_id_3==p.id_simbolo || imagem_sorteada_id_3==0){
								if(imagem_sorteada_id_4==p.id_simbolo || imagem_sorteada_id_4==0){
									if(imagem_sorteada_id_5==p.id_simbolo || imagem_sorteada_id_5==0){
										if(imagem_sorteada_id_1==p.id_simbolo || imagem_sorteada_id_2==p.id_simbolo || imagem_sorteada_id_3==p.id_simbolo || imagem_sorteada_id_4==p.id_simbolo ||imagem_sorteada_id_5==p.id_simbolo){
											// This is called first in every win branch, ahead of
											// drawing this line and setting its cell flags.
											limpaselecaolinhasSalvandoValor();
											// The paid amount is prize value times line bet times
											// the current free-spin multiplier; for example 10 × 2
											// × 3 gives 60. Centro is passed for a full
											// five-symbol run, while the shorter runs pass
											// Esquerdo or Direito according to the end their run
											// starts from.
											anima_linha_selecionada (id_linha, p.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual, FormLinha.seta.Centro);
											// A five-symbol run covers every reel, so all fifteen
											// cell flags are consulted. Only the cells the caller
											// marked as lying on this line start animating.
											if(roda_1_1){Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;}
											if(roda_1_2){Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;}
											if(roda_1_3){Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;}
											if(roda_2_1){Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;}
											if(roda_2_2){Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;}
											if(roda_2_3){Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;}
											if(roda_3_1){Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;}
											if(roda_3_2){Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;}
											if(roda_3_3){Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;}
											if(roda_4_1){Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;}
											if(roda_4_2){Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;}
											if(roda_4_3){Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;}
											if(roda_5_1){Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;}
											if(roda_5_2){Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;}
											if(roda_5_3){Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;}
											// This is called only after all the matched cells have
											// animarSimbolo set, so those flags are already in
											// place when it runs.
											opacoOsQueNaoAcertaram();
											// The information text is switched into its win state
											// before its value string is filled in.
											textoInformativo.Mensagem=TextoInformativo.TipoMensagem.Ganho;
											// During a free-spin prize the text spells out the
											// multiplication; with a bet product of 20 and a
											// multiplier of 3 it reads "20 x 3 = 60". Otherwise
											// only the final product is shown, although the
											// multiplier still enters that product.
											if(ManagerSlot.GanhouPremioJogadaGratis){
												textoInformativo.valor  = ((p.valor_premio * ManagerSlot.linha_aposta).ToString())+" x "+jogada_gratis_multiplicador_atual.ToString()+ " = "+(p.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
											}else{
												textoInformativo.valor  = (p.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
											}
											// The win is held on screen for tempo_Execucao
											// seconds, and the busy flag stays true throughout the
											// hold.
											yield return new WaitForSeconds (tempo_Execucao);
											// The flag must be cleared before yield break, because
											// the reset at the end of the method is not reached
											// from this branch.
											processandoCourotineLinha_19 = false;
											yield break;
										}
									}
								}
							}
						}
					}
				break;
				// For four-symbol wild runs, the run anchored on reel 1 (reels 1 to 4) is tested
				// first, then the run anchored on reel 5 (reels 2 to 5).
				case 4:
					if(imagem_sorteada_id_1==p.id_simbolo || imagem_sorteada_id_1==0){
						if(imagem_sorteada_id_2==p.id_simbolo || imagem_sorteada_id_2==0){
							if(imagem_sorteada_id_3==p.id_simbolo || imagem_sorteada_id_3==0){
								if(imagem_sorteada_id_4==p.id_simbolo || imagem_sorteada_id_4==0){
									// The same rule as the five-symbol case applies: at least one
									// of the four positions must carry the real symbol, not only
									// wilds.
									if(imagem_sorteada_id_1==p.id_simbolo || imagem_sorteada_id_2==p.id_simbolo || imagem_sorteada_id_3==p.id_simbolo || imagem_sorteada_id_4==p.id_simbolo){
										limpaselecaolinhasSalvandoValor();
										// Esquerdo marks a run that starts at the left end. Only
										// reels 1 to 4 are flagged below, so reel 5 does not
										// animate even if it holds the symbol.
										anima_linha_selecionada (id_linha, p.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);
										if(roda_1_1){Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;}
										if(roda_1_2){Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;}
										if(roda_1_3){Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;}
										if(roda_2_1){Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;}
										if(roda_2_2){Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;}
										if(roda_2_3){Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;}
										if(roda_3_1){Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;}
										if(roda_3_2){Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;}
										if(roda_3_3){Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;}
										if(roda_4_1){Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;}
										if(roda_4_2){Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;}
										if(roda_4_3){Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;}
										opacoOsQueNaoAcertaram();
										textoInformativo.Mensagem=TextoInformativo.TipoMensagem.Ganho;
										if(ManagerSlot.GanhouPremioJogadaGratis){
											textoInformativo.valor  = ((p.valor_premio * ManagerSlot.linha_aposta).ToString())+" x "+jogada_gratis_multiplicador_atual.ToString()+ " = "+(p.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
										}else{
											textoInformativo.valor  = (p.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
										}
										yield return new WaitForSeconds (tempo_Execucao);
										processandoCourotineLinha_19 = false;
										yield break;
									}
								}
							}
						}
					}
					if(imagem_sorteada_id_2==p.id_simbolo || imagem_sorteada_id_2==0){
						if(imagem_sorteada_id_3==p.id_simbolo || imagem_sorteada_id_3==0){
							if(imagem_sorteada_id_4==p.id_simbolo || imagem_sorteada_id_4==0){
								if(imagem_sorteada_id_5==p.id_simbolo || imagem_sorteada_id_5==0){
									// A real symbol is required somewhere among reels 2 to 5; reel
									// 1 plays no part in this run.
									if(imagem_sorteada_id_2==p.id_simbolo || imagem_sorteada_id_3==p.id_simbolo || imagem_sorteada_id_4==p.id_simbolo || imagem_sorteada_id_5==p.id_simbolo){
										limpaselecaolinhasSalvandoValor();
										// Direito marks the right-anchored run, and only reels 2
										// to 5 are flagged below.
										anima_linha_selecionada (id_linha, p.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);
										if(roda_2_1){Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;}
										if(roda_2_2){Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;}
										if(roda_2_3){Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;}
										if(roda_3_1){Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;}
										if(roda_3_2){Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;}
										if(roda_3_3){Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;}
										if(roda_4_1){Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;}
										if(roda_4_2){Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;}
										if(roda_4_3){Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;}
										if(roda_5_1){Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;}
										if(roda_5_2){Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;}
										if(roda_5_3){Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;}
										opacoOsQueNaoAcertaram();
										textoInformativo.Mensagem=TextoInformativo.TipoMensagem.Ganho;
										if(ManagerSlot.GanhouPremioJogadaGratis){
											textoInformativo.valor  = ((p.valor_premio * ManagerSlot.linha_aposta).ToString())+" x "+jogada_gratis_multiplicador_atual.ToString()+ " = "+(p.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
										}else{
											textoInformativo.valor  = (p.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
										}
										yield return new WaitForSeconds (tempo_Execucao);
										processandoCourotineLinha_19 = false;
										yield break;
									}
								}
							}
						}
					}
					break;
				// For three-symbol wild runs, reels 1 to 3 are tested first, then reels 3 to 5;
				// the two ranges share reel 3.
				case 3:
					if(imagem_sorteada_id_1==p.id_simbolo || imagem_sorteada_id_1==0){
						if(imagem_sorteada_id_2==p.id_simbolo || imagem_sorteada_id_2==0){
							if(imagem_sorteada_id_3==p.id_simbolo || imagem_sorteada_id_3==0){
								// A run of three wilds on reels 1 to 3 fails here, and the method
								// then goes on to test the right end.
								if(imagem_sorteada_id_1==p.id_simbolo || imagem_sorteada_id_2==p.id_simbolo || imagem_sorteada_id_3==p.id_simbolo){
									limpaselecaolinhasSalvandoValor();
									anima_linha_selecionada (id_linha, p.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);
									if(roda_1_1){Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;}
									if(roda_1_2){Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;}
									if(roda_1_3){Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;}
									if(roda_2_1){Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;}
									if(roda_2_2){Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;}
									if(roda_2_3){Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;}
									if(roda_3_1){Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;}
									if(roda_3_2){Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;}
									if(roda_3_3){Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;}
									opacoOsQueNaoAcertaram();
									textoInformativo.Mensagem=TextoInformativo.TipoMensagem.Ganho;
									if(ManagerSlot.GanhouPremioJogadaGratis){
										textoInformativo.valor  = ((p.valor_premio * ManagerSlot.linha_aposta).ToString())+" x "+jogada_gratis_multiplicador_atual.ToString()+ " = "+(p.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
									}else{
										textoInformativo.valor  = (p.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
									}
									yield return new WaitForSeconds (tempo_Execucao);
									processandoCourotineLinha_19 = false;
									yield break;
								}
							}
						}
					}
					// If both ends match, the left run is the one shown because its branch returns
					// first. For example, 7,7,7,7,7 reaching a three-symbol prize for 7 is shown
					// as Esquerdo over reels 1 to 3.
					if(imagem_sorteada_id_3==p.id_simbolo || imagem_sorteada_id_3==0){
						if(imagem_sorteada_id_4==p.id_simbolo || imagem_sorteada_id_4==0){
							if(imagem_sorteada_id_5==p.id_simbolo || imagem_sorteada_id_5==0){
								// Here the real-symbol requirement covers only reels 3 to 5.
								if(imagem_sorteada_id_3==p.id_simbolo || imagem_sorteada_id_4==p.id_simbolo || imagem_sorteada_id_5==p.id_simbolo){
									limpaselecaolinhasSalvandoValor();
									anima_linha_selecionada (id_linha, p.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);
									// Only reels 3 to 5 are flagged for the right-anchored
									// three-symbol run.
									if(roda_3_1){Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;}
									if(roda_3_2){Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;}
									if(roda_3_3){Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;}
									if(roda_4_1){Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;}
									if(roda_4_2){Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;}
									if(roda_4_3){Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;}
									if(roda_5_1){Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;}
									if(roda_5_2){Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;}
									if(roda_5_3){Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;}
									opacoOsQueNaoAcertaram();
									textoInformativo.Mensagem=TextoInformativo.TipoMensagem.Ganho;
									if(ManagerSlot.GanhouPremioJogadaGratis){
										textoInformativo.valor  = ((p.valor_premio * ManagerSlot.linha_aposta).ToString())+" x "+jogada_gratis_multiplicador_atual.ToString()+ " = "+(p.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
									}else{
										textoInformativo.valor  = (p.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
									}
									yield return new WaitForSeconds (tempo_Execucao);
									processandoCourotineLinha_19 = false;
									yield break;
								}
							}
						}
					}
					break;
				}
			}else{
				// Prizes without wild support need every position in the run to hold exactly
				// p.id_simbolo. A 0 on the line does not substitute here.
				switch(p.total_simbolos){
				case 5:
					// All five ids must equal the prize symbol, so a five-symbol exact prize is
					// shown with Centro and every on-line cell animates.
					if(imagem_sorteada_id_1==p.id_simbolo&&imagem_sorteada_id_2==p.id_simbolo&&imagem_sorteada_id_3==p.id_simbolo&&imagem_sorteada_id_4==p.id_simbolo && imagem_sorteada_id_5==p.id_simbolo){
						limpaselecaolinhasSalvandoValor();
						anima_linha_selecionada (id_linha, p.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual, FormLinha.seta.Centro);
						if(roda_1_1){Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;}
						if(roda_1_2){Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;}
						if(roda_1_3){Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;}
						if(roda_2_1){Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;}
						if(roda_2_2){Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;}
						if(roda_2_3){Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;}
						if(roda_3_1){Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;}
						if(roda_3_2){Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;}
						if(roda_3_3){Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;}
						if(roda_4_1){Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;}
						if(roda_4_2){Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;}
						if(roda_4_3){Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;}
						if(roda_5_1){Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;}
						if(roda_5_2){Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;}
						if(roda_5_3){Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;}
						opacoOsQueNaoAcertaram();
						textoInformativo.Mensagem=TextoInformativo.TipoMensagem.Ganho;
						if(ManagerSlot.GanhouPremioJogadaGratis){
							textoInformativo.valor  = ((p.valor_premio * ManagerSlot.linha_aposta).ToString())+" x "+jogada_gratis_multiplicador_atual.ToString()+ " = "+(p.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
						}else{
							textoInformativo.valor  = (p.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
						}
						yield return new WaitForSeconds (tempo_Execucao);
						processandoCourotineLinha_19 = false;
						yield break;
					}
				break;
				// Unlike the wild branch, here the right-anchored run (reels 2 to 5) is tested
				// before the left-anchored one. As a result, a line whose five positions all equal
				// the symbol is shown as Direito for a four-symbol prize.
				case 4:
					// Reel 1 is not consulted here, so 3,7,7,7,7 matches a four-symbol prize for
					// 7.
					if(imagem_sorteada_id_2==p.id_simbolo&&imagem_sorteada_id_3==p.id_simbolo&&imagem_sorteada_id_4==p.id_simbolo&&imagem_sorteada_id_5==p.id_simbolo){
						limpaselecaolinhasSalvandoValor();
						anima_linha_selecionada (id_linha, p.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);
						if(roda_2_1){Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;}
						if(roda_2_2){Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;}
						if(roda_2_3){Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;}
						if(roda_3_1){Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;}
						if(roda_3_2){Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;}
						if(roda_3_3){Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;}
						if(roda_4_1){Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;}
						if(roda_4_2){Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;}
						if(roda_4_3){Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;}
						if(roda_5_1){Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;}
						if(roda_5_2){Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;}
						if(roda_5_3){Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;}
						opacoOsQueNaoAcertaram();
						textoInformativo.Mensagem=TextoInformativo.TipoMensagem.Ganho;
						if(ManagerSlot.GanhouPremioJogadaGratis){
							textoInformativo.valor  = ((p.valor_premio * ManagerSlot.linha_aposta).ToString())+" x "+jogada_gratis_multiplicador_atual.ToString()+ " = "+(p.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
						}else{
							textoInformativo.valor  = (p.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
						}
						yield return new WaitForSeconds (tempo_Execucao);
						processandoCourotineLinha_19 = false;
						yield break;
					}
					// This is reached only when reels 2 to 5 did not all match. For example,
					// 7,7,7,7,3 fails the test above and passes here, animating reels 1 to 4.
					if(imagem_sorteada_id_1==p.id_simbolo&&imagem_sorteada_id_2==p.id_simbolo&&imagem_sorteada_id_3==p.id_simbolo&&imagem_sorteada_id_4==p.id_simbolo){
						limpaselecaolinhasSalvandoValor();
						anima_linha_selecionada (id_linha, p.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);
						if(roda_1_1){Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;}
						if(roda_1_2){Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;}
						if(roda_1_3){Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;}
						if(roda_2_1){Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;}
						if(roda_2_2){Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;}
						if(roda_2_3){Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;}
						if(roda_3_1){Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;}
						if(roda_3_2){Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;}
						if(roda_3_3){Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;}
						if(roda_4_1){Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;}
						if(roda_4_2){Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;}
						if(roda_4_3){Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;}
						opacoOsQueNaoAcertaram();
						textoInformativo.Mensagem=TextoInformativo.TipoMensagem.Ganho;
						if(ManagerSlot.GanhouPremioJogadaGratis){
							textoInformativo.valor  = ((p.valor_premio * ManagerSlot.linha_aposta).ToString())+" x "+jogada_gratis_multiplicador_atual.ToString()+ " = "+(p.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
						}else{
							textoInformativo.valor  = (p.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
						}
						yield return new WaitForSeconds (tempo_Execucao);
						processandoCourotineLinha_19 = false;
						yield break;
					}
				break;
				// Three-symbol exact runs keep the same order as the wild branch: reels 1 to 3
				// first, then reels 3 to 5.
				case 3:
					// When all of the first three reels hold the symbol, the right-end test below
					// is never reached for this prize.
					if(imagem_sorteada_id_1==p.id_simbolo&&imagem_sorteada_id_2==p.id_simbolo&&imagem_sorteada_id_3==p.id_simbolo){
						limpaselecaolinhasSalvandoValor();
						anima_linha_selecionada (id_linha, p.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);
						if(roda_1_1){Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;}
						if(roda_1_2){Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;}
						if(roda_1_3){Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;}
						if(roda_2_1){Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;}
						if(roda_2_2){Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;}
						if(roda_2_3){Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;}
						if(roda_3_1){Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;}
						if(roda_3_2){Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;}
						if(roda_3_3){Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;}
						opacoOsQueNaoAcertaram();
						textoInformativo.Mensagem=TextoInformativo.TipoMensagem.Ganho;
						if(ManagerSlot.GanhouPremioJogadaGratis){
							textoInformativo.valor  = ((p.valor_premio * ManagerSlot.linha_aposta).ToString())+" x "+jogada_gratis_multiplicador_atual.ToString()+ " = "+(p.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
						}else{
							textoInformativo.valor  = (p.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
						}
						yield return new WaitForSeconds (tempo_Execucao);
						processandoCourotineLinha_19 = false;
						yield break;
					}
					// Reel 3 is shared with the left run, so this test only decides the result
					// when reel 1 or 2 broke the left run. An example is 2,7,7,7,7 for symbol 7.
					if(imagem_sorteada_id_3==p.id_simbolo&&imagem_sorteada_id_4==p.id_simbolo&&imagem_sorteada_id_5==p.id_simbolo){
						limpaselecaolinhasSalvandoValor();
						anima_linha_selecionada (id_linha, p.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);
						if(roda_3_1){Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;}
						if(roda_3_2){Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;}
						if(roda_3_3){Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;}
						if(roda_4_1){Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;}
						if(roda_4_2){Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;}
						if(roda_4_3){Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;}
						if(roda_5_1){Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;}
						if(roda_5_2){Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;}
						if(roda_5_3){Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;}
						opacoOsQueNaoAcertaram();
						textoInformativo.Mensagem=TextoInformativo.TipoMensagem.Ganho;
						if(ManagerSlot.GanhouPremioJogadaGratis){
							textoInformativo.valor  = ((p.valor_premio * ManagerSlot.linha_aposta).ToString())+" x "+jogada_gratis_multiplicador_atual.ToString()+ " = "+(p.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
						}else{
							textoInformativo.valor  = (p.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
						}
						yield return new WaitForSeconds (tempo_Execucao);
						processandoCourotineLinha_19 = false;
						yield break;
					}
				break;
				}
			}
		}
		// This is reached only when no prize in the list matched. The flag clears at once, with no
		// tempo_Execucao hold, so a line without a win adds no display time.
		processandoCourotineLinha_19 = false;
	}
}
