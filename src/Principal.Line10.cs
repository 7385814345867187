using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using DG.Tweening;
using UnityEngine.UI;
using UnityEngine.Networking;
public partial class Principal : MonoBehaviour
{

    //LINHAS
	IEnumerator verificaAcertoPremio_linha_10(int id_linha, int imagem_sorteada_id_1, int imagem_sorteada_id_2, int imagem_sorteada_id_3, int imagem_sorteada_id_4, int imagem_sorteada_id_5, bool roda_1_1, bool roda_1_2, bool roda_1_3, bool roda_2_1, bool roda_2_2, bool roda_2_3, bool roda_3_1, bool roda_3_2, bool roda_3_3, bool roda_4_1, bool roda_4_2, bool roda_4_3, bool roda_5_1, bool roda_5_2, bool roda_5_3, float tempo_Execucao)
	{
		// Raised before the wait so that any check which waits on line 10 sees it as busy. It is
		// lowered just before each yield break below, and when no prize matches.
		processandoCourotineLinha_10 = true;


		while (processandoCourotineLinha_1|| processandoCourotineLinha_2|| processandoCourotineLinha_3|| processandoCourotineLinha_4|| processandoCourotineLinha_5|| processandoCourotineLinha_6|| processandoCourotineLinha_7|| processandoCourotineLinha_8|| processandoCourotineLinha_9) {
			// A wait of 0.001 seconds is shorter than any real frame, and Unity resumes a
			// WaitForSeconds no sooner than the next frame. The poll therefore runs about once per
			// frame.
			yield return new WaitForSeconds (0.001f);

		}
		// Prizes are tested in list order and the first match ends the coroutine, so list order
		// sets priority. If a line fits both a 5-symbol and a 3-symbol prize, it pays whichever
		// comes first in lista_Premio_Normal. An empty list goes straight to the final flag reset.
		foreach (Premio premio in ManagerSlot.lista_Premio_Normal) {
			// With aceita_wild, id 0 counts as any symbol. Each slot in the run must hold the
			// prize symbol or 0, and at least one slot must hold the real prize symbol, so a run
			// made only of wilds never matches here.
			if (premio.aceita_wild == true) {
				// total_simbolos sets the run length. A 5 needs the whole line. A 4 tries reels 1
				// to 4 and then 2 to 5. A 3 tries reels 1 to 3 and then 3 to 5. A middle run on
				// reels 2 to 4 is never tested.
				switch (premio.total_simbolos) {
				case 5:
					// Worked case with prize symbol 7: ids 7,0,7,7,0 pass, because every slot is 7
					// or 0 and the last clause finds a 7. Ids 0,0,0,0,0 fail that last clause.
					if ((imagem_sorteada_id_1 == premio.id_simbolo || imagem_sorteada_id_1 == 0) && (imagem_sorteada_id_2 == premio.id_simbolo || imagem_sorteada_id_2 == 0) && (imagem_sorteada_id_3 == premio.id_simbolo || imagem_sorteada_id_3 == 0) && (imagem_sorteada_id_4 == premio.id_simbolo || imagem_sorteada_id_4 == 0) && (imagem_sorteada_id_5 == premio.id_simbolo || imagem_sorteada_id_5 == 0) && (imagem_sorteada_id_1 == premio.id_simbolo || imagem_sorteada_id_2 == premio.id_simbolo || imagem_sorteada_id_3 == premio.id_simbolo || imagem_sorteada_id_4 == premio.id_simbolo || imagem_sorteada_id_5 == premio.id_simbolo)) {

						// This is called before the new highlight is drawn, for each winning
						// branch in the same order.
						limpaselecaolinhasSalvandoValor ();



						// The amount shown on the line is valor_premio × linha_aposta ×
						// jogada_gratis_multiplicador_atual. For example, 50 × 2 × 3 gives 300.
						// The seta argument is Centro for a full-line win, Esquerdo for runs that
						// start at reel 1 and Direito for runs that end at reel 5.
						anima_linha_selecionada (id_linha, premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual,FormLinha.seta.Centro);


						// Each roda_r_p flag, when true, sets animarSimbolo on reel r, position p.
						// A full-line win may mark all five reels. Shorter runs only touch the
						// reels inside the run, so flags for reels outside it are ignored.
						if (roda_1_1) {
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if (roda_1_2) {
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if (roda_1_3) {
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						if (roda_2_1) {
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if (roda_2_2) {
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if (roda_2_3) {
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						if (roda_3_1) {
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if (roda_3_2) {
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if (roda_3_3) {
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						if (roda_4_1) {
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_4_2) {
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if (roda_4_3) {
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						if (roda_5_1) {
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_5_2) {
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}

						if (roda_5_3) {
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}

						// This runs only after every animarSimbolo flag for this win has been set.
						opacoOsQueNaoAcertaram ();


						// The message type is set before valor, and it is the same in every
						// winning branch.
						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

						// GanhouPremioJogadaGratis only changes how the value is written, not the
						// amount. With base 100 and multiplier 3 the text reads "100 x 3 = 300".
						// Otherwise only "300" is shown.
						if (ManagerSlot.GanhouPremioJogadaGratis == true) {
							textoInformativo.valor = ((premio.valor_premio * ManagerSlot.linha_aposta).ToString ())+" x "+ jogada_gratis_multiplicador_atual.ToString()+ " = " +(premio.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
						} else {
							// The multiplier is applied here too, so the plain text still equals
							// base × jogada_gratis_multiplicador_atual.
							textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
						}


						yield return new WaitForSeconds (tempo_Execucao);

						// The flag is cleared only after the display time, and yield break then
						// ends the coroutine. At most one prize is shown per call.
						processandoCourotineLinha_10 = false;
						yield break;
					}
					// This break leaves only the switch, not the foreach, so a failed 5-symbol
					// prize moves on to the next prize in the list.
					break;

				// In a 4-symbol prize the left run is tested first. When both runs on reels 1 to 4
				// and 2 to 5 match, the left one wins and the right one is never shown.
				case 4:

					// Worked case with symbol 4: ids 4,0,4,9,4 fail the left run at slot 4 (9).
					// The right run on reels 2 to 5 also fails at slot 4, so this prize pays
					// nothing.
					if ((imagem_sorteada_id_1 == premio.id_simbolo || imagem_sorteada_id_1 == 0) && (imagem_sorteada_id_2 == premio.id_simbolo || imagem_sorteada_id_2 == 0) && (imagem_sorteada_id_3 == premio.id_simbolo || imagem_sorteada_id_3 == 0) && (imagem_sorteada_id_4 == premio.id_simbolo || imagem_sorteada_id_4 == 0) && (imagem_sorteada_id_1 == premio.id_simbolo || imagem_sorteada_id_2 == premio.id_simbolo || imagem_sorteada_id_3 == premio.id_simbolo || imagem_sorteada_id_4 == premio.id_simbolo)) {

						limpaselecaolinhasSalvandoValor ();



						// Esquerdo goes with a run that starts at reel 1.
						anima_linha_selecionada (id_linha, premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual,FormLinha.seta.Esquerdo);



						// Only reels 1 to 4 are marked for the left run. Reel 5 is not animated
						// even if its roda_5 flags are true.
						if (roda_1_1) {
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if (roda_1_2) {
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if (roda_1_3) {
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						if (roda_2_1) {
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if (roda_2_2) {
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if (roda_2_3) {
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						if (roda_3_1) {
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if (roda_3_2) {
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if (roda_3_3) {
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						if (roda_4_1) {
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_4_2) {
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if (roda_4_3) {
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}



						// As in the full-line branch, this runs after the symbol flags for reels 1
						// to 4 are set.
						opacoOsQueNaoAcertaram ();


						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

						if (ManagerSlot.GanhouPremioJogadaGratis == true) {
							textoInformativo.valor = ((premio.valor_premio * ManagerSlot.linha_aposta).ToString ())+" x "+ jogada_gratis_multiplicador_atual.ToString()+ " = " +(premio.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
						} else {
							textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
						}

						// The same display pause and flag release as every other winning branch
						// follow.
						yield return new WaitForSeconds (tempo_Execucao);

						processandoCourotineLinha_10 = false;
						yield break;
					}

					// The right 4-run on reels 2 to 5 keeps the same wild rule. Slot 1 is not read
					// at all, so any symbol on reel 1 is allowed.
					if ((imagem_sorteada_id_2 == premio.id_simbolo || imagem_sorteada_id_2 == 0) && (imagem_sorteada_id_3 == premio.id_simbolo || imagem_sorteada_id_3 == 0) && (imagem_sorteada_id_4 == premio.id_simbolo || imagem_sorteada_id_4 == 0) && (imagem_sorteada_id_5 == premio.id_simbolo || imagem_sorteada_id_5 == 0) && (imagem_sorteada_id_2 == premio.id_simbolo || imagem_sorteada_id_3 == premio.id_simbolo || imagem_sorteada_id_4 == premio.id_simbolo || imagem_sorteada_id_5 == premio.id_simbolo)) {

						limpaselecaolinhasSalvandoValor ();



						// Direito goes with a run that ends at reel 5.
						anima_linha_selecionada (id_linha, premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual,FormLinha.seta.Direito);




						// Reel 1 is skipped, and only reels 2 to 5 are marked for this run.
						if (roda_2_1) {
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if (roda_2_2) {
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if (roda_2_3) {
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						if (roda_3_1) {
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if (roda_3_2) {
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if (roda_3_3) {
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						if (roda_4_1) {
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_4_2) {
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if (roda_4_3) {
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						if (roda_5_1) {
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_5_2) {
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}

						if (roda_5_3) {
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}

						opacoOsQueNaoAcertaram ();


						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

						if (ManagerSlot.GanhouPremioJogadaGratis == true) {
							textoInformativo.valor = ((premio.valor_premio * ManagerSlot.linha_aposta).ToString ())+" x "+ jogada_gratis_multiplicador_atual.ToString()+ " = " +(premio.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
						} else {
							textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
						}

						yield return new WaitForSeconds (tempo_Execucao);

						processandoCourotineLinha_10 = false;
						yield break;
					}

					// When neither 4-run matches, control falls to the next prize.
					break;

				// A 3-symbol prize tests reels 1 to 3 and then reels 3 to 5. Reel 3 belongs to
				// both runs.
				case 3:

					// Worked case with symbol 2: ids 0,2,0,5,5 pass, because slots 1 to 3 are 2 or
					// 0 and slot 2 holds a real 2. The left run wins.
					if ((imagem_sorteada_id_1 == premio.id_simbolo || imagem_sorteada_id_1 == 0) && (imagem_sorteada_id_2 == premio.id_simbolo || imagem_sorteada_id_2 == 0) && (imagem_sorteada_id_3 == premio.id_simbolo || imagem_sorteada_id_3 == 0) && (imagem_sorteada_id_1 == premio.id_simbolo || imagem_sorteada_id_2 == premio.id_simbolo || imagem_sorteada_id_3 == premio.id_simbolo)) {

						limpaselecaolinhasSalvandoValor ();



						// The left 3-run uses Esquerdo, like the left 4-run.
						anima_linha_selecionada (id_linha, premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual,FormLinha.seta.Esquerdo);




						if (roda_1_1) {
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if (roda_1_2) {
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if (roda_1_3) {
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						if (roda_2_1) {
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if (roda_2_2) {
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if (roda_2_3) {
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						if (roda_3_1) {
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if (roda_3_2) {
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if (roda_3_3) {
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}


						// Only reels 1 to 3 were marked above this call.
						opacoOsQueNaoAcertaram ();


						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

						if (ManagerSlot.GanhouPremioJogadaGratis == true) {
							textoInformativo.valor = ((premio.valor_premio * ManagerSlot.linha_aposta).ToString ())+" x "+ jogada_gratis_multiplicador_atual.ToString()+ " = " +(premio.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
						} else {
							textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
						}

						yield return new WaitForSeconds (tempo_Execucao);

						processandoCourotineLinha_10 = false;
						yield break;
					}

					// This is tested only when the left 3-run failed. Slots 1 and 2 are not read,
					// so ids 8,8,0,3,3 pay a symbol-3 prize through wilds on reel 3.
					if ((imagem_sorteada_id_3 == premio.id_simbolo || imagem_sorteada_id_3 == 0) && (imagem_sorteada_id_4 == premio.id_simbolo || imagem_sorteada_id_4 == 0) && (imagem_sorteada_id_5 == premio.id_simbolo || imagem_sorteada_id_5 == 0) && (imagem_sorteada_id_3 == premio.id_simbolo || imagem_sorteada_id_4 == premio.id_simbolo || imagem_sorteada_id_5 == premio.id_simbolo)) {

						limpaselecaolinhasSalvandoValor ();

						// The right 3-run uses Direito.
						anima_linha_selecionada (id_linha, premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual,FormLinha.seta.Direito);






						// Reels 1 and 2 are left unmarked for a right 3-run.
						if (roda_3_1) {
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if (roda_3_2) {
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if (roda_3_3) {
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						if (roda_4_1) {
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_4_2) {
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if (roda_4_3) {
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						if (roda_5_1) {
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_5_2) {
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}

						if (roda_5_3) {
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}

						opacoOsQueNaoAcertaram ();


						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

						if (ManagerSlot.GanhouPremioJogadaGratis == true) {
							textoInformativo.valor = ((premio.valor_premio * ManagerSlot.linha_aposta).ToString ())+" x "+ jogada_gratis_multiplicador_atual.ToString()+ " = " +(premio.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
						} else {
							textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
						}

						yield return new WaitForSeconds (tempo_Execucao);

						processandoCourotineLinha_10 = false;
						yield break;
					}

					break;

				// A total_simbolos outside 3, 4 or 5 never matches, and the loop moves on.
				default:
					break;
				}


			} else {
				// Without aceita_wild, every slot in the run must equal id_simbolo exactly, and an
				// id of 0 on the line counts only as 0.
				switch (premio.total_simbolos) {
				case 5:

					// All five ids must equal the prize symbol. The nested parentheses do not
					// change the logic of the plain chain of conjunctions.
					if (imagem_sorteada_id_1 == premio.id_simbolo && (imagem_sorteada_id_2 == premio.id_simbolo && (imagem_sorteada_id_3 == premio.id_simbolo && (imagem_sorteada_id_4 == premio.id_simbolo && imagem_sorteada_id_5 == premio.id_simbolo)))) {

						limpaselecaolinhasSalvandoValor ();



						// Full-line wins use Centro in both the wild and the plain branch.
						anima_linha_selecionada (id_linha, premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual,FormLinha.seta.Centro);




						// As in the wild branch, all fifteen position flags are applied for a
						// full-line win.
						if (roda_1_1) {
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if (roda_1_2) {
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if (roda_1_3) {
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						if (roda_2_1) {
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if (roda_2_2) {
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if (roda_2_3) {
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						if (roda_3_1) {
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if (roda_3_2) {
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if (roda_3_3) {
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						if (roda_4_1) {
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_4_2) {
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if (roda_4_3) {
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						if (roda_5_1) {
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_5_2) {
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}

						if (roda_5_3) {
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}


						opacoOsQueNaoAcertaram ();


						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

						if (ManagerSlot.GanhouPremioJogadaGratis == true) {
							textoInformativo.valor = ((premio.valor_premio * ManagerSlot.linha_aposta).ToString ())+" x "+ jogada_gratis_multiplicador_atual.ToString()+ " = " +(premio.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
						} else {
							textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
						}


						// This pause and the flag release after it follow the same pattern as in
						// the wild branch.
						yield return new WaitForSeconds (tempo_Execucao);

						processandoCourotineLinha_10 = false;
						yield break;
					}



					// A failed full-line prize falls to the next prize in the list.
					break;
				// As with wilds, the left run on reels 1 to 4 comes before the right run on reels
				// 2 to 5.
				case 4:

					// Worked case with symbol 6: ids 6,6,6,6,1 pass here. Ids 1,6,6,6,6 fail here
					// and are caught by the right-run test below.
					if (imagem_sorteada_id_1 == premio.id_simbolo && imagem_sorteada_id_2 == premio.id_simbolo && imagem_sorteada_id_3 == premio.id_simbolo && imagem_sorteada_id_4 == premio.id_simbolo) {

						limpaselecaolinhasSalvandoValor ();



						// Esquerdo is used for the left plain 4-run.
						anima_linha_selecionada (id_linha, premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual,FormLinha.seta.Esquerdo);





						// Only reels 1 to 4 are marked.
						if (roda_1_1) {
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if (roda_1_2) {
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if (roda_1_3) {
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						if (roda_2_1) {
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if (roda_2_2) {
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if (roda_2_3) {
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						if (roda_3_1) {
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if (roda_3_2) {
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if (roda_3_3) {
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						if (roda_4_1) {
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_4_2) {
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if (roda_4_3) {
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}




						opacoOsQueNaoAcertaram ();


						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

						if (ManagerSlot.GanhouPremioJogadaGratis == true) {
							textoInformativo.valor = ((premio.valor_premio * ManagerSlot.linha_aposta).ToString ())+" x "+ jogada_gratis_multiplicador_atual.ToString()+ " = " +(premio.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
						} else {
							textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
						}


						yield return new WaitForSeconds (tempo_Execucao);

						processandoCourotineLinha_10 = false;
						yield break;
					}

					// Reel 1 is not read here, so it may hold any symbol.
					if (imagem_sorteada_id_2 == premio.id_simbolo && imagem_sorteada_id_3 == premio.id_simbolo && imagem_sorteada_id_4 == premio.id_simbolo && imagem_sorteada_id_5 == premio.id_simbolo) {

						limpaselecaolinhasSalvandoValor ();



						// Direito is used for the right plain 4-run.
						anima_linha_selecionada (id_linha, premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual,FormLinha.seta.Direito);



						// Only reels 2 to 5 are marked.
						if (roda_2_1) {
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if (roda_2_2) {
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if (roda_2_3) {
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						if (roda_3_1) {
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if (roda_3_2) {
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if (roda_3_3) {
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						if (roda_4_1) {
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_4_2) {
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if (roda_4_3) {
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						if (roda_5_1) {
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_5_2) {
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}

						if (roda_5_3) {
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}

						opacoOsQueNaoAcertaram ();


						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

						if (ManagerSlot.GanhouPremioJogadaGratis == true) {
							textoInformativo.valor = ((premio.valor_premio * ManagerSlot.linha_aposta).ToString ())+" x "+ jogada_gratis_multiplicador_atual.ToString()+ " = " +(premio.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
						} else {
							textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
						}


						yield return new WaitForSeconds (tempo_Execucao);

						processandoCourotineLinha_10 = false;
						yield break;
					}

					break;

				// A plain 3-symbol prize checks reels 1 to 3 and then reels 3 to 5. A run on reels
				// 2 to 4 alone does not pay.
				case 3:

					// Worked case with symbol 3: ids 3,3,3,0,0 pass the left run. Ids 0,3,3,3,0
					// fail both runs.
					if (imagem_sorteada_id_1 == premio.id_simbolo && imagem_sorteada_id_2 == premio.id_simbolo && imagem_sorteada_id_3 == premio.id_simbolo) {

						limpaselecaolinhasSalvandoValor ();



						// Esquerdo is used for the left plain 3-run.
						anima_linha_selecionada (id_linha, premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual,FormLinha.seta.Esquerdo);




						// Only reels 1 to 3 are marked.
						if (roda_1_1) {
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if (roda_1_2) {
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if (roda_1_3) {
							Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						if (roda_2_1) {
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if (roda_2_2) {
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if (roda_2_3) {
							Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						if (roda_3_1) {
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if (roda_3_2) {
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if (roda_3_3) {
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}



						opacoOsQueNaoAcertaram ();


						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

						if (ManagerSlot.GanhouPremioJogadaGratis == true) {
							textoInformativo.valor = ((premio.valor_premio * ManagerSlot.linha_aposta).ToString ())+" x "+ jogada_gratis_multiplicador_atual.ToString()+ " = " +(premio.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
						} else {
							textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
						}


						yield return new WaitForSeconds (tempo_Execucao);

						processandoCourotineLinha_10 = false;
						yield break;
					}

					// This is reached only when the left plain 3-run failed, and reels 1 and 2 are
					// not read.
					if (imagem_sorteada_id_3 == premio.id_simbolo && imagem_sorteada_id_4 == premio.id_simbolo && imagem_sorteada_id_5 == premio.id_simbolo) {

						limpaselecaolinhasSalvandoValor ();


						// Direito is used for the right plain 3-run.
						anima_linha_selecionada (id_linha, premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual,FormLinha.seta.Direito);






						// Only reels 3 to 5 are marked.
						if (roda_3_1) {
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}
						if (roda_3_2) {
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if (roda_3_3) {
							Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						if (roda_4_1) {
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_4_2) {
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}
						if (roda_4_3) {
							Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}
						if (roda_5_1) {
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
						}

						if (roda_5_2) {
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
						}

						if (roda_5_3) {
							Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
						}

						opacoOsQueNaoAcertaram ();


						textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

						if (ManagerSlot.GanhouPremioJogadaGratis == true) {
							textoInformativo.valor = ((premio.valor_premio * ManagerSlot.linha_aposta).ToString ())+" x "+ jogada_gratis_multiplicador_atual.ToString()+ " = " +(premio.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
						} else {
							textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString();
						}


						// This is the last winning branch, and it ends the same way as the others.
						yield return new WaitForSeconds (tempo_Execucao);

						processandoCourotineLinha_10 = false;
						yield break;
					}
					break;

				// Any other run length is skipped, as in the wild branch.
				default:
					break;
				}


			}




		}
		processandoCourotineLinha_10 = false;
	}
}
