/*
 * Decides which entry of ManagerSlot.lista_Premio_Normal pays on one pay line, and shows that win.
 * It runs as a Unity coroutine and takes the five symbol ids that landed on the line plus fifteen
 * flags naming which reel cells the line crosses. Entries are tried in list order, and the first
 * matching run highlights its cells, writes the amount to textoInformativo, waits tempo_Execucao
 * seconds and stops. Symbol id 0 counts as a wild only for entries with aceita_wild set. The
 * shared flag processandoCourotineLinha_1 is raised on entry and lowered on every way out, so it
 * reads true for the whole time a win is on display.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Security.Cryptography;
using System.Xml.Serialization;
using DG.Tweening;
using DigitalRuby.PyroParticles;
using DisableSystemLogging;
using MobileNativePopups;
using Stores;
using UnityEngine.Networking;
using UnityEngine.Purchasing;
using UnityEngine.Purchasing.Extension;

public partial class Principal : MonoBehaviour
{
    /// <summary>
    /// Start this with StartCoroutine. id_linha is only forwarded to anima_linha_selecionada.
    /// imagem_sorteada_id_1 to _5 are the symbols on reels 1 to 5 of the line, read left to right.
    /// roda_R_P says whether the cell at position P of reel R should light up on a win, and only
    /// flags of reels inside the matched run are read; a left three-symbol run, for example,
    /// ignores every roda_4_* and roda_5_*. tempo_Execucao is the number of seconds a win keeps the
    /// coroutine alive.
    /// </summary>
    private IEnumerator verificaAcertoPremio_linha_1(int id_linha, int imagem_sorteada_id_1, int imagem_sorteada_id_2, int imagem_sorteada_id_3, int imagem_sorteada_id_4, int imagem_sorteada_id_5, bool roda_1_1, bool roda_1_2, bool roda_1_3, bool roda_2_1, bool roda_2_2, bool roda_2_3, bool roda_3_1, bool roda_3_2, bool roda_3_3, bool roda_4_1, bool roda_4_2, bool roda_4_3, bool roda_5_1, bool roda_5_2, bool roda_5_3, float tempo_Execucao)
    {
        // Raised before any test so it covers the whole evaluation. If no entry matches, no yield
        // is ever reached and Unity runs the coroutine to its end inside the StartCoroutine call,
        // so the flag is already false again when that call returns. Two runs started close
        // together share this single flag: whichever finishes first sets it to false, even if the
        // other is still waiting.
        processandoCourotineLinha_1 = true;
        // Priority is pure list order, because every match ends the coroutine with yield break.
        // Suppose a 3-symbol entry for a symbol sits at index 0 and a 5-symbol entry for the same
        // symbol at index 1. Five in a row is then paid from index 0, because reels 1 to 3 already
        // match it, and index 1 is never reached. An empty list means no win, no message and no
        // wait.
        for (int i = 0; i < ManagerSlot.lista_Premio_Normal.Count; i++)
        {
            // Two rule sets apply. When aceita_wild is set, a reel passes if it shows the entry's
            // id_simbolo or id 0. Otherwise only the exact id_simbolo passes, and 0 fails like any
            // other mismatching id.
            if (ManagerSlot.lista_Premio_Normal[i].aceita_wild)//CASO TENHA O SIMBOLO WIIIIILD
            {
                // total_simbolos fixes how long the run must be and where on the line it may sit.
                // Values other than 3, 4 and 5 reach default, and the entry is skipped without any
                // effect.
                switch (ManagerSlot.lista_Premio_Normal[i].total_simbolos)
                {
                    // A five-symbol run uses all five reels, so there is only one placement to
                    // test and the arrow is centred.
                    case 5:
                        // Each of the five reels must hold the symbol or a wild, and the trailing
                        // OR group demands at least one real symbol. That makes a line of five
                        // wilds fail for any entry whose id_simbolo is not 0. Example with
                        // id_simbolo 7: 7,0,7,0,0 matches; 0,0,0,0,0 does not; 7,7,7,7,3 does not,
                        // since reel 5 is neither 7 nor 0.
                        if (
                          (imagem_sorteada_id_1 == ManagerSlot.lista_Premio_Normal[i].id_simbolo || imagem_sorteada_id_1 == 0) &&
                          (imagem_sorteada_id_2 == ManagerSlot.lista_Premio_Normal[i].id_simbolo || imagem_sorteada_id_2 == 0) &&
                          (imagem_sorteada_id_3 == ManagerSlot.lista_Premio_Normal[i].id_simbolo || imagem_sorteada_id_3 == 0) &&
                          (imagem_sorteada_id_4 == ManagerSlot.lista_Premio_Normal[i].id_simbolo || imagem_sorteada_id_4 == 0) &&
                          (imagem_sorteada_id_5 == ManagerSlot.lista_Premio_Normal[i].id_simbolo || imagem_sorteada_id_5 == 0) &&
                          (imagem_sorteada_id_1 == ManagerSlot.lista_Premio_Normal[i].id_simbolo || imagem_sorteada_id_2 == ManagerSlot.lista_Premio_Normal[i].id_simbolo ||
                          imagem_sorteada_id_3 == ManagerSlot.lista_Premio_Normal[i].id_simbolo || imagem_sorteada_id_4 == ManagerSlot.lista_Premio_Normal[i].id_simbolo ||
                          imagem_sorteada_id_5 == ManagerSlot.lista_Premio_Normal[i].id_simbolo))
                        {
                            // limpaselecaolinhasSalvandoValor is called before
                            // anima_linha_selecionada in all ten win branches of this method. The
                            // cell flags are set only after both calls.
                            limpaselecaolinhasSalvandoValor();
                            // A full-line win gets the centre arrow. Runs from reel 1 use Esquerdo
                            // and runs ending at reel 5 use Direito.
                            // The value passed for the line is valor_premio * linha_aposta *
                            // jogada_gratis_multiplicador_atual, the same product later written to
                            // textoInformativo.valor. Example: 10 * 2 * 3 = 60.
                            anima_linha_selecionada(id_linha, ManagerSlot.lista_Premio_Normal[i].valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Centro);

                            // Each roda flag that is true turns on animarSimbolo and clears opaco
                            // on the matching position script of that reel. For a five-symbol run
                            // all fifteen flags are read, because every reel belongs to the win. A
                            // false flag leaves its position untouched here. This method only sets
                            // these fields to true and false respectively; nothing in it turns
                            // them back.
                            if (roda_1_1)
                            {
                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
                            }
                            if (roda_1_2)
                            {
                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
                            }
                            if (roda_1_3)
                            {
                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
                            }
                            // The reel 2 cells of the line follow the same pattern as reel 1,
                            // using Rodilho_2 and flags roda_2_1 to roda_2_3.
                            if (roda_2_1)
                            {
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
                            }
                            if (roda_2_2)
                            {
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
                            }
                            if (roda_2_3)
                            {
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
                            }
                            // The reel 3 cells come next. Reel 3 is part of every placement this
                            // method tests, whether the run is left, right or full.
                            if (roda_3_1)
                            {
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
                            }
                            if (roda_3_2)
                            {
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
                            }
                            if (roda_3_3)
                            {
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
                            }
                            // The reel 4 cells are read in the five-symbol case. The three-symbol
                            // left placements skip this reel entirely.
                            if (roda_4_1)
                            {
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
                            }
                            if (roda_4_2)
                            {
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
                            }
                            if (roda_4_3)
                            {
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
                            }
                            // Reel 5 is lit only for full-line runs and right-hand placements, as
                            // here.
                            if (roda_5_1)
                            {
                                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
                            }
                            if (roda_5_2)
                            {
                                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
                            }
                            if (roda_5_3)
                            {
                                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
                            }

                            // Called only after the winning positions have had opaco cleared, so
                            // it always runs after this branch's own highlighting.
                            opacoOsQueNaoAcertaram();
                            // Puts the info text into its win state. The amount to show is written
                            // to textoInformativo.valor just below.
                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                            // GanhouPremioJogadaGratis only changes the text format. When it is
                            // set, the text shows the breakdown base x multiplier = total; when it
                            // is not, only the total appears. Both forms multiply by
                            // jogada_gratis_multiplicador_atual, so the number on screen always
                            // equals the value passed to anima_linha_selecionada.
                            if (ManagerSlot.GanhouPremioJogadaGratis)
                            {
                                // Example: valor_premio 5, linha_aposta 4 and a multiplier of 2
                                // give the text 20 x 2 = 40. The same product appears in the
                                // anima_linha_selecionada call, so a change to the formula has to
                                // be made in both places or the animated value and the text will
                                // differ.
                                textoInformativo.valor = (ManagerSlot.lista_Premio_Normal[i].valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + ((ManagerSlot.lista_Premio_Normal[i].valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();

                            }
                            else
                            {
                                // Shows the same total without the breakdown. With 5, 4 and 2 the
                                // text is just 40.
                                textoInformativo.valor = ((ManagerSlot.lista_Premio_Normal[i].valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
                            }

                            // Keeps the coroutine, and with it the raised flag, alive while the
                            // win is shown. WaitForSeconds runs on scaled time, so with
                            // Time.timeScale at 0 this wait never ends and
                            // processandoCourotineLinha_1 stays true.
                            yield return new WaitForSeconds(tempo_Execucao);
                            // The flag is reset here by hand because yield break skips the reset
                            // at the bottom of the method.
                            processandoCourotineLinha_1 = false;
                            // Ends the coroutine. The first matching entry is the only prize shown
                            // for this line, and later entries are never tested.
                            yield break;
                        }
                        // The five-symbol test failed, so the loop moves on to the next entry.
                        break;
                    // A four-symbol run with wilds has two placements: reels 1 to 4 are tested
                    // first, then reels 2 to 5. When both would match, as with 7,7,7,7,7 for id 7,
                    // the left placement is reported because it is tested first.
                    case 4://ACEITA WIIIIIILD E O TOTAL DE SIMBOLOS E 4

                        // Left placement. Reels 1 to 4 must each hold the symbol or 0, with at
                        // least one real symbol among them. Reel 5 is not looked at, so 7,0,7,7,3
                        // matches here with id_simbolo 7, while 0,0,0,0,7 does not, because reels
                        // 1 to 4 hold no 7.
                        if (
                             (
                             (imagem_sorteada_id_1 == ManagerSlot.lista_Premio_Normal[i].id_simbolo || imagem_sorteada_id_1 == 0) &&
                             (imagem_sorteada_id_2 == ManagerSlot.lista_Premio_Normal[i].id_simbolo || imagem_sorteada_id_2 == 0) &&
                             (imagem_sorteada_id_3 == ManagerSlot.lista_Premio_Normal[i].id_simbolo || imagem_sorteada_id_3 == 0) &&
                             (imagem_sorteada_id_4 == ManagerSlot.lista_Premio_Normal[i].id_simbolo || imagem_sorteada_id_4 == 0) &&
                             (imagem_sorteada_id_1 == ManagerSlot.lista_Premio_Normal[i].id_simbolo || imagem_sorteada_id_2 == ManagerSlot.lista_Premio_Normal[i].id_simbolo ||
                             imagem_sorteada_id_3 == ManagerSlot.lista_Premio_Normal[i].id_simbolo || imagem_sorteada_id_4 == ManagerSlot.lista_Premio_Normal[i].id_simbolo)
                            )



                              )
                        {
                            // This is the same start as every win branch: clear the selection,
                            // then animate this line with the product valor_premio * linha_aposta
                            // * jogada_gratis_multiplicador_atual.
                            limpaselecaolinhasSalvandoValor();
                            anima_linha_selecionada(id_linha, (ManagerSlot.lista_Premio_Normal[i].valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);
                            opacoOsQueNaoAcertaram();
                            // Only reels 1 to 4 are highlighted for this placement. The roda_5_*
                            // flags are not read here even when they are true.
                            if (roda_1_1)
                            {
                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
                            }
                            if (roda_1_2)
                            {
                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
                            }
                            if (roda_1_3)
                            {
                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
                            }

                            // Reel 2 is highlighted next, in the same way as reel 1.
                            if (roda_2_1)
                            {
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
                            }
                            if (roda_2_2)
                            {
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
                            }
                            if (roda_2_3)
                            {
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
                            }

                            // Reel 3 sits inside both four-symbol placements, so its cells are lit
                            // in either case.
                            if (roda_3_1)
                            {
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
                            }
                            if (roda_3_2)
                            {
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
                            }
                            if (roda_3_3)
                            {
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
                            }

                            // Reel 4 is the last reel of the left placement.
                            if (roda_4_1)
                            {
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
                            }
                            if (roda_4_2)
                            {
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
                            }
                            if (roda_4_3)
                            {
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
                            }


                            opacoOsQueNaoAcertaram();
                            // The message and text handling from here on matches the five-symbol
                            // case; only the arrow and the set of lit reels differ.
                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                            // The breakdown text appears only while GanhouPremioJogadaGratis is
                            // true; otherwise only the product is shown.
                            if (ManagerSlot.GanhouPremioJogadaGratis)
                            {
                                textoInformativo.valor = (ManagerSlot.lista_Premio_Normal[i].valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + ((ManagerSlot.lista_Premio_Normal[i].valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
                            }
                            else
                            {
                                textoInformativo.valor = ((ManagerSlot.lista_Premio_Normal[i].valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
                            }


                            // Every win branch ends with the same three steps: wait
                            // tempo_Execucao, lower processandoCourotineLinha_1, then yield break.
                            // A new branch that left out the reset would end the coroutine with
                            // the flag still true.
                            yield return new WaitForSeconds(tempo_Execucao);
                            processandoCourotineLinha_1 = false;
                            yield break;
                        }

                        else if (
                           (imagem_sorteada_id_2 == ManagerSlot.lista_Premio_Normal[i].id_simbolo || imagem_sorteada_id_2 == 0) &&
                           (imagem_sorteada_id_3 == ManagerSlot.lista_Premio_Normal[i].id_simbolo || imagem_sorteada_id_3 == 0) &&
                           (imagem_sorteada_id_4 == ManagerSlot.lista_Premio_Normal[i].id_simbolo || imagem_sorteada_id_4 == 0) &&
                           (imagem_sorteada_id_5 == ManagerSlot.lista_Premio_Normal[i].id_simbolo || imagem_sorteada_id_5 == 0) &&
                           (imagem_sorteada_id_2 == ManagerSlot.lista_Premio_Normal[i].id_simbolo || imagem_sorteada_id_3 == ManagerSlot.lista_Premio_Normal[i].id_simbolo ||
                           imagem_sorteada_id_4 == ManagerSlot.lista_Premio_Normal[i].id_simbolo || imagem_sorteada_id_5 == ManagerSlot.lista_Premio_Normal[i].id_simbolo)
                          )


                        {
                            // Right placement, reached only when the left one failed. Reels 2 to 5
                            // must each hold the symbol or 0, with at least one real symbol.
                            // Example with id_simbolo 7: 3,7,0,7,7 fails the left test because
                            // reel 1 is 3, and passes here. Reel 1 is neither tested nor
                            // highlighted.
                            limpaselecaolinhasSalvandoValor();
                            // The payout does not depend on placement: a right-hand run pays the
                            // same valor_premio * linha_aposta * jogada_gratis_multiplicador_atual
                            // as a left-hand run of equal length.
                            anima_linha_selecionada(id_linha, ManagerSlot.lista_Premio_Normal[i].valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);
                            // Highlighting starts at reel 2, and the roda_1_* flags are not read
                            // in this branch.
                            if (roda_2_1)
                            {
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
                            }
                            if (roda_2_2)
                            {
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
                            }
                            if (roda_2_3)
                            {
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
                            }

                            // The reel 3 cells are lit here just as in the left placement.
                            if (roda_3_1)
                            {
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
                            }
                            if (roda_3_2)
                            {
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
                            }
                            if (roda_3_3)
                            {
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
                            }

                            if (roda_4_1)
                            {
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
                            }
                            if (roda_4_2)
                            {
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                            }
                            if (roda_4_3)
                            {
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
                            }

                            // Reel 5 belongs to this placement, so its three flags are read here,
                            // unlike in the left placement.
                            if (roda_5_1)
                            {
                                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
                            }
                            if (roda_5_2)
                            {
                                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
                            }
                            if (roda_5_3)
                            {
                                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
                            }
                            // Called after the reel 5 cells, the last ones this branch marks.
                            opacoOsQueNaoAcertaram();

                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                            // Same text rule as the other branches: a breakdown during a free-spin
                            // prize, otherwise only the total.
                            if (ManagerSlot.GanhouPremioJogadaGratis)
                            {
                                textoInformativo.valor = (ManagerSlot.lista_Premio_Normal[i].valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + ((ManagerSlot.lista_Premio_Normal[i].valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
                            }
                            else
                            {
                                textoInformativo.valor = ((ManagerSlot.lista_Premio_Normal[i].valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
                            }

                            yield return new WaitForSeconds(tempo_Execucao);
                            processandoCourotineLinha_1 = false;
                            yield break;
                        }

                        // Neither four-symbol placement matched, so the loop tries the next entry.
                        break;
                    case 3://ACEITA WIIIIIILD E O TOTAL DE SIMBOLOS E 3


                        // At least one of reels 1 to 3 must hold the real symbol. With id 7,
                        // 0,0,0,x,x fails while 0,7,0,x,x passes. Reels 4 and 5 can hold anything,
                        // including a longer run that this entry still pays as three.
                        if (
                             (imagem_sorteada_id_1 == ManagerSlot.lista_Premio_Normal[i].id_simbolo || imagem_sorteada_id_1 == 0) &&
                             (imagem_sorteada_id_2 == ManagerSlot.lista_Premio_Normal[i].id_simbolo || imagem_sorteada_id_2 == 0) &&
                             (imagem_sorteada_id_3 == ManagerSlot.lista_Premio_Normal[i].id_simbolo || imagem_sorteada_id_3 == 0) &&
                         (imagem_sorteada_id_1 == ManagerSlot.lista_Premio_Normal[i].id_simbolo || imagem_sorteada_id_2 == ManagerSlot.lista_Premio_Normal[i].id_simbolo ||
                         imagem_sorteada_id_3 == ManagerSlot.lista_Premio_Normal[i].id_simbolo)
                          )
                        {

                            limpaselecaolinhasSalvandoValor();
                            anima_linha_selecionada(id_linha, ManagerSlot.lista_Premio_Normal[i].valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);

                            // Only reels 1 to 3 are marked. If a three-symbol entry is the first
                            // match on a line that actually has five in a row, only three reels
                            // light up and the three-symbol prize is shown.
                            if (roda_1_1)
                            {
                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
                            }
                            if (roda_1_2)
                            {
                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
                            }
                            if (roda_1_3)
                            {
                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
                            }

                            // Reel 2 is the middle reel of the left three-symbol run.
                            if (roda_2_1)
                            {
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
                            }
                            if (roda_2_2)
                            {
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
                            }
                            if (roda_2_3)
                            {
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
                            }

                            // Reel 3 is the last reel marked for this placement.
                            if (roda_3_1)
                            {
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
                            }
                            if (roda_3_2)
                            {
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
                            }
                            if (roda_3_3)
                            {
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
                            }
                            // Runs once the three reels of the run have been marked.
                            opacoOsQueNaoAcertaram();
                            // The message type is set here for both text formats.
                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                            if (ManagerSlot.GanhouPremioJogadaGratis)
                            {
                                textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
                                textoInformativo.valor = (ManagerSlot.lista_Premio_Normal[i].valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + ((ManagerSlot.lista_Premio_Normal[i].valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
                            }
                            else
                            {
                                textoInformativo.valor = ((ManagerSlot.lista_Premio_Normal[i].valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
                            }

                            yield return new WaitForSeconds(tempo_Execucao);
                            processandoCourotineLinha_1 = false;
                            yield break;
                        }

                        else if (
                            (imagem_sorteada_id_3 == ManagerSlot.lista_Premio_Normal[i].id_simbolo || imagem_sorteada_id_3 == 0) &&
                            (imagem_sorteada_id_4 == ManagerSlot.lista_Premio_Normal[i].id_simbolo || imagem_sorteada_id_4 == 0) &&
                            (imagem_sorteada_id_5 == ManagerSlot.lista_Premio_Normal[i].id_simbolo || imagem_sorteada_id_5 == 0) &&
                            (imagem_sorteada_id_3 == ManagerSlot.lista_Premio_Normal[i].id_simbolo || imagem_sorteada_id_4 == ManagerSlot.lista_Premio_Normal[i].id_simbolo ||
                            imagem_sorteada_id_5 == ManagerSlot.lista_Premio_Normal[i].id_simbolo)
                            )
                        {

                            // Right three-symbol placement on reels 3 to 5, each holding the
                            // symbol or 0, with at least one real symbol. It is tried only after
                            // reels 1 to 3 failed, so 7,7,7,7,7 with id 7 is always reported by
                            // this entry as a left run.
                            limpaselecaolinhasSalvandoValor();
                            // The amount matches the left placement; only the arrow direction
                            // changes.
                            anima_linha_selecionada(id_linha, ManagerSlot.lista_Premio_Normal[i].valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);

                            // Marking starts at reel 3, the reel shared by both three-symbol
                            // placements. Reels 1 and 2 are left alone.
                            if (roda_3_1)
                            {
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
                            }
                            if (roda_3_2)
                            {
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
                            }
                            if (roda_3_3)
                            {
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
                            }

                            // Reel 4 is the middle reel of the right three-symbol run.
                            if (roda_4_1)
                            {
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
                            }
                            if (roda_4_2)
                            {
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
                            }
                            if (roda_4_3)
                            {
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
                            }

                            // Reel 5 closes the right-hand run.
                            if (roda_5_1)
                            {
                                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
                            }
                            if (roda_5_2)
                            {
                                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
                            }
                            if (roda_5_3)
                            {
                                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
                            }

                            // Runs after the reels 3 to 5 of the run have been marked.
                            opacoOsQueNaoAcertaram();
                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                            // The text format follows GanhouPremioJogadaGratis, as in the other
                            // branches.
                            if (ManagerSlot.GanhouPremioJogadaGratis)
                            {
                                textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
                                textoInformativo.valor = (ManagerSlot.lista_Premio_Normal[i].valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + ((ManagerSlot.lista_Premio_Normal[i].valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
                            }
                            else
                            {
                                textoInformativo.valor = ((ManagerSlot.lista_Premio_Normal[i].valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
                            }
                            // The win holds for tempo_Execucao seconds; after that the flag drops
                            // and the coroutine ends.
                            yield return new WaitForSeconds(tempo_Execucao);
                            processandoCourotineLinha_1 = false;
                            yield break;
                        }
                        // No three-symbol placement matched this wild entry.
                        break;
                    // A wild entry whose total_simbolos is, say, 2 or 6 never pays in this method.
                    default:

                        break;
                }//SWITCH
            }
            else
            {
                // Exact-match rules use the same run lengths and placements as the wild branch,
                // but every reel in the run must equal id_simbolo. Id 0 on a reel fails unless
                // id_simbolo itself is 0, so wilds never complete these entries.
                switch (ManagerSlot.lista_Premio_Normal[i].total_simbolos)
                {
                    // Five of the same symbol, one on each reel.
                    case 5:
                        // Example with id_simbolo 4: 4,4,4,4,4 matches, while 4,4,0,4,4 does not,
                        // because 0 is not substituted here.
                        if (
                            imagem_sorteada_id_1 == ManagerSlot.lista_Premio_Normal[i].id_simbolo &&
                            imagem_sorteada_id_2 == ManagerSlot.lista_Premio_Normal[i].id_simbolo &&
                            imagem_sorteada_id_3 == ManagerSlot.lista_Premio_Normal[i].id_simbolo &&
                            imagem_sorteada_id_4 == ManagerSlot.lista_Premio_Normal[i].id_simbolo &&
                            imagem_sorteada_id_5 == ManagerSlot.lista_Premio_Normal[i].id_simbolo
                            )
                        {
                            // This is the same start sequence as the wild branches, with a centred
                            // arrow for a full line.
                            limpaselecaolinhasSalvandoValor();
                            anima_linha_selecionada(id_linha, (ManagerSlot.lista_Premio_Normal[i].valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual, FormLinha.seta.Centro);

                            // All fifteen cell flags are read, as in the wild five-symbol case.
                            if (roda_1_1)
                            {
                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
                            }
                            if (roda_1_2)
                            {
                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
                            }
                            if (roda_1_3)
                            {
                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
                            }
                            if (roda_2_1)
                            {
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
                            }
                            if (roda_2_2)
                            {
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
                            }
                            if (roda_2_3)
                            {
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
                            }
                            // The middle reel's cells follow.
                            if (roda_3_1)
                            {
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
                            }
                            if (roda_3_2)
                            {
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
                            }
                            if (roda_3_3)
                            {
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
                            }
                            if (roda_4_1)
                            {
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
                            }
                            if (roda_4_2)
                            {
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
                            }
                            if (roda_4_3)
                            {
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
                            }
                            // Reel 5 is lit because the run covers the whole line.
                            if (roda_5_1)
                            {
                                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
                            }
                            if (roda_5_2)
                            {
                                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
                            }
                            if (roda_5_3)
                            {
                                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
                            }
                            // Called once every flagged position of the line has been marked.
                            opacoOsQueNaoAcertaram();
                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                            // The text and wait steps are identical to those of the wild branches;
                            // only the match test differs.
                            if (ManagerSlot.GanhouPremioJogadaGratis)
                            {
                                textoInformativo.valor = (ManagerSlot.lista_Premio_Normal[i].valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + ((ManagerSlot.lista_Premio_Normal[i].valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
                            }
                            else
                            {
                                textoInformativo.valor = ((ManagerSlot.lista_Premio_Normal[i].valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
                            }

                            // The full-line win stays on screen for tempo_Execucao seconds before
                            // the flag drops.
                            yield return new WaitForSeconds(tempo_Execucao);
                            processandoCourotineLinha_1 = false;
                            yield break;
                        }
                        // No exact five-symbol match, so the loop moves on to the next entry.
                        break;
                    // Exact four-symbol run: the left placement is tested before the right one.
                    case 4:
                        // Reels 1 to 4 must equal the symbol, and reel 5 is free. Example with id
                        // 4: 4,4,4,4,9 matches here. A line of 4,4,4,4,4 also matches here, if no
                        // earlier entry in the list caught it first.
                        if (
                             imagem_sorteada_id_1 == ManagerSlot.lista_Premio_Normal[i].id_simbolo &&
                             imagem_sorteada_id_2 == ManagerSlot.lista_Premio_Normal[i].id_simbolo &&
                             imagem_sorteada_id_3 == ManagerSlot.lista_Premio_Normal[i].id_simbolo &&
                             imagem_sorteada_id_4 == ManagerSlot.lista_Premio_Normal[i].id_simbolo
                             )
                        {
                            limpaselecaolinhasSalvandoValor();
                            // The arrow points left because the run starts at reel 1.
                            anima_linha_selecionada(id_linha, ManagerSlot.lista_Premio_Normal[i].valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);

                            // Reels 1 to 4 are marked, and the roda_5_* flags are not read.
                            if (roda_1_1)
                            {
                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
                            }
                            if (roda_1_2)
                            {
                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
                            }
                            if (roda_1_3)
                            {
                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
                            }
                            if (roda_2_1)
                            {
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
                            }
                            if (roda_2_2)
                            {
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
                            }
                            if (roda_2_3)
                            {
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
                            }
                            if (roda_3_1)
                            {
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
                            }
                            if (roda_3_2)
                            {
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
                            }
                            if (roda_3_3)
                            {
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
                            }
                            // Reel 4 is the last reel of this run.
                            if (roda_4_1)
                            {
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
                            }
                            if (roda_4_2)
                            {
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
                            }
                            if (roda_4_3)
                            {
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
                            }
                            // Runs after reels 1 to 4 have been marked.
                            opacoOsQueNaoAcertaram();
                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                            // The breakdown text is shown only during a free-spin prize.
                            if (ManagerSlot.GanhouPremioJogadaGratis)
                            {
                                textoInformativo.valor = (ManagerSlot.lista_Premio_Normal[i].valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + ((ManagerSlot.lista_Premio_Normal[i].valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
                            }
                            else
                            {
                                textoInformativo.valor = ((ManagerSlot.lista_Premio_Normal[i].valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
                            }

                            // Same ending as every other win: wait, lower the flag, stop.
                            yield return new WaitForSeconds(tempo_Execucao);
                            processandoCourotineLinha_1 = false;
                            yield break;
                        }
                        else if (
                            imagem_sorteada_id_2 == ManagerSlot.lista_Premio_Normal[i].id_simbolo &&
                            imagem_sorteada_id_3 == ManagerSlot.lista_Premio_Normal[i].id_simbolo &&
                            imagem_sorteada_id_4 == ManagerSlot.lista_Premio_Normal[i].id_simbolo &&
                            imagem_sorteada_id_5 == ManagerSlot.lista_Premio_Normal[i].id_simbolo
                            )
                        {
                            // Exact right placement on reels 2 to 5, tried only after reels 1 to 4
                            // failed. Example with id 4: 9,4,4,4,4 matches here. Reel 1 is neither
                            // tested nor highlighted.
                            limpaselecaolinhasSalvandoValor();
                            // Same amount as the left placement, with the arrow pointing right.
                            anima_linha_selecionada(id_linha, ManagerSlot.lista_Premio_Normal[i].valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);

                            // Marking begins at reel 2.
                            if (roda_2_1)
                            {
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
                            }
                            if (roda_2_2)
                            {
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
                            }
                            if (roda_2_3)
                            {
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
                            }
                            if (roda_3_1)
                            {
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
                            }
                            if (roda_3_2)
                            {
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
                            }
                            if (roda_3_3)
                            {
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
                            }
                            if (roda_4_1)
                            {
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
                            }
                            if (roda_4_2)
                            {
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
                            }
                            if (roda_4_3)
                            {
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
                            }
                            // Reel 5 is part of this placement, so its flags are read.
                            if (roda_5_1)
                            {
                                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
                            }
                            if (roda_5_2)
                            {
                                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
                            }
                            if (roda_5_3)
                            {
                                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
                            }
                            // Runs after reels 2 to 5 have been marked.
                            opacoOsQueNaoAcertaram();
                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                            // The text format again depends only on GanhouPremioJogadaGratis.
                            if (ManagerSlot.GanhouPremioJogadaGratis)
                            {
                                textoInformativo.valor = (ManagerSlot.lista_Premio_Normal[i].valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + ((ManagerSlot.lista_Premio_Normal[i].valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
                            }
                            else
                            {
                                textoInformativo.valor = ((ManagerSlot.lista_Premio_Normal[i].valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
                            }

                            // The right-hand four-symbol win is shown for tempo_Execucao seconds.
                            yield return new WaitForSeconds(tempo_Execucao);
                            processandoCourotineLinha_1 = false;
                            yield break;
                        }

                        // No exact four-symbol placement matched.
                        break;

                    // Exact three-symbol run: reels 1 to 3 are tested first, otherwise reels 3 to
                    // 5. Reels 2 to 4 are not a placement here either.
                    case 3:
                        // Example with id 4: 4,4,4,9,9 matches this test, while 9,4,4,4,9 matches
                        // neither test and the entry pays nothing.
                        if (
                            imagem_sorteada_id_1 == ManagerSlot.lista_Premio_Normal[i].id_simbolo &&
                            imagem_sorteada_id_2 == ManagerSlot.lista_Premio_Normal[i].id_simbolo &&
                            imagem_sorteada_id_3 == ManagerSlot.lista_Premio_Normal[i].id_simbolo
                            )
                        {
                            limpaselecaolinhasSalvandoValor();
                            // The arrow points left because the run starts at reel 1.
                            anima_linha_selecionada(id_linha, ManagerSlot.lista_Premio_Normal[i].valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);
                            // Only reels 1 to 3 are marked.
                            if (roda_1_1)
                            {
                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
                            }
                            if (roda_1_2)
                            {
                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
                            }
                            if (roda_1_3)
                            {
                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
                            }
                            if (roda_2_1)
                            {
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
                            }
                            if (roda_2_2)
                            {
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
                            }
                            if (roda_2_3)
                            {
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
                            }
                            if (roda_3_1)
                            {
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
                            }
                            if (roda_3_2)
                            {
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
                            }
                            if (roda_3_3)
                            {
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
                            }
                            // Runs after the three cells of the run have been marked.
                            opacoOsQueNaoAcertaram();
                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                            // A free-spin prize shows the breakdown; otherwise only the total is
                            // shown.
                            if (ManagerSlot.GanhouPremioJogadaGratis)
                            {
                                textoInformativo.valor = (ManagerSlot.lista_Premio_Normal[i].valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + ((ManagerSlot.lista_Premio_Normal[i].valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
                            }
                            else
                            {
                                textoInformativo.valor = ((ManagerSlot.lista_Premio_Normal[i].valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
                            }
                            // The win is shown for tempo_Execucao seconds, then the flag is
                            // cleared.
                            yield return new WaitForSeconds(tempo_Execucao);
                            processandoCourotineLinha_1 = false;
                            yield break;
                        }
                        else if (
                         imagem_sorteada_id_3 == ManagerSlot.lista_Premio_Normal[i].id_simbolo &&
                         imagem_sorteada_id_4 == ManagerSlot.lista_Premio_Normal[i].id_simbolo &&
                         imagem_sorteada_id_5 == ManagerSlot.lista_Premio_Normal[i].id_simbolo
                         )
                        {
                            // Reels 3 to 5 must equal the symbol; this test is tried after the
                            // left one failed. Example with id 4: 9,9,4,4,4 matches, while
                            // 4,4,9,4,4 matches neither test, since 4,4,9 and 9,4,4 each break the
                            // run.
                            limpaselecaolinhasSalvandoValor();
                            // The arrow points right because the run ends at reel 5.
                            anima_linha_selecionada(id_linha, ManagerSlot.lista_Premio_Normal[i].valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);
                            // Marking begins at reel 3; reels 1 and 2 are not read.
                            if (roda_3_1)
                            {
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
                            }
                            if (roda_3_2)
                            {
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
                            }
                            if (roda_3_3)
                            {
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
                            }
                            if (roda_4_1)
                            {
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
                            }
                            if (roda_4_2)
                            {
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
                            }
                            if (roda_4_3)
                            {
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
                            }
                            if (roda_5_1)
                            {
                                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
                            }
                            if (roda_5_2)
                            {
                                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
                            }
                            if (roda_5_3)
                            {
                                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
                            }
                            // Runs after reels 3 to 5 have been marked.
                            opacoOsQueNaoAcertaram();
                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                            // The text rule is the same as in every other branch.
                            if (ManagerSlot.GanhouPremioJogadaGratis)
                            {
                                textoInformativo.valor = (ManagerSlot.lista_Premio_Normal[i].valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + ((ManagerSlot.lista_Premio_Normal[i].valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
                            }
                            else
                            {
                                textoInformativo.valor = ((ManagerSlot.lista_Premio_Normal[i].valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
                            }

                            // The last win branch ends like all the others: wait, lower the flag,
                            // then yield break.
                            yield return new WaitForSeconds(tempo_Execucao);
                            processandoCourotineLinha_1 = false;
                            yield break;
                        }
                        // No exact three-symbol placement matched.
                        break;

                    // Exact entries with any other total_simbolos never pay here.
                    default:

                        break;
                }
            }//ELSE DOIS (IF ROOT)



        }//FIM FOR
        // Reached only when no entry matched or the list was empty. No message is set, nothing is
        // animated and the flag drops with no wait.
        processandoCourotineLinha_1 = false;
    }//FIM VERIFICA ACERTO DE PREMIO LINHA!!

}
