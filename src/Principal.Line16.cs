/*
 * Decides whether payline 16 wins a prize and, if it does, shows the win. The coroutine first
 * waits until paylines 1 to 15 have lowered their flags, then walks
 * ManagerSlot.lista_Premio_Normal in list order and stops at the first prize whose run of symbols
 * matches the five drawn symbol ids. A run is checked from the left end, from the right end, or
 * over all five reels, and id 0 counts as any symbol when the prize accepts wilds. On a win it
 * calls the line and reel animations, writes the payout to textoInformativo and holds for
 * tempo_Execucao before releasing processandoCourotineLinha_16.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Principal : MonoBehaviour {
	/// <summary>
	/// imagem_sorteada_id_1..5 are the symbol ids drawn on this line, read from the first reel to
	/// the last. Each roda_r_p flag marks position p of Rodilho_r for animation. On a win, only the
	/// flags of reels inside the matched run are used. tempo_Execucao is how long a win holds the
	/// flag after it is shown. The coroutine returns no value; its result is the UI state it sets
	/// and the flag it lowers.
	/// </summary>
	IEnumerator verificaAcertoPremio_linha_16 (int id_linha, int imagem_sorteada_id_1, int imagem_sorteada_id_2, int imagem_sorteada_id_3, int imagem_sorteada_id_4, int imagem_sorteada_id_5, bool roda_1_1, bool roda_1_2, bool roda_1_3, bool roda_2_1, bool roda_2_2, bool roda_2_3, bool roda_3_1, bool roda_3_2, bool roda_3_3, bool roda_4_1, bool roda_4_2, bool roda_4_3, bool roda_5_1, bool roda_5_2, bool roda_5_3, float tempo_Execucao) {
		// Raised before the wait, so the flag is already set while this line sits queued behind
		// the earlier ones. Every exit lowers it, and the winning ones do so after their display
		// time has passed.
		processandoCourotineLinha_16 = true;
		while (processandoCourotineLinha_1 || processandoCourotineLinha_2 || processandoCourotineLinha_3 || processandoCourotineLinha_4 || processandoCourotineLinha_5 || processandoCourotineLinha_6 || processandoCourotineLinha_7 || processandoCourotineLinha_8 || processandoCourotineLinha_9 || processandoCourotineLinha_10 || processandoCourotineLinha_11 || processandoCourotineLinha_12 || processandoCourotineLinha_13 || processandoCourotineLinha_14 || processandoCourotineLinha_15) {
			// The very short wait makes the loop check the flags again about once per frame, not
			// after a fixed pause.
			yield return new WaitForSeconds (0.001f);
		} 
		// The list order sets priority. The first prize that matches ends the coroutine through
		// yield break, so a line pays at most one prize and later entries are never checked.
		foreach (Premio premio in ManagerSlot.lista_Premio_Normal) {
			// Wild rule: each reel in the run must show premio.id_simbolo or 0, and at least one
			// reel must show the real symbol. Example with premio id 5: 5,0,5 matches, 0,0,5
			// matches, and 0,0,0 fails the last clause, so an all-wild run does not pay through
			// this prize.
			if (premio.aceita_wild) {
				// A total_simbolos value other than 3, 4 or 5 matches no case, so that prize is
				// skipped.
				switch (premio.total_simbolos) {
				case 5:
					// All five reels must be the symbol or wild, and at least one must be the real
					// symbol. Example with id 7: 7,0,7,7,0 pays; 7,0,7,3,0 fails on reel 4.
					if ((imagem_sorteada_id_1 == premio.id_simbolo || imagem_sorteada_id_1 == 0) && (imagem_sorteada_id_2 == premio.id_simbolo || imagem_sorteada_id_2 == 0) && (imagem_sorteada_id_3 == premio.id_simbolo || imagem_sorteada_id_3 == 0) && (imagem_sorteada_id_4 == premio.id_simbolo || imagem_sorteada_id_4 == 0) && (imagem_sorteada_id_5 == premio.id_simbolo || imagem_sorteada_id_5 == 0) && (imagem_sorteada_id_1 == premio.id_simbolo || imagem_sorteada_id_2 == premio.id_simbolo || imagem_sorteada_id_3 == premio.id_simbolo || imagem_sorteada_id_4 == premio.id_simbolo || imagem_sorteada_id_5 == premio.id_simbolo)) {
						// Called before anima_linha_selecionada, which receives the new line and
						// payout.
						limpaselecaolinhasSalvandoValor ();
						// Payout = valor_premio × linha_aposta ×
						// jogada_gratis_multiplicador_atual. For example, 10 × 2 × 3 gives 60. The
						// Centro arrow is used only for five-symbol wins.
						anima_linha_selecionada (id_linha, premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Centro);
						// A full-line win sets animarSimbolo on every flagged position of all five
						// reels. A flag that is false leaves that position's animarSimbolo
						// untouched rather than setting it false.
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
						
						// Reel 5 positions are set only by five-symbol wins and right-aligned
						// runs. The left-aligned four- and three-symbol branches skip them.
						if (roda_5_1)
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;	
						if (roda_5_2)
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;		
						if (roda_5_3)
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;	

						// Runs after every animarSimbolo flag for this win has been set.
						opacoOsQueNaoAcertaram ();
						// The message type is set before valor in every winning branch.
						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
						// During free spins the text shows the step. For example, line payout 20
						// with multiplier 3 reads "20 x 3 = 60". Otherwise only the product is
						// shown, "60".
						if (ManagerSlot.GanhouPremioJogadaGratis)
							textoInformativo.valor = ((premio.valor_premio * ManagerSlot.linha_aposta).ToString () + " x " + jogada_gratis_multiplicador_atual.ToString () + " = " + (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString ()).ToString ();
						else
							textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString ();
						yield return new WaitForSeconds (tempo_Execucao);
						// Lowered before yield break. The break also leaves the foreach, so no
						// other prize in the list is tried.
						processandoCourotineLinha_16 = false;
						yield break;
					}

					// No five-symbol match for this prize, so the loop moves on to the next prize.
					break;
				// For wild four-symbol prizes, the left run (reels 1–4) is tested before the right
				// run (reels 2–5). If both hold, the Esquerdo arrow is shown.
				case 4:
					// Reel 5 is ignored here. Example with id 4: 4,0,4,4,9 pays on reels 1–4.
					if ((imagem_sorteada_id_1 == premio.id_simbolo || imagem_sorteada_id_1 == 0) && (imagem_sorteada_id_2 == premio.id_simbolo || imagem_sorteada_id_2 == 0) && (imagem_sorteada_id_3 == premio.id_simbolo || imagem_sorteada_id_3 == 0) && (imagem_sorteada_id_4 == premio.id_simbolo || imagem_sorteada_id_4 == 0) && (imagem_sorteada_id_1 == premio.id_simbolo || imagem_sorteada_id_2 == premio.id_simbolo || imagem_sorteada_id_3 == premio.id_simbolo || imagem_sorteada_id_4 == premio.id_simbolo)) {
						limpaselecaolinhasSalvandoValor ();
						// Esquerdo marks a run anchored at reel 1. The payout formula is the same
						// one used for five-symbol wins.
						anima_linha_selecionada (id_linha, premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);
						
						// Only reels 1–4 are animated. roda_5_* flags are not read in this branch.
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
						
						// Same closing sequence as the five-symbol win. Only the arrow and the set
						// of animated reels differ.
						opacoOsQueNaoAcertaram ();
						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
						if (ManagerSlot.GanhouPremioJogadaGratis)
							textoInformativo.valor = ((premio.valor_premio * ManagerSlot.linha_aposta).ToString () + " x " + jogada_gratis_multiplicador_atual.ToString () + " = " + (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString ()).ToString ();
						else
							textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString ();
						// Hold time is the same for every winning branch.
						yield return new WaitForSeconds (tempo_Execucao);
						processandoCourotineLinha_16 = false;
						yield break;
					}

					// Reached only when the left run failed. Reel 1 is ignored here. Example with
					// id 4: 9,4,0,4,4 pays on reels 2–5.
					if ((imagem_sorteada_id_2 == premio.id_simbolo || imagem_sorteada_id_2 == 0) && (imagem_sorteada_id_3 == premio.id_simbolo || imagem_sorteada_id_3 == 0) && (imagem_sorteada_id_4 == premio.id_simbolo || imagem_sorteada_id_4 == 0) && (imagem_sorteada_id_5 == premio.id_simbolo || imagem_sorteada_id_5 == 0) && (imagem_sorteada_id_2 == premio.id_simbolo || imagem_sorteada_id_3 == premio.id_simbolo || imagem_sorteada_id_4 == premio.id_simbolo || imagem_sorteada_id_5 == premio.id_simbolo)) {
						limpaselecaolinhasSalvandoValor ();
						// Direito marks a run anchored at reel 5.
						anima_linha_selecionada (id_linha, premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);
						
						// Reel 1 flags are skipped, since reel 1 is outside the matched run.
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
						
						// Called after reels 2–5 are flagged.
						opacoOsQueNaoAcertaram ();
						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
						if (ManagerSlot.GanhouPremioJogadaGratis)
							textoInformativo.valor = ((premio.valor_premio * ManagerSlot.linha_aposta).ToString () + " x " + jogada_gratis_multiplicador_atual.ToString () + " = " + (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString ()).ToString ();
						else
							textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString ();
						// Holds the win on screen before the flag drops, as in every other branch.
						yield return new WaitForSeconds (tempo_Execucao);
						processandoCourotineLinha_16 = false;
						yield break;
					}

					// Neither four-symbol run matched, so the next prize is checked.
					break;
				// Three-symbol runs are reels 1–3 from the left or reels 3–5 from the right. Reel
				// 3 belongs to both runs.
				case 3:
					// Example with id 2: 0,2,2,8,8 pays on the left run. The all-wild run 0,0,0
					// does not.
					if ((imagem_sorteada_id_1 == premio.id_simbolo || imagem_sorteada_id_1 == 0) && (imagem_sorteada_id_2 == premio.id_simbolo || imagem_sorteada_id_2 == 0) && (imagem_sorteada_id_3 == premio.id_simbolo || imagem_sorteada_id_3 == 0) && (imagem_sorteada_id_1 == premio.id_simbolo || imagem_sorteada_id_2 == premio.id_simbolo || imagem_sorteada_id_3 == premio.id_simbolo)) {
						limpaselecaolinhasSalvandoValor ();
						// Three-symbol left wins use the same Esquerdo arrow as four-symbol left
						// wins.
						anima_linha_selecionada (id_linha, premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);
						// Only reels 1–3 are animated for this run.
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
						
						// Called only after reels 1–3 are flagged.
						opacoOsQueNaoAcertaram ();
						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
						if (ManagerSlot.GanhouPremioJogadaGratis)
							textoInformativo.valor = ((premio.valor_premio * ManagerSlot.linha_aposta).ToString () + " x " + jogada_gratis_multiplicador_atual.ToString () + " = " + (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString ()).ToString ();
						else
							textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString ();
						// Same hold time as every other win.
						yield return new WaitForSeconds (tempo_Execucao);
						processandoCourotineLinha_16 = false;
						yield break;
					}

					// Reached only if reels 1–3 failed. So when both runs would match the same
					// prize, the left run is shown and the right one is never reported.
					if ((imagem_sorteada_id_3 == premio.id_simbolo || imagem_sorteada_id_3 == 0) && (imagem_sorteada_id_4 == premio.id_simbolo || imagem_sorteada_id_4 == 0) && (imagem_sorteada_id_5 == premio.id_simbolo || imagem_sorteada_id_5 == 0) && (imagem_sorteada_id_3 == premio.id_simbolo || imagem_sorteada_id_4 == premio.id_simbolo || imagem_sorteada_id_5 == premio.id_simbolo)) {
						limpaselecaolinhasSalvandoValor ();
						// Direito, with reels 3–5 as the matched run.
						anima_linha_selecionada (id_linha, premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);
						// Reels 1 and 2 are not animated for a right-aligned three-symbol win.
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
						// Same closing sequence as the other branches.
						opacoOsQueNaoAcertaram ();
						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
						if (ManagerSlot.GanhouPremioJogadaGratis)
							textoInformativo.valor = ((premio.valor_premio * ManagerSlot.linha_aposta).ToString () + " x " + jogada_gratis_multiplicador_atual.ToString () + " = " + (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString ()).ToString ();
						else
							textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString ();
						// Hold, then release the flag and stop checking prizes.
						yield return new WaitForSeconds (tempo_Execucao);
						processandoCourotineLinha_16 = false;
						yield break;
					}

					// No three-symbol match for this prize, so the loop moves on to the next
					// prize.
					break;
				}
			} else {
				// Prizes without wild support need exact ids. A 0 no longer stands in for the
				// symbol. Example with id 5: 5,0,5 does not pay here.
				switch (premio.total_simbolos) {
				case 5:
					// Every reel must show exactly premio.id_simbolo.
					if (imagem_sorteada_id_1 == premio.id_simbolo && imagem_sorteada_id_2 == premio.id_simbolo && imagem_sorteada_id_3 == premio.id_simbolo && imagem_sorteada_id_4 == premio.id_simbolo && imagem_sorteada_id_5 == premio.id_simbolo) {
						limpaselecaolinhasSalvandoValor ();
						// Full-line exact match, shown with the Centro arrow.
						anima_linha_selecionada (id_linha, premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Centro);

						// All five reels' flagged positions are animated.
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
						
						// Runs after the flags, as in the wild branch.
						opacoOsQueNaoAcertaram ();
						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
						// Same text rules as the wild branch: the step "a x m = b" during free
						// spins, otherwise just the product.
						if (ManagerSlot.GanhouPremioJogadaGratis)
							textoInformativo.valor = ((premio.valor_premio * ManagerSlot.linha_aposta).ToString () + " x " + jogada_gratis_multiplicador_atual.ToString () + " = " + (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString ()).ToString ();
						else
							textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString ();
						// Hold for tempo_Execucao, then release the flag.
						yield return new WaitForSeconds (tempo_Execucao);
						processandoCourotineLinha_16 = false;
						yield break;
					}
					// No exact five-symbol match for this prize.
					break;
				// Here the right run (reels 2–5) is tested before the left run (reels 1–4), the
				// reverse of the wild four-symbol case. A line where both hold is shown with the
				// Direito arrow.
				case 4:
					// Example with id 6: 1,6,6,6,6 pays to the right, and reel 1 is ignored.
					if (imagem_sorteada_id_2 == premio.id_simbolo && imagem_sorteada_id_3 == premio.id_simbolo && imagem_sorteada_id_4 == premio.id_simbolo && imagem_sorteada_id_5 == premio.id_simbolo) {
						limpaselecaolinhasSalvandoValor ();
						// Direito for the run anchored at reel 5.
						anima_linha_selecionada (id_linha, premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);
						
						// Reel 1 positions are not animated for this run.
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
						
						// Closing sequence after reels 2–5 are flagged.
						opacoOsQueNaoAcertaram ();
						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
						if (ManagerSlot.GanhouPremioJogadaGratis)
							textoInformativo.valor = ((premio.valor_premio * ManagerSlot.linha_aposta).ToString () + " x " + jogada_gratis_multiplicador_atual.ToString () + " = " + (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString ()).ToString ();
						else
							textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString ();
						// Same hold as every win.
						yield return new WaitForSeconds (tempo_Execucao);
						processandoCourotineLinha_16 = false;
						yield break;
					}

					// Reached only if the right run failed. Example with id 6: 6,6,6,6,1 pays on
					// reels 1–4.
					if (imagem_sorteada_id_1 == premio.id_simbolo && imagem_sorteada_id_2 == premio.id_simbolo && imagem_sorteada_id_3 == premio.id_simbolo && imagem_sorteada_id_4 == premio.id_simbolo) {
						limpaselecaolinhasSalvandoValor ();
						// Esquerdo for the run anchored at reel 1.
						anima_linha_selecionada (id_linha, premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);
						
						// Reel 5 positions are not animated for this run.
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
						
						// Closing sequence after reels 1–4 are flagged.
						opacoOsQueNaoAcertaram ();
						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
						if (ManagerSlot.GanhouPremioJogadaGratis)
							textoInformativo.valor = ((premio.valor_premio * ManagerSlot.linha_aposta).ToString () + " x " + jogada_gratis_multiplicador_atual.ToString () + " = " + (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString ()).ToString ();
						else
							textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString ();
						// Hold, release the flag and end the coroutine.
						yield return new WaitForSeconds (tempo_Execucao);
						processandoCourotineLinha_16 = false;
						yield break;
					}
					// Neither exact four-symbol run matched, so the next prize is checked.
					break;
				case 3:
					// Left run first, as in the wild three-symbol case. Example with id 3:
					// 3,3,3,1,3 pays here.
					if (imagem_sorteada_id_1 == premio.id_simbolo && imagem_sorteada_id_2 == premio.id_simbolo && imagem_sorteada_id_3 == premio.id_simbolo) {
						limpaselecaolinhasSalvandoValor ();
						// Esquerdo arrow for the reels 1–3 run.
						anima_linha_selecionada (id_linha, premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);
						
						// Only reels 1–3 are animated.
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
						
						// Called after the reel flags, as in every win.
						opacoOsQueNaoAcertaram ();
						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
						if (ManagerSlot.GanhouPremioJogadaGratis)
							textoInformativo.valor = ((premio.valor_premio * ManagerSlot.linha_aposta).ToString () + " x " + jogada_gratis_multiplicador_atual.ToString () + " = " + (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString ()).ToString ();
						else
							textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString ();
						// Same hold as other wins.
						yield return new WaitForSeconds (tempo_Execucao);
						processandoCourotineLinha_16 = false;
						yield break;
					}
					// Reached only if reels 1–3 failed. Example with id 3: 1,2,3,3,3 pays on reels
					// 3–5.
					if (imagem_sorteada_id_3 == premio.id_simbolo && imagem_sorteada_id_4 == premio.id_simbolo && imagem_sorteada_id_5 == premio.id_simbolo) {
						limpaselecaolinhasSalvandoValor ();
						// Direito arrow for the reels 3–5 run.
						anima_linha_selecionada (id_linha, premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);
						
						// Reels 3–5 are animated; reels 1 and 2 are left alone.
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
						
						// Closing sequence after reels 3–5 are flagged.
						opacoOsQueNaoAcertaram ();
						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
						if (ManagerSlot.GanhouPremioJogadaGratis)
							textoInformativo.valor = ((premio.valor_premio * ManagerSlot.linha_aposta).ToString () + " x " + jogada_gratis_multiplicador_atual.ToString () + " = " + (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString ()).ToString ();
						else
							textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString ();
						// Hold, then release the flag.
						yield return new WaitForSeconds (tempo_Execucao);
						processandoCourotineLinha_16 = false;
						yield break;
					}
					// No exact three-symbol match for this prize, so the loop moves on to the next
					// prize.
					break;
				}
			}
		}
		// Reached when no prize matched or the list is empty. The flag drops at once, with no
		// message and no hold, so any later line can start immediately.
		processandoCourotineLinha_16 = false;
	}
}
