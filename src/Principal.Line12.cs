using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

#if UNITY_WEBGL // CONTADOR SERVIDOR
#endif

public partial class Principal : MonoBehaviour
{
	IEnumerator verificaAcertoPremio_linha_12(int id_linha,int imagem_sorteada_id_1, int imagem_sorteada_id_2, int imagem_sorteada_id_3, int imagem_sorteada_id_4, int imagem_sorteada_id_5,
		bool roda_1_1, bool roda_1_2, bool roda_1_3,
		bool roda_2_1, bool roda_2_2, bool roda_2_3,
		bool roda_3_1, bool roda_3_2, bool roda_3_3,
		bool roda_4_1, bool roda_4_2, bool roda_4_3,
		bool roda_5_1, bool roda_5_2, bool roda_5_3, float tempo_Execucao)
	{
		processandoCourotineLinha_12 = true;
		while (processandoCourotineLinha_1 || processandoCourotineLinha_2 ||
		processandoCourotineLinha_3 || processandoCourotineLinha_4 ||
		processandoCourotineLinha_5 || processandoCourotineLinha_6 ||
		processandoCourotineLinha_7 || processandoCourotineLinha_8 ||
		processandoCourotineLinha_9 || processandoCourotineLinha_10 ||
		processandoCourotineLinha_11)
		{
			yield return new WaitForSeconds(0.001f);
		}
		
		foreach(Premio v in ManagerSlot.lista_Premio_Normal)
		{
			if(v.aceita_wild == true)
			{
				if (v.total_simbolos == 5)	//CINCO ICONES IGUAIS
				{
							if( imagem_sorteada_id_1 == v.id_simbolo || imagem_sorteada_id_1 == 0 )
							{
								if( imagem_sorteada_id_2 == v.id_simbolo || imagem_sorteada_id_2 == 0 )
								{
									if( imagem_sorteada_id_3 == v.id_simbolo || imagem_sorteada_id_3 == 0 )
									{
										if( imagem_sorteada_id_4 == v.id_simbolo || imagem_sorteada_id_4 == 0 )
										{
											if( imagem_sorteada_id_5 == v.id_simbolo || imagem_sorteada_id_5 == 0 )
											{
												if(imagem_sorteada_id_1 == v.id_simbolo ||
												imagem_sorteada_id_2 == v.id_simbolo ||
												imagem_sorteada_id_3 == v.id_simbolo ||
												imagem_sorteada_id_4 == v.id_simbolo ||
												imagem_sorteada_id_5 == v.id_simbolo)
												{	
													
													limpaselecaolinhasSalvandoValor();
													anima_linha_selecionada(id_linha, v.valor_premio*ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual, FormLinha.seta.Centro);//Mostra o feedback de ganhou a linha
													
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
														textoInformativo.valor = (v.valor_premio*ManagerSlot.linha_aposta).ToString()+" x "+jogada_gratis_multiplicador_atual.ToString()+" = "+(v.valor_premio*ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
													else
														textoInformativo.valor = (v.valor_premio*ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();	
														
													yield return new WaitForSeconds(tempo_Execucao);	
													processandoCourotineLinha_12 = false;
													break;
												}
											}
										}
									}
								}
							}
				}
				else if (v.total_simbolos == 4) //QUARTO ICONE COM O MESMO VALOR 
				{
							if( imagem_sorteada_id_1 == v.id_simbolo || imagem_sorteada_id_1 == 0 )
							{
								if( imagem_sorteada_id_2 == v.id_simbolo || imagem_sorteada_id_2 == 0 )
								{
									if( imagem_sorteada_id_3 == v.id_simbolo || imagem_sorteada_id_3 == 0 )
									{
										if( imagem_sorteada_id_4 == v.id_simbolo || imagem_sorteada_id_4 == 0 )
										{
											if(imagem_sorteada_id_1 == v.id_simbolo ||
												imagem_sorteada_id_2 == v.id_simbolo ||
												imagem_sorteada_id_3 == v.id_simbolo ||
												imagem_sorteada_id_4 == v.id_simbolo)
											{	
												
												limpaselecaolinhasSalvandoValor();
												anima_linha_selecionada(id_linha, v.valor_premio*ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);//Mostra o feedback de ganhou a linha
												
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
													textoInformativo.valor = (v.valor_premio*ManagerSlot.linha_aposta).ToString()+" x "+jogada_gratis_multiplicador_atual.ToString()+" = "+(v.valor_premio*ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
												else
													textoInformativo.valor = (v.valor_premio*ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();	
												
												yield return new WaitForSeconds(tempo_Execucao);	
												processandoCourotineLinha_12 = false;
												break;
											}
											
										}
									}
								}
							}
							if( imagem_sorteada_id_2 == v.id_simbolo || imagem_sorteada_id_2 == 0 )
							{
								if( imagem_sorteada_id_3 == v.id_simbolo || imagem_sorteada_id_3 == 0 )
								{
									if( imagem_sorteada_id_4 == v.id_simbolo || imagem_sorteada_id_4 == 0 )
									{
										if( imagem_sorteada_id_5 == v.id_simbolo || imagem_sorteada_id_5 == 0 )
										{
											if(imagem_sorteada_id_2 == v.id_simbolo ||
												imagem_sorteada_id_3 == v.id_simbolo ||
												imagem_sorteada_id_4 == v.id_simbolo ||
												imagem_sorteada_id_5 == v.id_simbolo)
											{	
												
												limpaselecaolinhasSalvandoValor();
												anima_linha_selecionada(id_linha, v.valor_premio*ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);//Mostra o feedback de ganhou a linha
												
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
													textoInformativo.valor = (v.valor_premio*ManagerSlot.linha_aposta).ToString()+" x "+jogada_gratis_multiplicador_atual.ToString()+" = "+(v.valor_premio*ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
												else
													textoInformativo.valor = (v.valor_premio*ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();	
												
												yield return new WaitForSeconds(tempo_Execucao);	
												processandoCourotineLinha_12 = false;
												break;
											}
										}
									}
								}
							}
				}
				else if (v.total_simbolos == 3) //TRES ICONES IGUAIS
				{
							if( imagem_sorteada_id_1 == v.id_simbolo || imagem_sorteada_id_1 == 0 )
							{
								if( imagem_sorteada_id_2 == v.id_simbolo || imagem_sorteada_id_2 == 0 )
								{
									if( imagem_sorteada_id_3 == v.id_simbolo || imagem_sorteada_id_3 == 0 )
									{
										if(imagem_sorteada_id_1 == v.id_simbolo ||
												imagem_sorteada_id_2 == v.id_simbolo ||
												imagem_sorteada_id_3 == v.id_simbolo )
										{	
											
											limpaselecaolinhasSalvandoValor();
											anima_linha_selecionada(id_linha, v.valor_premio*ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);//Mostra o feedback de ganhou a linha
											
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
												textoInformativo.valor = (v.valor_premio*ManagerSlot.linha_aposta).ToString()+" x "+jogada_gratis_multiplicador_atual.ToString()+" = "+(v.valor_premio*ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
											else
												textoInformativo.valor = (v.valor_premio*ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();	
												
											yield return new WaitForSeconds(tempo_Execucao);	
											processandoCourotineLinha_12 = false;
											break;
										}
									}
								}
							}
							if( imagem_sorteada_id_3 == v.id_simbolo || imagem_sorteada_id_3 == 0 )
							{
								if( imagem_sorteada_id_4 == v.id_simbolo || imagem_sorteada_id_4 == 0 )
								{
									if( imagem_sorteada_id_5 == v.id_simbolo || imagem_sorteada_id_5 == 0 )
									{
										if(imagem_sorteada_id_3 == v.id_simbolo ||
												imagem_sorteada_id_4 == v.id_simbolo ||
												imagem_sorteada_id_5 == v.id_simbolo )
										{	
											
											limpaselecaolinhasSalvandoValor();
											anima_linha_selecionada(id_linha, v.valor_premio*ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);//Mostra o feedback de ganhou a linha
											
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
												textoInformativo.valor = (v.valor_premio*ManagerSlot.linha_aposta).ToString()+" x "+jogada_gratis_multiplicador_atual.ToString()+" = "+(v.valor_premio*ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
											else
												textoInformativo.valor = (v.valor_premio*ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();	
												
											yield return new WaitForSeconds(tempo_Execucao);	
											processandoCourotineLinha_12 = false;
											break;
										}
									}
								}
							}
				}
			}
			else
			{
				if (v.total_simbolos == 5)	//CINCO ICONES IGUAIS
				{
							if(imagem_sorteada_id_1 == v.id_simbolo &&
								imagem_sorteada_id_2 == v.id_simbolo &&
								imagem_sorteada_id_3 == v.id_simbolo &&
								imagem_sorteada_id_4 == v.id_simbolo &&
								imagem_sorteada_id_5 == v.id_simbolo )
							{
								
								limpaselecaolinhasSalvandoValor();
								anima_linha_selecionada(id_linha, v.valor_premio*ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual, FormLinha.seta.Centro);//Mostra o feedback de ganhou a linha
								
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
									textoInformativo.valor = (v.valor_premio*ManagerSlot.linha_aposta).ToString()+" x "+jogada_gratis_multiplicador_atual.ToString()+" = "+(v.valor_premio*ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
								else
									textoInformativo.valor = (v.valor_premio*ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();	
								
								yield return new WaitForSeconds(tempo_Execucao);	
								processandoCourotineLinha_12 = false;
								break;
							}
				}
				else if (v.total_simbolos == 4) //QUATRO ICONES IGUAIS
				{
							if(imagem_sorteada_id_2 == v.id_simbolo &&
								imagem_sorteada_id_3 == v.id_simbolo &&
								imagem_sorteada_id_4 == v.id_simbolo &&
								imagem_sorteada_id_5 == v.id_simbolo )
							{
								
								limpaselecaolinhasSalvandoValor();
								anima_linha_selecionada(id_linha, v.valor_premio*ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);//Mostra o feedback de ganhou a linha

								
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
									textoInformativo.valor = (v.valor_premio*ManagerSlot.linha_aposta).ToString()+" x "+jogada_gratis_multiplicador_atual.ToString()+" = "+(v.valor_premio*ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
								else
									textoInformativo.valor = (v.valor_premio*ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();	
								
								yield return new WaitForSeconds(tempo_Execucao);	
								processandoCourotineLinha_12 = false;
								break;
							}
							if(imagem_sorteada_id_1 == v.id_simbolo &&
								imagem_sorteada_id_2 == v.id_simbolo &&
								imagem_sorteada_id_3 == v.id_simbolo &&
								imagem_sorteada_id_4 == v.id_simbolo )
							{
								
								limpaselecaolinhasSalvandoValor();
								anima_linha_selecionada(id_linha, v.valor_premio*ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);//Mostra o feedback de ganhou a linha
								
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
									textoInformativo.valor = (v.valor_premio*ManagerSlot.linha_aposta).ToString()+" x "+jogada_gratis_multiplicador_atual.ToString()+" = "+(v.valor_premio*ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
								else
									textoInformativo.valor = (v.valor_premio*ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();	
								
								yield return new WaitForSeconds(tempo_Execucao);	
								processandoCourotineLinha_12 = false;
								break;
							}
				}
				else if (v.total_simbolos == 3) //TRES ICONES IGUAIS
				{
							if(imagem_sorteada_id_1 == v.id_simbolo &&
								imagem_sorteada_id_2 == v.id_simbolo &&
								imagem_sorteada_id_3 == v.id_simbolo )
							{
								
								limpaselecaolinhasSalvandoValor();
								anima_linha_selecionada(id_linha, v.valor_premio*ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);//Mostra o feedback de ganhou a linha
								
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
									textoInformativo.valor = (v.valor_premio*ManagerSlot.linha_aposta).ToString()+" x "+jogada_gratis_multiplicador_atual.ToString()+" = "+(v.valor_premio*ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
								else
									textoInformativo.valor = (v.valor_premio*ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();	
								
								yield return new WaitForSeconds(tempo_Execucao);	
								processandoCourotineLinha_12 = false;
								break;
							}
							if(imagem_sorteada_id_3 == v.id_simbolo &&
								imagem_sorteada_id_4 == v.id_simbolo &&
								imagem_sorteada_id_5 == v.id_simbolo )
							{
								
								limpaselecaolinhasSalvandoValor();
								anima_linha_selecionada(id_linha, v.valor_premio*ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);//Mostra o feedback de ganhou a linha
								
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
									textoInformativo.valor = (v.valor_premio*ManagerSlot.linha_aposta).ToString()+" x "+jogada_gratis_multiplicador_atual.ToString()+" = "+(v.valor_premio*ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
								else
									textoInformativo.valor = (v.valor_premio*ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();	
								
								yield return new WaitForSeconds(tempo_Execucao);	
								processandoCourotineLinha_12 = false;
								break;
							}
				}
			}

		}
		processandoCourotineLinha_12 = false;
	}
	
}
