using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using UnityEngine.UI;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;

using DG.Tweening;
using DarkTonic.MasterAudio;
using MobileNativePopups;

public partial class Principal : MonoBehaviour
{
	//Corotina Verifica Acerto do Premio da Linha 8
	IEnumerator verificaAcertoPremio_linha_8(int id_linha, int imagem_sorteada_id_1, int imagem_sorteada_id_2, int imagem_sorteada_id_3, int imagem_sorteada_id_4, int imagem_sorteada_id_5, bool roda_1_1, bool roda_1_2, bool roda_1_3, bool roda_2_1, bool roda_2_2, bool roda_2_3, bool roda_3_1, bool roda_3_2, bool roda_3_3, bool roda_4_1, bool roda_4_2, bool roda_4_3, bool roda_5_1, bool roda_5_2, bool roda_5_3, float tempo_Execucao)
	{
		// The flag goes up before the wait loop, so it already reads true while this coroutine is
		// still waiting. It is cleared on every exit path: just before each yield break, or after
		// the prize loop when nothing matched.
		processandoCourotineLinha_8 = true;
		
		while (this.processandoCourotineLinha_1 || this.processandoCourotineLinha_2 || this.processandoCourotineLinha_3 || this.processandoCourotineLinha_4 || this.processandoCourotineLinha_5 || this.processandoCourotineLinha_6 || this.processandoCourotineLinha_7)
		{
			// A wait this short still suspends the coroutine until at least the next frame. The
			// loop therefore polls the flags about once per frame instead of spinning inside a
			// single frame.
			yield return new WaitForSeconds(0.001f);
		}
		
		// List order decides the payout. The first prize whose pattern fits is shown and the
		// coroutine ends, so later prizes are never considered, even one that would pay more. With
		// an empty list nothing is displayed and only the final flag reset runs.
		foreach (Premio itemPremio in ManagerSlot.lista_Premio_Normal)
		{
			// Both halves use the same layout of checks for each symbol count. They differ only in
			// whether id 0 may fill a slot in place of id_simbolo.
			if (itemPremio.aceita_wild == true)
			{
				//Aceita Wild
				
				//Verifica qual quantidade existe para mostrar a animação
				switch (itemPremio.total_simbolos)
				{
					
				// A five-symbol prize has one placement covering all reels, so it uses the Centro
				// arrow. A total_simbolos value other than 5, 4 or 3 matches no case, and that
				// prize is skipped.
				case 5: //Total de 5 Simbolos

					// Each slot must hold the prize symbol or 0, and the last group requires at
					// least one slot to hold the real symbol. Example with id_simbolo 7: ids
					// 7,0,7,7,0 pass, but ids 0,0,0,0,0 fail the last group, so an all-zero line
					// never pays a wild-accepting prize.
					if ((imagem_sorteada_id_1 == itemPremio.id_simbolo || imagem_sorteada_id_1 == 0) &&
						(imagem_sorteada_id_2 == itemPremio.id_simbolo || imagem_sorteada_id_2 == 0) &&
						(imagem_sorteada_id_3 == itemPremio.id_simbolo || imagem_sorteada_id_3 == 0) &&
						(imagem_sorteada_id_4 == itemPremio.id_simbolo || imagem_sorteada_id_4 == 0) &&
						(imagem_sorteada_id_5 == itemPremio.id_simbolo || imagem_sorteada_id_5 == 0) &&
						(
							(imagem_sorteada_id_1 == itemPremio.id_simbolo ||
							imagem_sorteada_id_2 == itemPremio.id_simbolo ||
							imagem_sorteada_id_3 == itemPremio.id_simbolo ||
							imagem_sorteada_id_4 == itemPremio.id_simbolo ||
							imagem_sorteada_id_5 == itemPremio.id_simbolo)
						))
					{
			
						//Limpa Linhas
						limpaselecaolinhasSalvandoValor();
	
						//Anima a Linha Selecionada
						anima_linha_selecionada(id_linha, (itemPremio.valor_premio * ManagerSlot.linha_aposta)*jogada_gratis_multiplicador_atual, FormLinha.seta.Centro);

						//Rodilho 1
						if (roda_1_1 == true)
						{
							// roda_R_P says whether position P of reel R belongs to this line; the
							// caller supplies these flags. Only cells on reels inside the matched
							// span are flagged, which here means reels 1 through 5.
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						
						if (roda_1_2 == true)
						{
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						
						if (roda_1_3 == true)
						{
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						
						
						//Rodilho 2
						if (roda_2_1 == true)
						{
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						
						if (roda_2_2 == true)
						{
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						
						if (roda_2_3 == true)
						{
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						
						
												
						//Rodilho 3
						if (roda_3_1 == true)
						{
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						
						if (roda_3_2 == true)
						{
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						
						if (roda_3_3 == true)
						{
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						
						
						//Rodilho 4
						if (roda_4_1 == true)
						{
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						
						if (roda_4_2 == true)
						{
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						
						if (roda_4_3 == true)
						{
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						
						
						//Rodilho 5
						if (roda_5_1 == true)
						{
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						
						if (roda_5_2 == true)
						{
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						
						if (roda_5_3 == true)
						{
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						
						
						//Opaca os Simbolos que Nao acertaram
						opacoOsQueNaoAcertaram ();
						
						//Ganho Total da Jogada na Tela
						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
						
						//Ganho Total da Jogada na Tela
						if(ManagerSlot.GanhouPremioJogadaGratis == true)
						{
							// In free-spin mode the text shows the line win, the multiplier and
							// their product. Example: valor_premio 10, linha_aposta 2 and
							// multiplier 3 give "20 x 3 = 60". The amount does not depend on how
							// many slots held 0.
							textoInformativo.valor = (((itemPremio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + ((itemPremio.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString())).ToString();
						}
						else
						{
							// Outside free-spin mode the product still includes
							// jogada_gratis_multiplicador_atual; only the breakdown text is left
							// out. With the numbers above the text would be "60".
							textoInformativo.valor = ((itemPremio.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
						}
						
						
						// The flag stays true during this pause, so the whole display time counts
						// as busy for anything that polls it. After the pause the flag is cleared
						// and yield break leaves both the switch and the foreach.
						yield return new WaitForSeconds(tempo_Execucao);
						
						//Zera o Aguardo
						processandoCourotineLinha_8 = false;
						
						//sai do Foreach
						yield break;
					}
					
					// The five-symbol pattern failed, so the loop moves on to the next prize in
					// the list.
					break;
				
				// A four-symbol prize has two placements: reels 1–4 with the Esquerdo arrow and
				// reels 2–5 with the Direito arrow. The left placement is tested first, so when
				// both fit the left one is shown.
				case 4: //Total de 4 Simbolos

					// Reel 5 is not examined, so its symbol cannot block this match. Example with
					// id_simbolo 7: ids 7,7,0,7,3 pass and pay the four-symbol prize. A line of
					// five 7s also passes here unless a five-symbol prize came earlier in the
					// list.
					if ((imagem_sorteada_id_1 == itemPremio.id_simbolo || imagem_sorteada_id_1 == 0) &&
						(imagem_sorteada_id_2 == itemPremio.id_simbolo || imagem_sorteada_id_2 == 0) &&
						(imagem_sorteada_id_3 == itemPremio.id_simbolo || imagem_sorteada_id_3 == 0) &&
						(imagem_sorteada_id_4 == itemPremio.id_simbolo || imagem_sorteada_id_4 == 0) &&
						(
							(imagem_sorteada_id_1 == itemPremio.id_simbolo ||
							imagem_sorteada_id_2 == itemPremio.id_simbolo ||
							imagem_sorteada_id_3 == itemPremio.id_simbolo ||
							imagem_sorteada_id_4 == itemPremio.id_simbolo)
						))
					{
						
						//Limpa Linhas
						limpaselecaolinhasSalvandoValor();
						
						//Anima a Linha Selecionada
						anima_linha_selecionada(id_linha, (itemPremio.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);
						
						//Rodilho 1
						if (roda_1_1 == true)
						{
							// No reel 5 cell is flagged in this block, matching the reels 1–4 span
							// of the pattern.
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_1_2 == true)
						{
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}

						if (roda_1_3 == true)
						{
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}

						
						//Rodilho 2
						if (roda_2_1 == true)
						{
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_2_2 == true)
						{
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}

						if (roda_2_3 == true)
						{
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}

						
						//Rodilho 3
						if (roda_3_1 == true)
						{
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_3_2 == true)
						{
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}

						if (roda_3_3 == true)
						{
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}


						//Rodilho 4
						if (roda_4_1 == true)
						{
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_4_2 == true)
						{
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}

						if (roda_4_3 == true)
						{
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}


						
						//Opaca os Simbolos que Nao acertaram
						opacoOsQueNaoAcertaram ();

						//Ganho Total da Jogada na Tela
						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

						//Ganho Total da Jogada na Tela
						if(ManagerSlot.GanhouPremioJogadaGratis == true)
						{
							textoInformativo.valor = (((itemPremio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + ((itemPremio.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString())).ToString();
						}
						else
						{
							textoInformativo.valor = ((itemPremio.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
						}
						

						// This is the same pause and exit as the other matches; the reels 2–5 test
						// below is skipped once this placement has paid.
						yield return new WaitForSeconds(tempo_Execucao);

						//Zera o Aguardo
						processandoCourotineLinha_8 = false;
						
						//sai do Foreach
						yield break;
					}
					
					
					// This right-hand placement covers reels 2–5 and is reached only when reels
					// 1–4 failed; reel 1 is ignored. Example with id_simbolo 7: ids 3,7,7,0,7 fail
					// the left test because reel 1 holds 3, and then pass here.
					if ((imagem_sorteada_id_2 == itemPremio.id_simbolo || imagem_sorteada_id_2 == 0) &&
						(imagem_sorteada_id_3 == itemPremio.id_simbolo || imagem_sorteada_id_3 == 0) &&
						(imagem_sorteada_id_4 == itemPremio.id_simbolo || imagem_sorteada_id_4 == 0) &&
						(imagem_sorteada_id_5 == itemPremio.id_simbolo || imagem_sorteada_id_5 == 0) &&
						(
							(imagem_sorteada_id_2 == itemPremio.id_simbolo ||
							imagem_sorteada_id_3 == itemPremio.id_simbolo ||
							imagem_sorteada_id_4 == itemPremio.id_simbolo ||
							imagem_sorteada_id_5 == itemPremio.id_simbolo)
						))
					{
						
						//Limpa Linhas
						limpaselecaolinhasSalvandoValor();
						
						//Anima a Linha Selecionada
						anima_linha_selecionada(id_linha, (itemPremio.valor_premio * ManagerSlot.linha_aposta)*jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);

						//Rodilho 2
						if (roda_2_1 == true)
						{
							// Flagging starts at reel 2, matching the right-hand span, so reel 1
							// cells stay unflagged.
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_2_2 == true)
						{
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}

						if (roda_2_3 == true)
						{
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}

						
						//Rodilho 3
						if (roda_3_1 == true)
						{
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_3_2 == true)
						{
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}

						if (roda_3_3 == true)
						{
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}


						//Rodilho 4
						if (roda_4_1 == true)
						{
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_4_2 == true)
						{
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}

						if (roda_4_3 == true)
						{
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}


						
						//Rodilho 5
						if (roda_5_1 == true)
						{
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_5_2 == true)
						{
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}

						if (roda_5_3 == true)
						{
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}

						
						//Opaca os Simbolos que Nao acertaram
						opacoOsQueNaoAcertaram ();
						
						//Ganho Total da Jogada na Tela
						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
						
						//Ganho Total da Jogada na Tela
						if(ManagerSlot.GanhouPremioJogadaGratis == true)
						{
							textoInformativo.valor = (((itemPremio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + ((itemPremio.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString())).ToString();
						}
						else
						{
							textoInformativo.valor = ((itemPremio.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
						}
						
						// Pause, clear the flag, then leave the prize loop. At most one prize is
						// ever displayed for this line.
						yield return new WaitForSeconds(tempo_Execucao);
						
						//Zera o Aguardo
						processandoCourotineLinha_8 = false;
						
						//sai do Foreach
						yield break;
					}
					
					// Neither four-symbol placement fits, so the next prize is tried.
					break;
					
				// A three-symbol prize also has two placements: reels 1–3 with Esquerdo and reels
				// 3–5 with Direito. Reel 3 is shared, and the left placement is tested first.
				case 3: //Total de 3 Simbolos

					// Example with id_simbolo 5: ids 0,5,0 on reels 1–3 pass whatever reels 4 and
					// 5 hold. Ids 0,0,0 there fail because no real 5 is among them, and the
					// right-hand test below is tried next.
					if ((imagem_sorteada_id_1 == itemPremio.id_simbolo || imagem_sorteada_id_1 == 0) &&
						(imagem_sorteada_id_2 == itemPremio.id_simbolo || imagem_sorteada_id_2 == 0) &&
						(imagem_sorteada_id_3 == itemPremio.id_simbolo || imagem_sorteada_id_3 == 0) &&
						(
							(imagem_sorteada_id_1 == itemPremio.id_simbolo ||
							imagem_sorteada_id_2 == itemPremio.id_simbolo ||
							imagem_sorteada_id_3 == itemPremio.id_simbolo)
						))
					{
						
						//Limpa Linhas
						limpaselecaolinhasSalvandoValor();
						
						//Anima a Linha Selecionada
						anima_linha_selecionada(id_linha, (itemPremio.valor_premio * ManagerSlot.linha_aposta)*jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);

						//Rodilho 1
						if (roda_1_1 == true)
						{
							// Only reels 1 to 3 are flagged, so reels 4 and 5 stay unflagged for
							// this placement.
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_1_2 == true)
						{
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}

						if (roda_1_3 == true)
						{
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}

						
						//Rodilho 2
						if (roda_2_1 == true)
						{
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_2_2 == true)
						{
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}

						if (roda_2_3 == true)
						{
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}

						
						//Rodilho 3
						if (roda_3_1 == true)
						{
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_3_2 == true)
						{
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}

						if (roda_3_3 == true)
						{
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}

						
						//Opaca os Simbolos que Nao acertaram
						opacoOsQueNaoAcertaram ();
						
						//Ganho Total da Jogada na Tela
						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
						
						//Ganho Total da Jogada na Tela
						if(ManagerSlot.GanhouPremioJogadaGratis == true)
						{
							textoInformativo.valor = (((itemPremio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + ((itemPremio.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString())).ToString();
						}
						else
						{
							textoInformativo.valor = ((itemPremio.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
						}
						
						// After this pause the coroutine ends, so the right-hand three-symbol test
						// is not reached for a line that already paid on the left.
						yield return new WaitForSeconds(tempo_Execucao);
						
						//Zera o Aguardo
						processandoCourotineLinha_8 = false;
						
						//sai do Foreach
						yield break;
					}
					
					// Reels 1 and 2 are ignored. Example with id_simbolo 5: ids 2,4,5,0,5 fail the
					// left test on reel 1 and pass here.
					if ((imagem_sorteada_id_3 == itemPremio.id_simbolo || imagem_sorteada_id_3 == 0) &&
						(imagem_sorteada_id_4 == itemPremio.id_simbolo || imagem_sorteada_id_4 == 0) &&
						(imagem_sorteada_id_5 == itemPremio.id_simbolo || imagem_sorteada_id_5 == 0) &&
						(
							(imagem_sorteada_id_3 == itemPremio.id_simbolo ||
							imagem_sorteada_id_4 == itemPremio.id_simbolo ||
							imagem_sorteada_id_5 == itemPremio.id_simbolo)
						))
					{
						
						//Limpa Linhas
						limpaselecaolinhasSalvandoValor();
						
						//Anima a Linha Selecionada
						anima_linha_selecionada(id_linha, (itemPremio.valor_premio * ManagerSlot.linha_aposta)*jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);

						//Rodilho 3
						if (roda_3_1 == true)
						{
							// Flagging covers reels 3 to 5 only, the span this placement matched.
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_3_2 == true)
						{
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}

						if (roda_3_3 == true)
						{
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}

						
						//Rodilho 4
						if (roda_4_1 == true)
						{
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_4_2 == true)
						{
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}

						if (roda_4_3 == true)
						{
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}

						
						//Rodilho 5
						if (roda_5_1 == true)
						{
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_5_2 == true)
						{
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}

						if (roda_5_3 == true)
						{
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}

						
						//Opaca os Simbolos que Nao acertaram
						opacoOsQueNaoAcertaram ();
						
						//Ganho Total da Jogada na Tela
						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
						
						//Ganho Total da Jogada na Tela
						
						if(ManagerSlot.GanhouPremioJogadaGratis == true)
						{
							// Same free-spin breakdown as in the other branches: the base win, the
							// multiplier and the product, separated by " x " and " = ".
							textoInformativo.valor = (((itemPremio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + ((itemPremio.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString())).ToString();
						}
						else
						{
							textoInformativo.valor = ((itemPremio.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
						}

						
						// As in every match path, the display time comes from tempo_Execucao,
						// which the caller passes in.
						yield return new WaitForSeconds(tempo_Execucao);
						
						//Zera o Aguardo
						processandoCourotineLinha_8 = false;
						
						//sai do Foreach
						yield break;
					}
					
					// Neither three-symbol placement fits, so the loop falls through to the next
					// prize.
					break;
				}
			}
			else
			{
				//NAO Aceita Wild
				
				//Verifica qual quantidade existe para mostrar a animação
				switch (itemPremio.total_simbolos)
				{
					
				// Without wild, every slot in the span must equal id_simbolo exactly. Id 0 counts
				// only when the prize symbol itself is 0.
				case 5: //Total de 5 Simbolos
					
					// Example with id_simbolo 7: ids 7,7,7,7,7 pass. Ids 7,7,0,7,7 fail here,
					// although the wild-accepting check above would accept them.
					if (imagem_sorteada_id_1 == itemPremio.id_simbolo && imagem_sorteada_id_2 == itemPremio.id_simbolo && imagem_sorteada_id_3 == itemPremio.id_simbolo && imagem_sorteada_id_4 == itemPremio.id_simbolo && imagem_sorteada_id_5 == itemPremio.id_simbolo)
					{
						
						//Limpa Linhas
						limpaselecaolinhasSalvandoValor();
						
						//Anima a Linha Selecionada
						anima_linha_selecionada(id_linha, (itemPremio.valor_premio * ManagerSlot.linha_aposta)*jogada_gratis_multiplicador_atual, FormLinha.seta.Centro);
						
						//Rodilho 1
						if (roda_1_1 == true)
						{
							// This is the same full-line flagging as the wild five-symbol case,
							// paired with the Centro arrow passed above.
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_1_2 == true)
						{
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}

						if (roda_1_3 == true)
						{
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}

						
						//Rodilho 2
						if (roda_2_1 == true)
						{
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_2_2 == true)
						{
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}

						if (roda_2_3 == true)
						{
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}

						
						//Rodilho 3
						if (roda_3_1 == true)
						{
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_3_2 == true)
						{
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}

						if (roda_3_3 == true)
						{
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}


						//Rodilho 4
						if (roda_4_1 == true)
						{
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_4_2 == true)
						{
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}

						if (roda_4_3 == true)
						{
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}


						
						//Rodilho 5
						if (roda_5_1 == true)
						{
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_5_2 == true)
						{
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}

						if (roda_5_3 == true)
						{
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}

						
						
						//Opaca os Simbolos que Nao acertaram
						opacoOsQueNaoAcertaram ();
						
						//Ganho Total da Jogada na Tela
						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
						
						//Ganho Total da Jogada na Tela
						if(ManagerSlot.GanhouPremioJogadaGratis == true)
						{
							// The amount in the text is the same product passed to
							// anima_linha_selecionada above, so the line animation and the message
							// show one value.
							textoInformativo.valor = (((itemPremio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + ((itemPremio.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString())).ToString();
						}
						else
						{
							textoInformativo.valor = ((itemPremio.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
						}
						
						// The pause, the flag reset and the loop exit follow the same pattern as
						// in the wild branch.
						yield return new WaitForSeconds(tempo_Execucao);
						
						//Zera o Aguardo
						processandoCourotineLinha_8 = false;
						
						//sai do Foreach
						yield break;
					}
					
					
					// The exact five-symbol match failed; the next prize is tried.
					break;
					
				// This uses the same two placements as the wild four-symbol case, checked left
				// first and then right, with exact ids only.
				case 4: //Total de 4 Simbolos
					
					// Example with id_simbolo 4: ids 4,4,4,4,9 pass, because reel 5 is not
					// compared.
					if (imagem_sorteada_id_1 == itemPremio.id_simbolo && imagem_sorteada_id_2 == itemPremio.id_simbolo && imagem_sorteada_id_3 == itemPremio.id_simbolo && imagem_sorteada_id_4 == itemPremio.id_simbolo)
					{
						
						//Limpa Linhas
						limpaselecaolinhasSalvandoValor();
						
						//Anima a Linha Selecionada
						anima_linha_selecionada(id_linha, (itemPremio.valor_premio * ManagerSlot.linha_aposta)*jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);

						//Rodilho 1
						if (roda_1_1 == true)
						{
							// Reels 1 to 4 are flagged, matching the left-hand span.
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_1_2 == true)
						{
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}

						if (roda_1_3 == true)
						{
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}

						
						//Rodilho 2
						if (roda_2_1 == true)
						{
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_2_2 == true)
						{
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}

						if (roda_2_3 == true)
						{
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}

						
						//Rodilho 3
						if (roda_3_1 == true)
						{
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_3_2 == true)
						{
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}

						if (roda_3_3 == true)
						{
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}


						//Rodilho 4
						if (roda_4_1 == true)
						{
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_4_2 == true)
						{
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}

						if (roda_4_3 == true)
						{
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}


						
						//Opaca os Simbolos que Nao acertaram
						opacoOsQueNaoAcertaram ();
						
						//Ganho Total da Jogada na Tela
						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
						
						//Ganho Total da Jogada na Tela
						if(ManagerSlot.GanhouPremioJogadaGratis == true)
						{
							textoInformativo.valor = (((itemPremio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + ((itemPremio.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString())).ToString();
						}
						else
						{
							textoInformativo.valor = ((itemPremio.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
						}
						
						// Ending here means the reels 2–5 test below never runs for this prize.
						yield return new WaitForSeconds(tempo_Execucao);
						
						//Zera o Aguardo
						processandoCourotineLinha_8 = false;
						
						//sai do Foreach
						yield break;
					}
					
					
					// Example with id_simbolo 4: ids 9,4,4,4,4 fail the left test and pass here.
					// Ids 4,4,4,4,4 never reach this test because the left test already matched.
					if (imagem_sorteada_id_2 == itemPremio.id_simbolo && imagem_sorteada_id_3 == itemPremio.id_simbolo && imagem_sorteada_id_4 == itemPremio.id_simbolo && imagem_sorteada_id_5 == itemPremio.id_simbolo)
					{
						
						//Limpa Linhas
						limpaselecaolinhasSalvandoValor();
						
						//Anima a Linha Selecionada
						anima_linha_selecionada(id_linha, (itemPremio.valor_premio * ManagerSlot.linha_aposta)*jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);
						
						//Rodilho 2
						if (roda_2_1 == true)
						{
							// Reels 2 to 5 are flagged, matching the right-hand span; reel 1 is
							// left alone.
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_2_2 == true)
						{
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}

						if (roda_2_3 == true)
						{
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}

						
						//Rodilho 3
						if (roda_3_1 == true)
						{
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_3_2 == true)
						{
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}

						if (roda_3_3 == true)
						{
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}


						//Rodilho 4
						if (roda_4_1 == true)
						{
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_4_2 == true)
						{
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}

						if (roda_4_3 == true)
						{
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}


						
						//Rodilho 5
						if (roda_5_1 == true)
						{
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_5_2 == true)
						{
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}

						if (roda_5_3 == true)
						{
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}

						
						//Opaca os Simbolos que Nao acertaram
						opacoOsQueNaoAcertaram ();
						
						//Ganho Total da Jogada na Tela
						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
						
						//Ganho Total da Jogada na Tela
						if(ManagerSlot.GanhouPremioJogadaGratis == true)
						{
							textoInformativo.valor = (((itemPremio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + ((itemPremio.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString())).ToString();
						}
						else
						{
							textoInformativo.valor = ((itemPremio.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
						}
						
						yield return new WaitForSeconds(tempo_Execucao);
						
						//Zera o Aguardo
						processandoCourotineLinha_8 = false;
						
						//sai do Foreach
						yield break;
					}
					
					// Both exact four-symbol placements failed; the next prize is tried.
					break;
					
				// Exact three-symbol matches use the same left-then-right order, with reel 3
				// shared by both placements.
				case 3: //Total de 3 Simbolos
					
					// Example with id_simbolo 2: ids 2,2,2,x,x pass whatever reels 4 and 5 hold.
					if (imagem_sorteada_id_1 == itemPremio.id_simbolo && imagem_sorteada_id_2 == itemPremio.id_simbolo && imagem_sorteada_id_3 == itemPremio.id_simbolo)
					{
						
						//Limpa Linhas
						limpaselecaolinhasSalvandoValor();
						
						//Anima a Linha Selecionada
						anima_linha_selecionada(id_linha, (itemPremio.valor_premio * ManagerSlot.linha_aposta)*jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);
						
						//Rodilho 1
						if (roda_1_1 == true)
						{
							// Only reels 1 to 3 are flagged for the left-hand placement.
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_1_2 == true)
						{
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}

						if (roda_1_3 == true)
						{
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}

						
						//Rodilho 2
						if (roda_2_1 == true)
						{
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_2_2 == true)
						{
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}

						if (roda_2_3 == true)
						{
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}

						
						//Rodilho 3
						if (roda_3_1 == true)
						{
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_3_2 == true)
						{
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}

						if (roda_3_3 == true)
						{
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}

						
						//Opaca os Simbolos que Nao acertaram
						opacoOsQueNaoAcertaram ();
						
						//Ganho Total da Jogada na Tela
						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
						
						//Ganho Total da Jogada na Tela
						if(ManagerSlot.GanhouPremioJogadaGratis == true)
						{
							textoInformativo.valor = (((itemPremio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + ((itemPremio.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString())).ToString();
						}
						else
						{
							textoInformativo.valor = ((itemPremio.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
						}
						
						
						
						// Once the left placement has paid, the pause runs and the coroutine ends
						// without testing reels 3–5.
						yield return new WaitForSeconds(tempo_Execucao);
						
						//Zera o Aguardo
						processandoCourotineLinha_8 = false;
						
						//sai do Foreach
						yield break;
					}
					
					// Example with id_simbolo 2: ids 1,6,2,2,2 fail the left test and pass here. A
					// line like 2,2,2,2,2 fits both placements but is shown on the left.
					if (imagem_sorteada_id_3 == itemPremio.id_simbolo && imagem_sorteada_id_4 == itemPremio.id_simbolo && imagem_sorteada_id_5 == itemPremio.id_simbolo)
					{
						
						//Limpa Linhas
						limpaselecaolinhasSalvandoValor();
						
						//Anima a Linha Selecionada
						anima_linha_selecionada(id_linha, (itemPremio.valor_premio * ManagerSlot.linha_aposta)*jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);
						
						//Rodilho 3
						if (roda_3_1 == true)
						{
							// Reels 3 to 5 are flagged, matching the right-hand span.
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_3_2 == true)
						{
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}

						if (roda_3_3 == true)
						{
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}

						
						//Rodilho 4
						if (roda_4_1 == true)
						{
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_4_2 == true)
						{
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}

						if (roda_4_3 == true)
						{
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}

						
						//Rodilho 5
						if (roda_5_1 == true)
						{
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_5_2 == true)
						{
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}

						if (roda_5_3 == true)
						{
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}

						
						//Opaca os Simbolos que Nao acertaram
						opacoOsQueNaoAcertaram ();
						
						//Ganho Total da Jogada na Tela
						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
						
						//Ganho Total da Jogada na Tela
						if(ManagerSlot.GanhouPremioJogadaGratis == true)
						{
							textoInformativo.valor = (((itemPremio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + ((itemPremio.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString())).ToString();
						}
						else
						{
							textoInformativo.valor = ((itemPremio.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
						}

						
						// The pause and exit are the same as in every other match path.
						yield return new WaitForSeconds(tempo_Execucao);
						
						//Zera o Aguardo
						processandoCourotineLinha_8 = false;
						
						//sai do Foreach
						yield break;
					}
					
					// No exact three-symbol placement fits, so the loop continues with the next
					// prize.
					break;
				}
			}
		}
		// Reached only when no prize in the list matched, because every match path clears the flag
		// and ends earlier. The flag is cleared at once, with no display and no pause for a losing
		// line.
		processandoCourotineLinha_8 = false;
	}
}
