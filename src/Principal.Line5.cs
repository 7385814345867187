using DG.Tweening;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using UnityEngine.Purchasing;
using Common;


public partial class Principal : MonoBehaviour
{
	private IEnumerator verificaAcertoPremio_linha_5(int id_linha,
		int imagem_sorteada_id_1, int imagem_sorteada_id_2, int imagem_sorteada_id_3,
		int imagem_sorteada_id_4, int imagem_sorteada_id_5,

		bool roda_1_1, bool roda_1_2, bool roda_1_3,
		bool roda_2_1, bool roda_2_2, bool roda_2_3,
		bool roda_3_1, bool roda_3_2, bool roda_3_3,
		bool roda_4_1, bool roda_4_2, bool roda_4_3,
		bool roda_5_1, bool roda_5_2, bool roda_5_3,
		float tempo_Execucao)
	{
		processandoCourotineLinha_5 = true;
		while (processandoCourotineLinha_1 || processandoCourotineLinha_2 || processandoCourotineLinha_3 || processandoCourotineLinha_4)
		{
			// A wait this short still suspends for at least one frame, so in practice the flags
			// are re-checked about once per frame.
			yield return new WaitForSeconds(0.001f);
		}


		// Prizes are tried in list order and the first match ends the coroutine. When one line
		// satisfies several prizes, for example a five-symbol and a three-symbol prize for the
		// same id, only the prize listed earlier is paid and shown.
		foreach (Premio prEach in ManagerSlot.lista_Premio_Normal)
		{

			// Prizes that accept wilds let a symbol id of 0 stand in for id_simbolo; the else
			// branch below demands exact ids.
			if (prEach.aceita_wild)
			{
				#region aceita_wild

				// Only runs of 5, 4 or 3 symbols are tested; any other total_simbolos falls
				// through to default and the prize is skipped.
				switch (prEach.total_simbolos)
				{
					// Five of a kind with wilds: every reel must show either the prize symbol or
					// 0.
					case 5:
						if (imagem_sorteada_id_1 == prEach.id_simbolo || imagem_sorteada_id_1 == 0)
						{
							if (imagem_sorteada_id_2 == prEach.id_simbolo || imagem_sorteada_id_2 == 0)
							{
								if (imagem_sorteada_id_3 == prEach.id_simbolo || imagem_sorteada_id_3 == 0)
								{
									if (imagem_sorteada_id_4 == prEach.id_simbolo || imagem_sorteada_id_4 == 0)
									{
										if (imagem_sorteada_id_5 == prEach.id_simbolo || imagem_sorteada_id_5 == 0)
										{
											if (imagem_sorteada_id_1 == prEach.id_simbolo || imagem_sorteada_id_2 == prEach.id_simbolo || imagem_sorteada_id_3 == prEach.id_simbolo || imagem_sorteada_id_4 == prEach.id_simbolo || imagem_sorteada_id_5 == prEach.id_simbolo)
											{
												//acertou o premio

												limpaselecaolinhasSalvandoValor();
												// The amount passed to the line animation is prize
												// value × line bet × current free-spin multiplier.
												// With valor_premio 10, linha_aposta 2 and
												// multiplier 1, that is 20. Centro is the arrow
												// style used for a run covering all five reels.
												anima_linha_selecionada(id_linha,
													prEach.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Centro);

												// Each flag picks one of the three positions on reel
												// 1; all five reels are considered here because the
												// run spans every reel.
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

												// Runs only after every selected position has been
												// flagged for animation.
												opacoOsQueNaoAcertaram();

												// The info text is switched to its win message
												// before its value is filled in.
												textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
												// During free spins the text spells out the
												// multiplication: a base of 20 with multiplier 3
												// reads "20 x 3 = 60". Otherwise only the product is
												// shown.
												if (ManagerSlot.GanhouPremioJogadaGratis)
													textoInformativo.valor = (prEach.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() +
													" = " + (prEach.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
												else
													textoInformativo.valor = (prEach.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();

												yield return new WaitForSeconds(tempo_Execucao);
												// Must be cleared here, because yield break skips
												// the reset after the loop.
												processandoCourotineLinha_5 = false;
												// Ends the coroutine at once, so no later prize in
												// the list is checked for this line.
												yield break;
											}
										}
									}
								}
							}
						}
						// No five-symbol match; move on to the next prize.
						break;
					// Four-symbol prizes with wilds are tried first as a left run on reels 1 to 4,
					// then as a right run on reels 2 to 5. If both would match, only the left one
					// is paid.
					case 4:
						if (imagem_sorteada_id_1 == prEach.id_simbolo || imagem_sorteada_id_1 == 0)
						{
							if (imagem_sorteada_id_2 == prEach.id_simbolo || imagem_sorteada_id_2 == 0)
							{
								if (imagem_sorteada_id_3 == prEach.id_simbolo || imagem_sorteada_id_3 == 0)
								{
									if (imagem_sorteada_id_4 == prEach.id_simbolo || imagem_sorteada_id_4 == 0)
									{
										// The same at-least-one-real-symbol rule, applied to reels
										// 1 to 4 only. Reel 5 is ignored, so 7,0,7,7,3 pays a
										// four-symbol prize for 7 from the left.
										if (imagem_sorteada_id_1 == prEach.id_simbolo || imagem_sorteada_id_2 == prEach.id_simbolo || imagem_sorteada_id_3 == prEach.id_simbolo || imagem_sorteada_id_4 == prEach.id_simbolo)
										{
											//acertou o premio
											limpaselecaolinhasSalvandoValor();
											// Esquerdo marks a run anchored on the left; the value
											// formula is the same as for five symbols.
											anima_linha_selecionada(id_linha,
												prEach.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);

											// Reel 5 flags are not applied in this block, since
											// reel 5 lies outside the left run of four.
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

											opacoOsQueNaoAcertaram();

											textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
											if (ManagerSlot.GanhouPremioJogadaGratis)
												textoInformativo.valor = (prEach.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() +
												" = " + (prEach.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
											else
												textoInformativo.valor = (prEach.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
											// Every win path holds for tempo_Execucao seconds
											// before releasing the line, whichever run matched.
											yield return new WaitForSeconds(tempo_Execucao);
											processandoCourotineLinha_5 = false;
											yield break;

										}
									}
								}
							}
						}
						// Reached only when the left run of four failed, either on a symbol or on
						// the all-wild rule. For example, 3,0,7,7,7 fails on reel 1 and then
						// matches from the right.
						if (imagem_sorteada_id_2 == prEach.id_simbolo || imagem_sorteada_id_2 == 0)
						{
							if (imagem_sorteada_id_3 == prEach.id_simbolo || imagem_sorteada_id_3 == 0)
							{
								if (imagem_sorteada_id_4 == prEach.id_simbolo || imagem_sorteada_id_4 == 0)
								{
									if (imagem_sorteada_id_5 == prEach.id_simbolo || imagem_sorteada_id_5 == 0)
									{
										// The real-symbol check is limited to reels 2 to 5, so
										// reel 1 never affects a right-anchored win.
										if (imagem_sorteada_id_2 == prEach.id_simbolo || imagem_sorteada_id_3 == prEach.id_simbolo || imagem_sorteada_id_4 == prEach.id_simbolo || imagem_sorteada_id_5 == prEach.id_simbolo)
										{
											//acertou o premio
											limpaselecaolinhasSalvandoValor();
											// Direito marks a run anchored on the right.
											anima_linha_selecionada(id_linha,
												prEach.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);

											// Reel 1 positions are left untouched, since the run
											// covers reels 2 to 5.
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

											opacoOsQueNaoAcertaram();

											textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
											if (ManagerSlot.GanhouPremioJogadaGratis)
												textoInformativo.valor = (prEach.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() +
												" = " + (prEach.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
											else
												textoInformativo.valor = (prEach.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
											yield return new WaitForSeconds(tempo_Execucao);
											processandoCourotineLinha_5 = false;
											yield break;
										}
									}
								}
							}
						}
						// Neither four-symbol run matched; the prize is skipped.
						break;
					// Three-symbol prizes with wilds check reels 1 to 3 first and then reels 3 to
					// 5. Reel 3 belongs to both runs, so a wild there can complete either one.
					case 3:
						if (imagem_sorteada_id_1 == prEach.id_simbolo || imagem_sorteada_id_1 == 0)
						{
							if (imagem_sorteada_id_2 == prEach.id_simbolo || imagem_sorteada_id_2 == 0)
							{
								if (imagem_sorteada_id_3 == prEach.id_simbolo || imagem_sorteada_id_3 == 0)
								{
									// At least one of reels 1 to 3 must hold the real symbol, so
									// 0,0,0 on those reels does not pay from the left.
									if (imagem_sorteada_id_1 == prEach.id_simbolo || imagem_sorteada_id_2 == prEach.id_simbolo || imagem_sorteada_id_3 == prEach.id_simbolo)
									{
										//acertou o premio
										limpaselecaolinhasSalvandoValor();
										anima_linha_selecionada(id_linha,
											prEach.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);
										// Only reels 1 to 3 receive animation flags for a left run
										// of three.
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

										opacoOsQueNaoAcertaram();

										textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
										if (ManagerSlot.GanhouPremioJogadaGratis)
											textoInformativo.valor = (prEach.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() +
											" = " + (prEach.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
										else
											textoInformativo.valor = (prEach.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
										yield return new WaitForSeconds(tempo_Execucao);
										processandoCourotineLinha_5 = false;
										yield break;
									}
								}
							}
						}
						if (imagem_sorteada_id_3 == prEach.id_simbolo || imagem_sorteada_id_3 == 0)
						{
							if (imagem_sorteada_id_4 == prEach.id_simbolo || imagem_sorteada_id_4 == 0)
							{
								if (imagem_sorteada_id_5 == prEach.id_simbolo || imagem_sorteada_id_5 == 0)
								{
									// The all-wild guard again, now applied to reels 3 to 5.
									if (imagem_sorteada_id_3 == prEach.id_simbolo || imagem_sorteada_id_4 == prEach.id_simbolo || imagem_sorteada_id_5 == prEach.id_simbolo)
									{
										//acertou o premio
										limpaselecaolinhasSalvandoValor();
										anima_linha_selecionada(id_linha,
											prEach.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);
										// Reels 1 and 2 are outside this run and are not flagged.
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

										opacoOsQueNaoAcertaram();

										textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
										if (ManagerSlot.GanhouPremioJogadaGratis)
											textoInformativo.valor = (prEach.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() +
												" = " + (prEach.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
										else
											textoInformativo.valor = (prEach.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
										yield return new WaitForSeconds(tempo_Execucao);
										processandoCourotineLinha_5 = false;
										yield break;
									}
								}
							}
						}

						// Neither three-symbol run matched; try the next prize.
						break;
					// Wild-accepting prizes with any other symbol count are not evaluated.
					default:
						break;
				}

				#endregion
			}
			else
			{
				#region nao_aceita_wild
				// Without wilds, id 0 has no special role. Every reel in the run must equal
				// id_simbolo exactly, so no all-wild guard is needed.
				switch (prEach.total_simbolos)
				{
					case 5:
						// All five reels must carry exactly the prize symbol.
						if (imagem_sorteada_id_1 == prEach.id_simbolo
								&& imagem_sorteada_id_2 == prEach.id_simbolo
								&& imagem_sorteada_id_3 == prEach.id_simbolo
								&& imagem_sorteada_id_4 == prEach.id_simbolo
								&& imagem_sorteada_id_5 == prEach.id_simbolo)
						{
							//acertou o premio
							limpaselecaolinhasSalvandoValor();
							// Centro again, for a run covering all five reels.
							anima_linha_selecionada(id_linha,
								prEach.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Centro);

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

							opacoOsQueNaoAcertaram();

							textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
							if (ManagerSlot.GanhouPremioJogadaGratis)
								textoInformativo.valor = (prEach.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() +
								" = " + (prEach.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
							else
								textoInformativo.valor = (prEach.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
							// Same hold-then-release sequence as the wild branch. The flag must be
							// cleared before yield break, because this path skips the reset after
							// the loop.
							yield return new WaitForSeconds(tempo_Execucao);
							processandoCourotineLinha_5 = false;
							yield break;
						}
						// No exact five-symbol match; next prize.
						break;
					// Unlike the wild branch, the right run (reels 2 to 5) is tested before the
					// left run (reels 1 to 4). A line that satisfies both, such as 7,7,7,7,7 when
					// no earlier prize matched, is therefore shown with Direito and only reels 2
					// to 5 animated.
					case 4:
						if (imagem_sorteada_id_2 == prEach.id_simbolo
						 && imagem_sorteada_id_3 == prEach.id_simbolo
						 && imagem_sorteada_id_4 == prEach.id_simbolo
						 && imagem_sorteada_id_5 == prEach.id_simbolo)
						{
							//acertou o premio
							limpaselecaolinhasSalvandoValor();
							// Direito, with reels 2 to 5 flagged.
							anima_linha_selecionada(id_linha,
								prEach.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);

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

							opacoOsQueNaoAcertaram();

							textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
							if (ManagerSlot.GanhouPremioJogadaGratis)
								textoInformativo.valor = (prEach.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() +
								" = " + (prEach.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
							else
								textoInformativo.valor = (prEach.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
							yield return new WaitForSeconds(tempo_Execucao);
							processandoCourotineLinha_5 = false;
							yield break;
						}
						// Left run of four, reached only when reels 2 to 5 were not all equal to
						// the symbol. For example, 7,7,7,7,4 matches here.
						if (imagem_sorteada_id_1 == prEach.id_simbolo
						 && imagem_sorteada_id_2 == prEach.id_simbolo
						 && imagem_sorteada_id_3 == prEach.id_simbolo
						 && imagem_sorteada_id_4 == prEach.id_simbolo)
						{
							//acertou o premio
							limpaselecaolinhasSalvandoValor();
							// Esquerdo, with reels 1 to 4 flagged and reel 5 left alone.
							anima_linha_selecionada(id_linha,
								prEach.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);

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

							opacoOsQueNaoAcertaram();

							textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
							if (ManagerSlot.GanhouPremioJogadaGratis)
								textoInformativo.valor = (prEach.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() +
								" = " + (prEach.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
							else
								textoInformativo.valor = (prEach.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
							yield return new WaitForSeconds(tempo_Execucao);
							processandoCourotineLinha_5 = false;
							yield break;
						}
						// Neither exact four-symbol run matched.
						break;
					// Exact three-symbol prizes check the left run before the right run, the same
					// order as in the wild branch.
					case 3:
						// Reels 1 to 3 must all equal the prize symbol.
						if (imagem_sorteada_id_1 == prEach.id_simbolo
						 && imagem_sorteada_id_2 == prEach.id_simbolo
						 && imagem_sorteada_id_3 == prEach.id_simbolo)
						{
							//acertou o premio
							limpaselecaolinhasSalvandoValor();
							anima_linha_selecionada(id_linha,
								prEach.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);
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

							opacoOsQueNaoAcertaram();

							textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
							if (ManagerSlot.GanhouPremioJogadaGratis)
								textoInformativo.valor = (prEach.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() +
								" = " + (prEach.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
							else
								textoInformativo.valor = (prEach.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
							// After this hold the line is released and no further prize is
							// examined.
							yield return new WaitForSeconds(tempo_Execucao);
							processandoCourotineLinha_5 = false;
							yield break;
						}
						if (imagem_sorteada_id_3 == prEach.id_simbolo
						 && imagem_sorteada_id_4 == prEach.id_simbolo
						 && imagem_sorteada_id_5 == prEach.id_simbolo)
						{
							//acertou o premio
							limpaselecaolinhasSalvandoValor();
							anima_linha_selecionada(id_linha,
								prEach.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);
							// Only reels 3 to 5 are flagged for the right run.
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

							opacoOsQueNaoAcertaram();

							textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
							if (ManagerSlot.GanhouPremioJogadaGratis)
								textoInformativo.valor = (prEach.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() +
								" = " + (prEach.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
							else
								textoInformativo.valor = (prEach.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
							yield return new WaitForSeconds(tempo_Execucao);
							processandoCourotineLinha_5 = false;
							yield break;
						}

						// Neither exact three-symbol run matched.
						break;
					// Exact prizes with other symbol counts are skipped as well.
					default:
						break;

				}
				#endregion
			}
		}
		// Reached only when no prize matched this line. The flag is cleared with no tempo_Execucao
		// pause, so the line is released immediately.
		processandoCourotineLinha_5 = false;
	}
}
