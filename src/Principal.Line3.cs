using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class Principal : MonoBehaviour
{
	#region VariaveisCourotinasCalculoLinhaPremios
	/// <summary>
	/// imagem_sorteada_id_1 to _5 are the ids read left to right across Rodilho_1 to Rodilho_5;
	/// roda_R_P decides whether position P of Rodilho_R gets animarSimbolo set when a win covers
	/// reel R; tempo_Execucao is how long a win is held before the coroutine ends; id_linha is only
	/// passed on to anima_linha_selecionada.
	/// </summary>
	private IEnumerator verificaAcertoPremio_linha_3(int id_linha, int imagem_sorteada_id_1, int imagem_sorteada_id_2, int imagem_sorteada_id_3, int imagem_sorteada_id_4, int imagem_sorteada_id_5, bool roda_1_1, bool roda_1_2, bool roda_1_3, bool roda_2_1, bool roda_2_2, bool roda_2_3, bool roda_3_1, bool roda_3_2, bool roda_3_3, bool roda_4_1, bool roda_4_2, bool roda_4_3, bool roda_5_1, bool roda_5_2, bool roda_5_3, float tempo_Execucao)
	{
		// Raised before the wait loop, so the flag is up for the coroutine's whole life, including
		// the time spent waiting; every exit path below lowers it again.
		processandoCourotineLinha_3 = true;

		while (processandoCourotineLinha_1 || processandoCourotineLinha_2)
		{
			yield return new WaitForSeconds(.001f);
		}

		//INICIO SIMBOLOS COM WILD.
		foreach (Premio p in ManagerSlot.lista_Premio_Normal)
		{
			if (p.aceita_wild)
			{
				// total_simbolos picks the run length; a prize whose count is not 5, 4 or 3 hits
				// no case and can never pay on this line.
				switch (p.total_simbolos)
				{
					#region 5_Items
					case 5:
						// Five-symbol wild prize: every position must hold the prize symbol or 0.
						// Example with p.id_simbolo 7: ids 7,0,7,7,0 pass all five checks.
						if (imagem_sorteada_id_1 == p.id_simbolo || imagem_sorteada_id_1 == 0)
						{
							if (imagem_sorteada_id_2 == p.id_simbolo || imagem_sorteada_id_2 == 0)
							{
								if (imagem_sorteada_id_3 == p.id_simbolo || imagem_sorteada_id_3 == 0)
								{
									if (imagem_sorteada_id_4 == p.id_simbolo || imagem_sorteada_id_4 == 0)
									{
										if (imagem_sorteada_id_5 == p.id_simbolo || imagem_sorteada_id_5 == 0)
										{
											// Needs at least one real prize symbol in the run, so
											// five 0 ids do not match every wild prize: 7,0,7,7,0
											// passes through position 1, while 0,0,0,0,0 fails
											// here and the loop moves on to the next prize.
											if (imagem_sorteada_id_1 == p.id_simbolo || imagem_sorteada_id_2 == p.id_simbolo || imagem_sorteada_id_3 == p.id_simbolo || imagem_sorteada_id_4 == p.id_simbolo || imagem_sorteada_id_5 == p.id_simbolo)
											{
												// Called before anima_linha_selecionada in every win
												// branch, so whatever it resets is done ahead of
												// this line's highlight.
												limpaselecaolinhasSalvandoValor();

												// The amount passed on is valor_premio times
												// ManagerSlot.linha_aposta times
												// jogada_gratis_multiplicador_atual, e.g. 10 × 2 × 1
												// = 20. Centro is the arrow used only for full
												// five-reel runs.
												anima_linha_selecionada(id_linha, p.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Centro);

												// A full run covers all five reels, so all fifteen
												// roda flags are consulted, reel 1 first and
												// positions 1 to 3 within each reel.
												if (roda_1_1)
												{
													Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
												}
												if (roda_1_2)
												{
													Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
												}
												if (roda_1_3)
												{
													Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
												}

												if (roda_2_1)
												{
													Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
												}
												if (roda_2_2)
												{
													Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
												}
												if (roda_2_3)
												{
													Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
												}

												if (roda_3_1)
												{
													Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
												}
												if (roda_3_2)
												{
													Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
												}
												if (roda_3_3)
												{
													Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
												}

												if (roda_4_1)
												{
													Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
												}
												if (roda_4_2)
												{
													Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
												}
												if (roda_4_3)
												{
													Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
												}

												if (roda_5_1)
												{
													Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
												}
												if (roda_5_2)
												{
													Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
												}
												if (roda_5_3)
												{
													Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
												}

												// Runs only after the animarSimbolo flags for this
												// win are set, so it sees the final set of animated
												// positions.
												opacoOsQueNaoAcertaram();

												// The message type is set before valor is filled
												// with the amount text.
												textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
												// In a free-play prize the text shows the breakdown:
												// valor_premio 10, linha_aposta 2 and multiplier 3
												// give "20 x 3 = 60". Otherwise only the product is
												// shown, "60" for the same numbers.
												if (ManagerSlot.GanhouPremioJogadaGratis)
												{
													textoInformativo.valor = (p.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (p.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
												}
												else
												{
													textoInformativo.valor = (p.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
												}

												// The flag stays raised for the whole hold, so it
												// covers the presentation as well as the check.
												yield return new WaitForSeconds(tempo_Execucao);
												processandoCourotineLinha_3 = false;
												// Ends the coroutine: the first matching prize in
												// list order is the only one paid for this line, and
												// later prizes are never tested.
												yield break;
											}
										}
									}
								}
							}
						}
						// No five-symbol match; the loop goes on with the next prize.
						break;
					#endregion
					#region 4_Items
					// Four-symbol wild prize: the left run, positions 1 to 4, is tried first with
					// the Esquerdo arrow, so if both runs could match the left one is paid.
					// Example with p.id_simbolo 5: 5,0,5,5,9 passes because position 5 is not
					// checked here.
					case 4:
						if (imagem_sorteada_id_1 == p.id_simbolo || imagem_sorteada_id_1 == 0)
						{
							if (imagem_sorteada_id_2 == p.id_simbolo || imagem_sorteada_id_2 == 0)
							{
								if (imagem_sorteada_id_3 == p.id_simbolo || imagem_sorteada_id_3 == 0)
								{
									if (imagem_sorteada_id_4 == p.id_simbolo || imagem_sorteada_id_4 == 0)
									{
										// At-least-one rule over positions 1 to 4; 0,0,0,0,5 fails
										// it and goes on to the right-run test, where position 5
										// supplies the real symbol and the line pays.
										if (imagem_sorteada_id_1 == p.id_simbolo || imagem_sorteada_id_2 == p.id_simbolo || imagem_sorteada_id_3 == p.id_simbolo || imagem_sorteada_id_4 == p.id_simbolo)
										{
											limpaselecaolinhasSalvandoValor();

											anima_linha_selecionada(id_linha, p.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);

											// Only reels 1 to 4 are touched; roda_5_* are ignored
											// because reel 5 lies outside this run.
											if (roda_1_1)
											{
												Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
											}
											if (roda_1_2)
											{
												Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
											}
											if (roda_1_3)
											{
												Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
											}

											if (roda_2_1)
											{
												Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
											}
											if (roda_2_2)
											{
												Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
											}
											if (roda_2_3)
											{
												Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
											}

											if (roda_3_1)
											{
												Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
											}
											if (roda_3_2)
											{
												Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
											}
											if (roda_3_3)
											{
												Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
											}

											if (roda_4_1)
											{
												Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
											}
											if (roda_4_2)
											{
												Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
											}
											if (roda_4_3)
											{
												Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
											}

											// Same ordering as the other branches: animation flags
											// first, then this call.
											opacoOsQueNaoAcertaram();

											textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
											// Free-play breakdown example for this branch:
											// valor_premio 4, linha_aposta 5 and multiplier 2 show
											// "20 x 2 = 40".
											if (ManagerSlot.GanhouPremioJogadaGratis)
											{
												textoInformativo.valor = (p.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (p.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
											}
											else
											{
												textoInformativo.valor = (p.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
											}

											// The reset must come before yield break, since
											// nothing after the loop runs once the coroutine has
											// stopped.
											yield return new WaitForSeconds(tempo_Execucao);
											processandoCourotineLinha_3 = false;
											yield break;
										}
									}
								}
							}
						}

						// Right run, positions 2 to 5, reached only when the left run fails;
						// position 1 may hold anything. Example with p.id_simbolo 5: 9,5,0,5,5
						// pays here with the Direito arrow.
						if (imagem_sorteada_id_2 == p.id_simbolo || imagem_sorteada_id_2 == 0)
						{
							if (imagem_sorteada_id_3 == p.id_simbolo || imagem_sorteada_id_3 == 0)
							{
								if (imagem_sorteada_id_4 == p.id_simbolo || imagem_sorteada_id_4 == 0)
								{
									if (imagem_sorteada_id_5 == p.id_simbolo || imagem_sorteada_id_5 == 0)
									{
										// With p.id_simbolo 5, ids 9,0,0,0,0 pass the four checks
										// above but fail here, because no position from 2 to 5
										// holds a real 5.
										if (imagem_sorteada_id_2 == p.id_simbolo || imagem_sorteada_id_3 == p.id_simbolo || imagem_sorteada_id_4 == p.id_simbolo || imagem_sorteada_id_5 == p.id_simbolo)
										{
											limpaselecaolinhasSalvandoValor();

											anima_linha_selecionada(id_linha, p.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);

											// Reel 1 is outside this run, so roda_1_* are not
											// consulted.
											if (roda_2_1)
											{
												Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
											}
											if (roda_2_2)
											{
												Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
											}
											if (roda_2_3)
											{
												Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
											}

											if (roda_3_1)
											{
												Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
											}
											if (roda_3_2)
											{
												Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
											}
											if (roda_3_3)
											{
												Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
											}

											if (roda_4_1)
											{
												Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
											}
											if (roda_4_2)
											{
												Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
											}
											if (roda_4_3)
											{
												Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
											}

											if (roda_5_1)
											{
												Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
											}
											if (roda_5_2)
											{
												Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
											}
											if (roda_5_3)
											{
												Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
											}

											opacoOsQueNaoAcertaram();

											textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
											// Same free-play breakdown, valued with the
											// four-symbol prize that matched on the right.
											if (ManagerSlot.GanhouPremioJogadaGratis)
											{
												textoInformativo.valor = (p.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (p.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
											}
											else
											{
												textoInformativo.valor = (p.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
											}

											// Hold for tempo_Execucao seconds, then lower the flag
											// and stop, as in the left-run branch.
											yield return new WaitForSeconds(tempo_Execucao);
											processandoCourotineLinha_3 = false;
											yield break;
										}
									}
								}
							}
						}
						// Neither four-symbol run matched; the loop goes on with the next prize.
						break;
					#endregion
					#region 3_Items
					// Three-symbol wild prize: the left run, positions 1 to 3, is tried before the
					// right run. Example with p.id_simbolo 3: 3,0,3,8,8 pays on the left.
					case 3:
						if (imagem_sorteada_id_1 == p.id_simbolo || imagem_sorteada_id_1 == 0)
						{
							if (imagem_sorteada_id_2 == p.id_simbolo || imagem_sorteada_id_2 == 0)
							{
								if (imagem_sorteada_id_3 == p.id_simbolo || imagem_sorteada_id_3 == 0)
								{
									// At-least-one rule over positions 1 to 3; 0,0,0,3,3 fails it,
									// then pays through the right-run test below because positions
									// 3 to 5 hold 0,3,3.
									if (imagem_sorteada_id_1 == p.id_simbolo || imagem_sorteada_id_2 == p.id_simbolo || imagem_sorteada_id_3 == p.id_simbolo)
									{
										limpaselecaolinhasSalvandoValor();

										anima_linha_selecionada(id_linha, p.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);

										// Only reels 1 to 3 are flagged; roda_4_* and roda_5_* are
										// not read in this branch.
										if (roda_1_1)
										{
											Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
										}
										if (roda_1_2)
										{
											Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
										}
										if (roda_1_3)
										{
											Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
										}

										if (roda_2_1)
										{
											Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
										}
										if (roda_2_2)
										{
											Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
										}
										if (roda_2_3)
										{
											Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
										}

										if (roda_3_1)
										{
											Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
										}
										if (roda_3_2)
										{
											Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
										}
										if (roda_3_3)
										{
											Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
										}

										opacoOsQueNaoAcertaram();

										textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;							
										// Example with a three-symbol value: valor_premio 5,
										// linha_aposta 1 and multiplier 2 show "5 x 2 = 10", or
										// just "10" outside a free-play prize.
										if (ManagerSlot.GanhouPremioJogadaGratis)
										{
											textoInformativo.valor = (p.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (p.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
										}
										else
										{
											textoInformativo.valor = (p.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
										}

										yield return new WaitForSeconds(tempo_Execucao);
										processandoCourotineLinha_3 = false;
										yield break;
									}
								}
							}
						}

						// Right run is positions 3 to 5, so the two three-symbol runs share
						// position 3; with p.id_simbolo 3, ids 8,3,3,3,8 fail both runs and this
						// prize does not pay.
						if (imagem_sorteada_id_3 == p.id_simbolo || imagem_sorteada_id_3 == 0)
						{
							if (imagem_sorteada_id_4 == p.id_simbolo || imagem_sorteada_id_4 == 0)
							{
								if (imagem_sorteada_id_5 == p.id_simbolo || imagem_sorteada_id_5 == 0)
								{
									// At-least-one rule over positions 3 to 5, so 8,8,0,0,0 passes
									// the three checks above but fails here.
									if (imagem_sorteada_id_3 == p.id_simbolo || imagem_sorteada_id_4 == p.id_simbolo || imagem_sorteada_id_5 == p.id_simbolo)
									{
										limpaselecaolinhasSalvandoValor();

										anima_linha_selecionada(id_linha, p.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);

										// Reels 3 to 5 only; roda_1_* and roda_2_* are skipped.
										if (roda_3_1)
										{
											Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
										}
										if (roda_3_2)
										{
											Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
										}
										if (roda_3_3)
										{
											Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
										}

										if (roda_4_1)
										{
											Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
										}
										if (roda_4_2)
										{
											Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
										}
										if (roda_4_3)
										{
											Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
										}

										if (roda_5_1)
										{
											Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
										}
										if (roda_5_2)
										{
											Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
										}
										if (roda_5_3)
										{
											Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
										}

										opacoOsQueNaoAcertaram();

										textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
										if (ManagerSlot.GanhouPremioJogadaGratis)
										{
											textoInformativo.valor = (p.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (p.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
										}
										else
										{
											textoInformativo.valor = (p.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
										}

										// Hold and reset close this branch exactly like the
										// left-run one.
										yield return new WaitForSeconds(tempo_Execucao);
										processandoCourotineLinha_3 = false;
										yield break;
									}
								}
							}
						}
						// Last case of the wild switch; no run matched, so the loop continues with
						// the next prize.
						break;
						#endregion
				}
			}
			else
			{
				// Non-wild prizes: each position in the run must equal p.id_simbolo exactly, so no
				// at-least-one check is needed.
				switch (p.total_simbolos)
				{
					#region 5_Items
					case 5:
						// Example with p.id_simbolo 4: 4,4,4,4,4 pays; 4,4,0,4,4 does not, since 0
						// gets no special treatment on this branch.
						if (imagem_sorteada_id_1 == p.id_simbolo && imagem_sorteada_id_2 == p.id_simbolo && imagem_sorteada_id_3 == p.id_simbolo && imagem_sorteada_id_4 == p.id_simbolo && imagem_sorteada_id_5 == p.id_simbolo)
						{
							limpaselecaolinhasSalvandoValor();

							// Centro marks the full five-reel run here too.
							anima_linha_selecionada(id_linha, p.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Centro);

							// The flags are read in the same reel and position order as in the
							// wild branch.
							if (roda_1_1)
							{
								Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
							}
							if (roda_1_2)
							{
								Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
							}
							if (roda_1_3)
							{
								Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
							}

							if (roda_2_1)
							{
								Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
							}
							if (roda_2_2)
							{
								Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
							}
							if (roda_2_3)
							{
								Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
							}

							if (roda_3_1)
							{
								Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
							}
							if (roda_3_2)
							{
								Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
							}
							if (roda_3_3)
							{
								Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
							}

							if (roda_4_1)
							{
								Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
							}
							if (roda_4_2)
							{
								Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
							}
							if (roda_4_3)
							{
								Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
							}

							if (roda_5_1)
							{
								Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
							}
							if (roda_5_2)
							{
								Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
							}
							if (roda_5_3)
							{
								Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
							}

							opacoOsQueNaoAcertaram();

							textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
							// Free-play breakdown for an exact five-symbol prize, e.g.
							// valor_premio 50, linha_aposta 1 and multiplier 2 show "50 x 2 =
							// 100".
							if (ManagerSlot.GanhouPremioJogadaGratis)
							{
								textoInformativo.valor = (p.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (p.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
							}
							else
							{
								textoInformativo.valor = (p.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
							}

							// Hold for tempo_Execucao, then lower the flag before stopping.
							yield return new WaitForSeconds(tempo_Execucao);
							processandoCourotineLinha_3 = false;
							yield break;
						}
						// No exact five-symbol run; the loop goes on with the next prize.
						break;
					#endregion
					#region 4_Items
					// Four-symbol exact prize: unlike the wild branch, the right run, positions 2
					// to 5, is tried before the left run, so when this prize is reached with
					// 4,4,4,4,4 and p.id_simbolo 4, the Direito arrow and reels 2 to 5 are used.
					case 4:
						if (imagem_sorteada_id_2 == p.id_simbolo && imagem_sorteada_id_3 == p.id_simbolo && imagem_sorteada_id_4 == p.id_simbolo && imagem_sorteada_id_5 == p.id_simbolo)
						{
							limpaselecaolinhasSalvandoValor();

							anima_linha_selecionada(id_linha, p.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);

							// Reel 1 is outside the right run, so roda_1_* are skipped.
							if (roda_2_1)
							{
								Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
							}
							if (roda_2_2)
							{
								Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
							}
							if (roda_2_3)
							{
								Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
							}

							if (roda_3_1)
							{
								Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
							}
							if (roda_3_2)
							{
								Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
							}
							if (roda_3_3)
							{
								Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
							}

							if (roda_4_1)
							{
								Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
							}
							if (roda_4_2)
							{
								Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
							}
							if (roda_4_3)
							{
								Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
							}

							if (roda_5_1)
							{
								Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
							}
							if (roda_5_2)
							{
								Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
							}
							if (roda_5_3)
							{
								Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
							}

							opacoOsQueNaoAcertaram();

							textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
							// Same breakdown text, built from the exact four-symbol prize value.
							if (ManagerSlot.GanhouPremioJogadaGratis)
							{
								textoInformativo.valor = (p.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (p.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
							}
							else
							{
								textoInformativo.valor = (p.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
							}

							// Hold, then reset the flag ahead of yield break.
							yield return new WaitForSeconds(tempo_Execucao);
							processandoCourotineLinha_3 = false;
							yield break;
						}

						// Left run, positions 1 to 4, reached only when the right run fails; e.g.
						// 4,4,4,4,9 with p.id_simbolo 4 pays here with Esquerdo.
						if (imagem_sorteada_id_1 == p.id_simbolo && imagem_sorteada_id_2 == p.id_simbolo && imagem_sorteada_id_3 == p.id_simbolo && imagem_sorteada_id_4 == p.id_simbolo)
						{
							limpaselecaolinhasSalvandoValor();
							anima_linha_selecionada(id_linha, p.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);

							// Reel 5 is outside the left run, so roda_5_* are not read.
							if (roda_1_1)
							{
								Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
							}
							if (roda_1_2)
							{
								Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
							}
							if (roda_1_3)
							{
								Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
							}

							if (roda_2_1)
							{
								Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
							}
							if (roda_2_2)
							{
								Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
							}
							if (roda_2_3)
							{
								Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
							}

							if (roda_3_1)
							{
								Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
							}
							if (roda_3_2)
							{
								Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
							}
							if (roda_3_3)
							{
								Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
							}

							if (roda_4_1)
							{
								Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
							}
							if (roda_4_2)
							{
								Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
							}
							if (roda_4_3)
							{
								Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
							}

							opacoOsQueNaoAcertaram();

							textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
							// Breakdown text for a left-run four-symbol win, same formula as every
							// other branch.
							if (ManagerSlot.GanhouPremioJogadaGratis)
							{
								textoInformativo.valor = (p.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (p.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
							}
							else
							{
								textoInformativo.valor = (p.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
							}

							// Hold, then reset the flag before the coroutine ends.
							yield return new WaitForSeconds(tempo_Execucao);
							processandoCourotineLinha_3 = false;
							yield break;
						}
						// Neither exact four-symbol run matched; the next prize is tried.
						break;
					#endregion
					#region 3_Items
					// Three-symbol exact prize: left run 1 to 3 before right run 3 to 5. Example
					// with p.id_simbolo 2: 2,2,2,6,6 pays on the left and 6,6,2,2,2 on the right.
					case 3:
						if (imagem_sorteada_id_1 == p.id_simbolo && imagem_sorteada_id_2 == p.id_simbolo && imagem_sorteada_id_3 == p.id_simbolo)
						{
							limpaselecaolinhasSalvandoValor();

							anima_linha_selecionada(id_linha, p.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);

							// Reels 1 to 3 only; reels 4 and 5 are not flagged in this branch.
							if (roda_1_1)
							{
								Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
							}
							if (roda_1_2)
							{
								Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
							}
							if (roda_1_3)
							{
								Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
							}

							if (roda_2_1)
							{
								Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
							}
							if (roda_2_2)
							{
								Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
							}
							if (roda_2_3)
							{
								Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
							}

							if (roda_3_1)
							{
								Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
							}
							if (roda_3_2)
							{
								Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
							}
							if (roda_3_3)
							{
								Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
							}

							opacoOsQueNaoAcertaram();

							textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
							// Breakdown text for an exact three-symbol left-run win.
							if (ManagerSlot.GanhouPremioJogadaGratis)
							{
								textoInformativo.valor = (p.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (p.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
							}
							else
							{
								textoInformativo.valor = (p.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
							}

							// Hold, then reset the flag before stopping.
							yield return new WaitForSeconds(tempo_Execucao);
							processandoCourotineLinha_3 = false;
							yield break;
						}

						// Right run reached only when the left run fails; 2,2,2,2,2 never gets
						// here because the left test above already paid it.
						if (imagem_sorteada_id_3 == p.id_simbolo && imagem_sorteada_id_4 == p.id_simbolo && imagem_sorteada_id_5 == p.id_simbolo)
						{
							limpaselecaolinhasSalvandoValor();

							anima_linha_selecionada(id_linha, p.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);

							// Reels 3 to 5 only, mirroring the wild right-run branch.
							if (roda_3_1)
							{
								Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
							}
							if (roda_3_2)
							{
								Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
							}
							if (roda_3_3)
							{
								Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
							}

							if (roda_4_1)
							{
								Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
							}
							if (roda_4_2)
							{
								Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
							}
							if (roda_4_3)
							{
								Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
							}

							if (roda_5_1)
							{
								Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
							}
							if (roda_5_2)
							{
								Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
							}
							if (roda_5_3)
							{
								Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
							}

							opacoOsQueNaoAcertaram();

							textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
							// Breakdown text for an exact three-symbol right-run win.
							if (ManagerSlot.GanhouPremioJogadaGratis)
							{
								textoInformativo.valor = (p.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (p.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
							}
							else
							{
								textoInformativo.valor = (p.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
							}

							// Last win branch; like the others it lowers the flag itself before
							// yield break.
							yield return new WaitForSeconds(tempo_Execucao);
							processandoCourotineLinha_3 = false;
							yield break;
						}
						// No exact three-symbol run; the loop continues with the next prize.
						break;
						#endregion
				}
			}
		}
		// Reached only when no prize in the list matched this line, an empty list included; the
		// flag is lowered with no tempo_Execucao hold, so the coroutine ends right after the wait
		// loop and the checks.
		processandoCourotineLinha_3 = false;
	}

	#endregion
}
