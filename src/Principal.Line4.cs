using DisableLogging;
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Debug = UnityEngine.Debug;

public partial class Principal : MonoBehaviour
{
    /// <summary>
    /// The five ids are the symbols drawn on reels 1 to 5 along this line. Each roda_R_P flag tells
    /// whether position P of reel R should be animated when reel R is inside the winning run; flags
    /// for reels outside the run are ignored. id_linha is handed to anima_linha_selecionada, and
    /// tempo_Execucao is how long a win stays on screen before the busy flag is cleared. This must
    /// be started as a coroutine, because a plain call only builds the enumerator and runs none of
    /// the body.
    /// </summary>
    IEnumerator verificaAcertoPremio_linha_4(int id_linha, int imagem_sorteada_id_1, int imagem_sorteada_id_2, int imagem_sorteada_id_3, int imagem_sorteada_id_4, int imagem_sorteada_id_5,
        bool roda_1_1, bool roda_1_2, bool roda_1_3,
        bool roda_2_1, bool roda_2_2, bool roda_2_3,
        bool roda_3_1, bool roda_3_2, bool roda_3_3,
        bool roda_4_1, bool roda_4_2, bool roda_4_3,
        bool roda_5_1, bool roda_5_2, bool roda_5_3,
        float tempo_Execucao)
    {
        processandoCourotineLinha_4 = true;
        while (processandoCourotineLinha_1 || processandoCourotineLinha_2 || processandoCourotineLinha_3)
        {
            // A wait this short cannot resume within the same frame, so in practice the three
            // flags are polled about once per frame.
            yield return new WaitForSeconds(0.001f);
        }


        // Prizes are tried in list order, and the first match ends the coroutine, so at most one
        // prize is paid per line per call and an earlier entry beats a later one. For example, if
        // a three-symbol prize for a symbol comes before the five-symbol prize for the same
        // symbol, a line showing that symbol five times pays the three-symbol amount.
        foreach (Premio premio in ManagerSlot.lista_Premio_Normal)
        {
            // For prizes that accept wilds, id 0 on any reel stands in for the prize symbol. The
            // else branch below requires the literal symbol id on every reel of the run.
            if (premio.aceita_wild)
            {
                // Only lengths 5, 4 and 3 are handled. A prize with any other total_simbolos value
                // falls through the switch, matches nothing and is skipped.
                switch (premio.total_simbolos)
                {
                    // Five-symbol wild prize: every reel must show the prize symbol or id 0, and a
                    // win is drawn with the centre arrow.
                    case 5:
                        // Each nested test passes either the prize symbol or id 0. The first reel
                        // showing anything else drops out of the whole chain, and the break below
                        // moves on to the next prize.
                        if ((imagem_sorteada_id_1 == premio.id_simbolo) || (imagem_sorteada_id_1 == 0))
                        {
                            if ((imagem_sorteada_id_2 == premio.id_simbolo) || (imagem_sorteada_id_2 == 0))
                            {
                                if ((imagem_sorteada_id_3 == premio.id_simbolo) || (imagem_sorteada_id_3 == 0))
                                {
                                    if ((imagem_sorteada_id_4 == premio.id_simbolo) || (imagem_sorteada_id_4 == 0))
                                    {
                                        if ((imagem_sorteada_id_5 == premio.id_simbolo) || (imagem_sorteada_id_5 == 0))
                                        {
                                            // Requires at least one real prize symbol on the line,
                                            // so a line made only of wilds does not pay this
                                            // prize. With id_simbolo 7, the ids 0,7,0,7,7 pass,
                                            // while 0,0,0,0,0 pass every reel test above but fail
                                            // here.
                                            if ((imagem_sorteada_id_1 == premio.id_simbolo) ||
                                                (imagem_sorteada_id_2 == premio.id_simbolo) ||
                                                (imagem_sorteada_id_3 == premio.id_simbolo) ||
                                                (imagem_sorteada_id_4 == premio.id_simbolo) ||
                                                (imagem_sorteada_id_5 == premio.id_simbolo)
                                                )
                                            {
                                                // Every win branch below follows the same order:
                                                // clear the previous selection, animate the line
                                                // with the computed amount, flag the symbols in the
                                                // run, dim the rest, fill in the message, hold, then
                                                // release the flag.
                                                limpaselecaolinhasSalvandoValor();
                                                // The amount is prize value times line bet times the
                                                // current free-spin multiplier. For example, prize
                                                // 10 with line bet 2 gives 20 with multiplier 1, and
                                                // 60 with multiplier 3. Centro selects the arrow
                                                // used for a full five-reel run.
                                                anima_linha_selecionada(id_linha, premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Centro);
                                                // Because a five-symbol win spans every reel, all
                                                // fifteen cell flags are consulted here, and each
                                                // cell whose roda flag is true gets animarSimbolo
                                                // set.
                                                if (roda_1_1) Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; if (roda_1_2) Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; if (roda_1_3) Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                                if (roda_2_1) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; if (roda_2_2) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; if (roda_2_3) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                                if (roda_3_1) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; if (roda_3_2) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; if (roda_3_3) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                                if (roda_4_1) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; if (roda_4_2) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; if (roda_4_3) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                                if (roda_5_1) Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; if (roda_5_2) Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; if (roda_5_3) Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                                // Called only after every animarSimbolo flag for
                                                // this win has been set.
                                                opacoOsQueNaoAcertaram();

                                                // Switches the informational text to the win message
                                                // before its value is filled in below.
                                                textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                                                // While GanhouPremioJogadaGratis is set, the text
                                                // spells out the multiplication; otherwise it shows
                                                // only the final amount.
                                                if (ManagerSlot.GanhouPremioJogadaGratis)
                                                {
                                                    // With prize 10, line bet 2 and multiplier 3, this
                                                    // builds "20 x 3 = 60". The right-hand figure is the
                                                    // same product passed to anima_linha_selecionada
                                                    // above.
                                                    textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                                                }
                                                else
                                                {
                                                    // The multiplier is still applied here even though
                                                    // it is not displayed, so the shown amount always
                                                    // equals the one given to anima_linha_selecionada.
                                                    textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                                                }
                                                // Keeps the win on screen for tempo_Execucao
                                                // seconds. Anything polling
                                                // processandoCourotineLinha_4 sees it still true
                                                // during this hold.
                                                yield return new WaitForSeconds(tempo_Execucao);
                                                // Cleared only after the hold. The yield break then
                                                // ends the coroutine, so no later prize in the list
                                                // is examined.
                                                processandoCourotineLinha_4 = false;
                                                yield break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Reached when the five-reel chain fails; control moves on to the next
                        // prize in the list.
                        break;
                    // Four-symbol wild prize: the run on reels 1 to 4 is tried first, then the run
                    // on reels 2 to 5. When both could match, the left run is the one shown and
                    // paid.
                    case 4:
                        // Reel 5 plays no part in this left-run chain.
                        if ((imagem_sorteada_id_1 == premio.id_simbolo) || (imagem_sorteada_id_1 == 0))
                        {
                            if ((imagem_sorteada_id_2 == premio.id_simbolo) || (imagem_sorteada_id_2 == 0))
                            {
                                if ((imagem_sorteada_id_3 == premio.id_simbolo) || (imagem_sorteada_id_3 == 0))
                                {
                                    if ((imagem_sorteada_id_4 == premio.id_simbolo) || (imagem_sorteada_id_4 == 0))
                                    {
                                        // As in the five-symbol case, at least one of reels 1 to 4
                                        // must hold the real symbol, so four leading wilds never
                                        // pay.
                                        if ((imagem_sorteada_id_1 == premio.id_simbolo) ||
                                            (imagem_sorteada_id_2 == premio.id_simbolo) ||
                                            (imagem_sorteada_id_3 == premio.id_simbolo) ||
                                            (imagem_sorteada_id_4 == premio.id_simbolo)
                                            )
                                        {
                                            // Same win sequence as the five-symbol branch,
                                            // restricted to reels 1 to 4.
                                            limpaselecaolinhasSalvandoValor();
                                            // Esquerdo marks a run anchored on reel 1.
                                            anima_linha_selecionada(id_linha, premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);
                                            // Only reels 1 to 4 are flagged. The reel-5 cell on
                                            // the line stays unanimated even when it also shows
                                            // the symbol or a wild.
                                            if (roda_1_1) Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; if (roda_1_2) Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; if (roda_1_3) Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                            if (roda_2_1) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; if (roda_2_2) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; if (roda_2_3) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                            if (roda_3_1) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; if (roda_3_2) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; if (roda_3_3) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                            if (roda_4_1) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; if (roda_4_2) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; if (roda_4_3) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                            opacoOsQueNaoAcertaram();

                                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                                            if (ManagerSlot.GanhouPremioJogadaGratis)
                                            {
                                                // Same two-part text as in the five-symbol branch;
                                                // only the run and the arrow differ.
                                                textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                                            }
                                            else
                                            {
                                                textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                                            }
                                            // Same hold and release as the other win branches.
                                            yield return new WaitForSeconds(tempo_Execucao);
                                            processandoCourotineLinha_4 = false;
                                            yield break;
                                        }
                                    }
                                }
                            }
                        }


                        // Runs only when the left run failed. With id_simbolo 7, the ids 3,7,0,7,7
                        // fail on reel 1 above and match here on reels 2 to 5.
                        if ((imagem_sorteada_id_2 == premio.id_simbolo) || (imagem_sorteada_id_2 == 0))
                        {
                            if ((imagem_sorteada_id_3 == premio.id_simbolo) || (imagem_sorteada_id_3 == 0))
                            {
                                if ((imagem_sorteada_id_4 == premio.id_simbolo) || (imagem_sorteada_id_4 == 0))
                                {
                                    if ((imagem_sorteada_id_5 == premio.id_simbolo) || (imagem_sorteada_id_5 == 0))
                                    {
                                        // At least one of reels 2 to 5 must be the real symbol;
                                        // reel 1 is not examined at all.
                                        if ((imagem_sorteada_id_2 == premio.id_simbolo) ||
                                            (imagem_sorteada_id_3 == premio.id_simbolo) ||
                                            (imagem_sorteada_id_4 == premio.id_simbolo) ||
                                            (imagem_sorteada_id_5 == premio.id_simbolo)
                                            )
                                        {
                                            // Same win sequence, this time for the run on reels 2
                                            // to 5.
                                            limpaselecaolinhasSalvandoValor();
                                            // Direito marks a run anchored on reel 5.
                                            anima_linha_selecionada(id_linha, premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);
                                            // Reel 1 lies outside the run, so its cells are not
                                            // flagged.
                                            if (roda_2_1) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; if (roda_2_2) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; if (roda_2_3) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                            if (roda_3_1) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; if (roda_3_2) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; if (roda_3_3) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                            if (roda_4_1) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; if (roda_4_2) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; if (roda_4_3) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                            if (roda_5_1) Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; if (roda_5_2) Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; if (roda_5_3) Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                            opacoOsQueNaoAcertaram();

                                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                                            if (ManagerSlot.GanhouPremioJogadaGratis)
                                            {
                                                textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                                            }
                                            else
                                            {
                                                textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                                            }
                                            yield return new WaitForSeconds(tempo_Execucao);
                                            processandoCourotineLinha_4 = false;
                                            yield break;
                                        }
                                    }
                                }
                            }
                        }
                        // Neither four-reel run matched, so the scan moves on to the next prize.
                        break;
                    // Three-symbol wild prize: reels 1 to 3 are checked, then reels 3 to 5. A run
                    // only on reels 2 to 4 is never checked, so for symbol 7 the ids 3,7,7,7,4 do
                    // not pay this prize.
                    case 3:
                        // Reels 4 and 5 are ignored for this left run.
                        if ((imagem_sorteada_id_1 == premio.id_simbolo) || (imagem_sorteada_id_1 == 0))
                        {
                            if ((imagem_sorteada_id_2 == premio.id_simbolo) || (imagem_sorteada_id_2 == 0))
                            {
                                if ((imagem_sorteada_id_3 == premio.id_simbolo) || (imagem_sorteada_id_3 == 0))
                                {
                                    // Wilds alone on reels 1 to 3 never pay this prize.
                                    if ((imagem_sorteada_id_1 == premio.id_simbolo) ||
                                        (imagem_sorteada_id_2 == premio.id_simbolo) ||
                                        (imagem_sorteada_id_3 == premio.id_simbolo)
                                        )
                                    {
                                        limpaselecaolinhasSalvandoValor();
                                        // Uses the left arrow even though the run stops at reel 3.
                                        anima_linha_selecionada(id_linha, premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);
                                        // Only reels 1 to 3 are flagged; reels 4 and 5 stay
                                        // unanimated.
                                        if (roda_1_1) Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; if (roda_1_2) Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; if (roda_1_3) Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                        if (roda_2_1) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; if (roda_2_2) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; if (roda_2_3) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                        if (roda_3_1) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; if (roda_3_2) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; if (roda_3_3) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                        opacoOsQueNaoAcertaram();

                                        textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                                        if (ManagerSlot.GanhouPremioJogadaGratis)
                                        {
                                            textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                                        }
                                        else
                                        {
                                            textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                                        }
                                        yield return new WaitForSeconds(tempo_Execucao);
                                        processandoCourotineLinha_4 = false;
                                        yield break;
                                    }
                                }
                            }
                        }



                        // Tried only after the run on reels 1 to 3 fails. Reel 3 belongs to both
                        // runs, so a line matching on all five reels is always paid through the
                        // left run above.
                        if ((imagem_sorteada_id_3 == premio.id_simbolo) || (imagem_sorteada_id_3 == 0))
                        {
                            if ((imagem_sorteada_id_4 == premio.id_simbolo) || (imagem_sorteada_id_4 == 0))
                            {
                                if ((imagem_sorteada_id_5 == premio.id_simbolo) || (imagem_sorteada_id_5 == 0))
                                {

                                    // At least one of reels 3 to 5 must be the real symbol, so
                                    // wilds alone never pay here either.
                                    if ((imagem_sorteada_id_3 == premio.id_simbolo) ||
                                        (imagem_sorteada_id_4 == premio.id_simbolo) ||
                                        (imagem_sorteada_id_5 == premio.id_simbolo)
                                        )
                                    {
                                        limpaselecaolinhasSalvandoValor();
                                        // Right arrow for a run ending on reel 5.
                                        anima_linha_selecionada(id_linha, premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);
                                        // Only reels 3 to 5 are flagged.
                                        if (roda_3_1) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; if (roda_3_2) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; if (roda_3_3) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                        if (roda_4_1) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; if (roda_4_2) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; if (roda_4_3) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                        if (roda_5_1) Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; if (roda_5_2) Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; if (roda_5_3) Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                        opacoOsQueNaoAcertaram();

                                        textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                                        if (ManagerSlot.GanhouPremioJogadaGratis)
                                        {
                                            textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                                        }
                                        else
                                        {
                                            textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                                        }
                                        yield return new WaitForSeconds(tempo_Execucao);
                                        processandoCourotineLinha_4 = false;
                                        yield break;

                                    }
                                }
                            }
                        }
                        // Neither three-reel run matched, so the scan moves on to the next prize.
                        break;
                }
            }
            else
            {
                // For prizes without wild support, every reel in the run must equal id_simbolo
                // exactly. Id 0 counts only if id_simbolo is itself 0, so no separate real-symbol
                // check is needed.
                switch (premio.total_simbolos)
                {
                    case 5:
                        // All five reels must match exactly, and a win uses the Centro arrow as in
                        // the wild branch.
                        if (
                            (imagem_sorteada_id_1 == premio.id_simbolo) &&
                            (imagem_sorteada_id_2 == premio.id_simbolo) &&
                            (imagem_sorteada_id_3 == premio.id_simbolo) &&
                            (imagem_sorteada_id_4 == premio.id_simbolo) &&
                            (imagem_sorteada_id_5 == premio.id_simbolo)
                            )
                        {
                            limpaselecaolinhasSalvandoValor();
                            // Same amount rule as the wild branches: prize value times line bet
                            // times multiplier.
                            anima_linha_selecionada(id_linha, premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Centro);

                            // Every reel is in the run, so all fifteen roda flags are consulted.
                            if (roda_1_1) Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; if (roda_1_2) Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; if (roda_1_3) Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                            if (roda_2_1) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; if (roda_2_2) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; if (roda_2_3) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                            if (roda_3_1) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; if (roda_3_2) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; if (roda_3_3) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                            if (roda_4_1) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; if (roda_4_2) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; if (roda_4_3) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                            if (roda_5_1) Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; if (roda_5_2) Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; if (roda_5_3) Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                            opacoOsQueNaoAcertaram();

                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                            // Same display rule as the wild branches.
                            if (ManagerSlot.GanhouPremioJogadaGratis)
                            {
                                textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                            }
                            else
                            {
                                textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                            }

                            // The same hold and release ends the coroutine on the first exact win.
                            yield return new WaitForSeconds(tempo_Execucao);
                            processandoCourotineLinha_4 = false;
                            yield break;
                        }
                        break;
                    // Unlike the wild four-symbol case, the right run on reels 2 to 5 is tried
                    // first. For a line with the symbol on all five reels, this prize pays with
                    // the right arrow and leaves reel 1 unanimated, whereas the wild version would
                    // pick the left run.
                    case 4:

                        // Reel 1 is not examined.
                        if ((imagem_sorteada_id_2 == premio.id_simbolo) &&
                            (imagem_sorteada_id_3 == premio.id_simbolo) &&
                            (imagem_sorteada_id_4 == premio.id_simbolo) &&
                            (imagem_sorteada_id_5 == premio.id_simbolo)
                            )
                        {
                            limpaselecaolinhasSalvandoValor();
                            // Direito, because this run ends on reel 5.
                            anima_linha_selecionada(id_linha, premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);
                            // Only reels 2 to 5 are flagged.
                            if (roda_2_1) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; if (roda_2_2) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; if (roda_2_3) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                            if (roda_3_1) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; if (roda_3_2) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; if (roda_3_3) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                            if (roda_4_1) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; if (roda_4_2) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; if (roda_4_3) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                            if (roda_5_1) Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; if (roda_5_2) Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; if (roda_5_3) Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                            opacoOsQueNaoAcertaram();

                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                            if (ManagerSlot.GanhouPremioJogadaGratis)
                            {
                                textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                            }
                            else
                            {
                                textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                            }
                            yield return new WaitForSeconds(tempo_Execucao);
                            processandoCourotineLinha_4 = false;
                            yield break;
                        }

                        // Reached only when the right run failed. For symbol 7, the ids 7,7,7,7,3
                        // land here.
                        if ((imagem_sorteada_id_1 == premio.id_simbolo) &&
                            (imagem_sorteada_id_2 == premio.id_simbolo) &&
                            (imagem_sorteada_id_3 == premio.id_simbolo) &&
                            (imagem_sorteada_id_4 == premio.id_simbolo)
                            )
                        {
                            limpaselecaolinhasSalvandoValor();
                            // Esquerdo, because this run starts on reel 1.
                            anima_linha_selecionada(id_linha, premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);
                            // Only reels 1 to 4 are flagged.
                            if (roda_1_1) Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; if (roda_1_2) Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; if (roda_1_3) Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                            if (roda_2_1) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; if (roda_2_2) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; if (roda_2_3) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                            if (roda_3_1) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; if (roda_3_2) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; if (roda_3_3) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                            if (roda_4_1) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; if (roda_4_2) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; if (roda_4_3) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                            opacoOsQueNaoAcertaram();

                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                            if (ManagerSlot.GanhouPremioJogadaGratis)
                            {
                                textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                            }
                            else
                            {
                                textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                            }
                            yield return new WaitForSeconds(tempo_Execucao);
                            processandoCourotineLinha_4 = false;
                            yield break;
                        }
                        // Neither four-reel run matched, so the scan moves on to the next prize.
                        break;
                    // Three-symbol exact prize: left run first, then right run. As in the wild
                    // version, a middle run on reels 2 to 4 is not checked.
                    case 3:
                        // For symbol 7, the ids 7,7,7,3,4 match here and the ids 3,7,7,7,4 do not.
                        if (
                                (imagem_sorteada_id_1 == premio.id_simbolo) &&
                                (imagem_sorteada_id_2 == premio.id_simbolo) &&
                                (imagem_sorteada_id_3 == premio.id_simbolo)
                                )
                        {
                            limpaselecaolinhasSalvandoValor();
                            // Left arrow even though the run covers only three reels.
                            anima_linha_selecionada(id_linha, premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);
                            // Reels 4 and 5 are left out of the animation.
                            if (roda_1_1) Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; if (roda_1_2) Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; if (roda_1_3) Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                            if (roda_2_1) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; if (roda_2_2) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; if (roda_2_3) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                            if (roda_3_1) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; if (roda_3_2) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; if (roda_3_3) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                            opacoOsQueNaoAcertaram();

                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                            if (ManagerSlot.GanhouPremioJogadaGratis)
                            {
                                textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                            }
                            else
                            {
                                textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                            }
                            yield return new WaitForSeconds(tempo_Execucao);
                            processandoCourotineLinha_4 = false;
                            yield break;
                        }

                        // Reached only when reels 1 to 3 failed. For example, the ids 3,4,7,7,7
                        // match here for symbol 7.
                        if (
                                (imagem_sorteada_id_3 == premio.id_simbolo) &&
                                (imagem_sorteada_id_4 == premio.id_simbolo) &&
                                (imagem_sorteada_id_5 == premio.id_simbolo)
                                )
                        {
                            limpaselecaolinhasSalvandoValor();
                            // Right arrow for a run ending on reel 5.
                            anima_linha_selecionada(id_linha, premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);
                            // Only reels 3 to 5 are flagged.
                            if (roda_3_1) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; if (roda_3_2) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; if (roda_3_3) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                            if (roda_4_1) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; if (roda_4_2) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; if (roda_4_3) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                            if (roda_5_1) Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; if (roda_5_2) Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; if (roda_5_3) Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                            opacoOsQueNaoAcertaram();

                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                            if (ManagerSlot.GanhouPremioJogadaGratis)
                            {
                                textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                            }
                            else
                            {
                                textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                            }
                            yield return new WaitForSeconds(tempo_Execucao);
                            processandoCourotineLinha_4 = false;
                            yield break;

                        }
                        // Neither three-reel run matched, so the scan moves on to the next prize.
                        break;
                }
            }
        }
        // Reached only when no prize in the list matched. The flag is cleared immediately without
        // the tempo_Execucao hold, and the informational text and highlights are left untouched.
        processandoCourotineLinha_4 = false;
    }
}
