using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using DG.Tweening;

public partial class Principal : MonoBehaviour
{
    /// <summary>
    /// Coroutine with side effects only: it does nothing until iterated, for example through
    /// StartCoroutine. imagem_sorteada_id_1 to _5 are the symbol ids on this line in reel order 1
    /// to 5, and id_linha is passed straight to anima_linha_selecionada. Each roda_R_P flag decides
    /// whether posicao_P_script of Rodilho_R gets animarSimbolo set on a win. tempo_Execucao is the
    /// hold in seconds after a win.
    /// </summary>
    private IEnumerator verificaAcertoPremio_linha_9(int id_linha, int imagem_sorteada_id_1, int imagem_sorteada_id_2,
        int imagem_sorteada_id_3, int imagem_sorteada_id_4, int imagem_sorteada_id_5, bool roda_1_1, bool roda_1_2,
        bool roda_1_3, bool roda_2_1, bool roda_2_2, bool roda_2_3, bool roda_3_1, bool roda_3_2, bool roda_3_3,
        bool roda_4_1, bool roda_4_2, bool roda_4_3, bool roda_5_1, bool roda_5_2, bool roda_5_3, float tempo_Execucao)
    {
        processandoCourotineLinha_9 = true;
        
        // Aguarda todas as linhas anteriores terminarem
        while (processandoCourotineLinha_1 || processandoCourotineLinha_2 || processandoCourotineLinha_3 ||
               processandoCourotineLinha_4 || processandoCourotineLinha_5 || processandoCourotineLinha_6 ||
               processandoCourotineLinha_7 || processandoCourotineLinha_8)
        {
            // A 0.001 second wait is shorter than a normal frame, so in practice the eight flags
            // are rechecked about once per frame. If any of them never clears, this coroutine
            // stays here indefinitely and flag 9 stays true the whole time.
            yield return new WaitForSeconds(0.001f);
        }
        
        // List order is the payout priority, because the first prize that fits ends the coroutine
        // with yield break and later entries are never tested. Example: if a 3-symbol prize for
        // symbol 7 is listed before a 5-symbol prize for 7, a line of five 7s pays the 3-symbol
        // value. An empty list falls straight through to the final flag clear.
        foreach (var premio in ManagerSlot.lista_Premio_Normal)
        {
            // On this branch id 0 acts as a wild and fits any prize symbol. Each span must still
            // hold at least one real premio.id_simbolo, so a span made only of zeros never pays a
            // wild-accepting prize.
            if (premio.aceita_wild == true)
            {
                // total_simbolos selects the span length. Any value other than 5, 4 or 3 matches
                // no case, so that prize is skipped and the loop moves on.
                switch (premio.total_simbolos)
                {
                    // The five-symbol span is the whole line, reels 1 to 5, so there is only one
                    // placement to test.
                    case 5:
                        // The nested tests accept each position when it equals the prize symbol or
                        // is 0. Example: with id_simbolo 7, the ids 0, 7, 7, 0, 7 pass all five
                        // levels.
                        if (imagem_sorteada_id_1 == premio.id_simbolo || imagem_sorteada_id_1 == 0)
                        {
                            if (imagem_sorteada_id_2 == premio.id_simbolo || imagem_sorteada_id_2 == 0)
                            {
                                if (imagem_sorteada_id_3 == premio.id_simbolo || imagem_sorteada_id_3 == 0)
                                {
                                    if (imagem_sorteada_id_4 == premio.id_simbolo || imagem_sorteada_id_4 == 0)
                                    {
                                        if (imagem_sorteada_id_5 == premio.id_simbolo || imagem_sorteada_id_5 == 0)
                                        {
                                            // This check requires at least one position to hold
                                            // the real symbol. Example: 0, 0, 0, 0, 0 passes the
                                            // five wild tests above but fails here, so control
                                            // reaches the break and the next prize in the list is
                                            // tried.
                                            if (imagem_sorteada_id_1 == premio.id_simbolo ||
                                                imagem_sorteada_id_2 == premio.id_simbolo ||
                                                imagem_sorteada_id_3 == premio.id_simbolo ||
                                                imagem_sorteada_id_4 == premio.id_simbolo ||
                                                imagem_sorteada_id_5 == premio.id_simbolo)
                                            {
                                                // Runs first in every win path, before
                                                // anima_linha_selecionada and before any
                                                // animarSimbolo flag of this line is set.
                                                limpaselecaolinhasSalvandoValor();

                                                // The payout is valor_premio × linha_aposta ×
                                                // jogada_gratis_multiplicador_atual; for example 5 ×
                                                // 2 × 3 = 30. The multiplier is applied whatever the
                                                // state of ManagerSlot.GanhouPremioJogadaGratis,
                                                // which only changes how the text is formatted
                                                // below. Centro marks the full-line span.
                                                anima_linha_selecionada(id_linha,
                                                    premio.valor_premio * ManagerSlot.linha_aposta *
                                                    jogada_gratis_multiplicador_atual,
                                                    FormLinha.seta.Centro);

                                                // The span covers every reel, so all fifteen row
                                                // flags are consulted here. The caller decides which
                                                // rows belong to the line, and any mix of true flags
                                                // is honoured.
                                                if (roda_1_1)
                                                {
                                                    // Only ever sets the flag to true. A false roda flag
                                                    // leaves animarSimbolo as it was, and nothing in
                                                    // this coroutine resets it to false.
                                                    Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script
                                                        .animarSimbolo = true;
                                                }

                                                if (roda_1_2)
                                                {
                                                    Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script
                                                        .animarSimbolo = true;
                                                }

                                                if (roda_1_3)
                                                {
                                                    Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script
                                                        .animarSimbolo = true;
                                                }

                                                if (roda_2_1)
                                                {
                                                    Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script
                                                        .animarSimbolo = true;
                                                }

                                                if (roda_2_2)
                                                {
                                                    Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script
                                                        .animarSimbolo = true;
                                                }

                                                if (roda_2_3)
                                                {
                                                    Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script
                                                        .animarSimbolo = true;
                                                }

                                                if (roda_3_1)
                                                {
                                                    Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script
                                                        .animarSimbolo = true;
                                                }

                                                if (roda_3_2)
                                                {
                                                    Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script
                                                        .animarSimbolo = true;
                                                }

                                                if (roda_3_3)
                                                {
                                                    Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script
                                                        .animarSimbolo = true;
                                                }

                                                if (roda_4_1)
                                                {
                                                    Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script
                                                        .animarSimbolo = true;
                                                }

                                                if (roda_4_2)
                                                {
                                                    Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script
                                                        .animarSimbolo = true;
                                                }

                                                if (roda_4_3)
                                                {
                                                    Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script
                                                        .animarSimbolo = true;
                                                }

                                                if (roda_5_1)
                                                {
                                                    Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script
                                                        .animarSimbolo = true;
                                                }

                                                if (roda_5_2)
                                                {
                                                    Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script
                                                        .animarSimbolo = true;
                                                }

                                                if (roda_5_3)
                                                {
                                                    Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script
                                                        .animarSimbolo = true;
                                                }

                                                // Called only after all animarSimbolo flags for this
                                                // win are set, so it runs with the winning symbols
                                                // already marked.
                                                opacoOsQueNaoAcertaram();

                                                // Mensagem and valor are assigned with no yield in
                                                // between, so both change within the same frame.
                                                textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                                                // In the free-spin prize state the text shows the
                                                // breakdown. Example: valor_premio 5, linha_aposta 2
                                                // and multiplier 3 give "10 x 3 = 30".
                                                if (ManagerSlot.GanhouPremioJogadaGratis)
                                                {
                                                    textoInformativo.valor =
                                                        (premio.valor_premio * ManagerSlot.linha_aposta).ToString() +
                                                        " x " + jogada_gratis_multiplicador_atual.ToString() + " = " +
                                                        (premio.valor_premio * ManagerSlot.linha_aposta *
                                                         jogada_gratis_multiplicador_atual).ToString();
                                                }
                                                else
                                                {
                                                    // Outside that state only the product is shown, "30"
                                                    // in the same example, even though the multiplier
                                                    // still went into it.
                                                    textoInformativo.valor = (premio.valor_premio *
                                                                              ManagerSlot.linha_aposta *
                                                                              jogada_gratis_multiplicador_atual)
                                                        .ToString();
                                                }

                                                // Holds for tempo_Execucao seconds while flag 9 is
                                                // still true, so anything waiting on this line also
                                                // waits through the win display.
                                                yield return new WaitForSeconds(tempo_Execucao);

                                                // Termina a corotina para impedir novas verificações
                                                processandoCourotineLinha_9 = false;
                                                // Ends the enumerator. No further span or prize is
                                                // tested, and the flag clear at the end of the
                                                // method is never reached, which is why the flag is
                                                // lowered just above.
                                                yield break;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // When the full-line test fails, this prize gets no shorter placement, and
                        // the loop continues with the next prize.
                        break;
                    // Four-symbol spans are tested in two placements: left first (reels 1 to 4),
                    // then right (reels 2 to 5). If both fit, left pays because it is tested
                    // first. Example: 7, 7, 7, 7, 7 against a wild 4-symbol prize for 7 pays on
                    // the left span.
                    case 4:
                        // Reel 5 is not examined for the left span. Example: 7, 0, 7, 7, 3 with
                        // id_simbolo 7 fits positions 1 to 4 regardless of the trailing 3.
                        if (imagem_sorteada_id_1 == premio.id_simbolo || imagem_sorteada_id_1 == 0)
                        {
                            if (imagem_sorteada_id_2 == premio.id_simbolo || imagem_sorteada_id_2 == 0)
                            {
                                if (imagem_sorteada_id_3 == premio.id_simbolo || imagem_sorteada_id_3 == 0)
                                {
                                    if (imagem_sorteada_id_4 == premio.id_simbolo || imagem_sorteada_id_4 == 0)
                                    {
                                        // Requires a real symbol among positions 1 to 4. Example:
                                        // 0, 0, 0, 0, 7 fails here and goes on to the right-span
                                        // test, where position 5 supplies the real 7.
                                        if (imagem_sorteada_id_1 == premio.id_simbolo ||
                                            imagem_sorteada_id_2 == premio.id_simbolo ||
                                            imagem_sorteada_id_3 == premio.id_simbolo ||
                                            imagem_sorteada_id_4 == premio.id_simbolo)
                                        {
                                            // Same order as the full-line win: this call first,
                                            // then the highlight, then the symbol flags.
                                            limpaselecaolinhasSalvandoValor();

                                            // Esquerdo marks a span anchored at reel 1. The payout
                                            // formula is the same as for five symbols, with only
                                            // this prize's valor_premio differing.
                                            anima_linha_selecionada(id_linha,
                                                premio.valor_premio * ManagerSlot.linha_aposta *
                                                jogada_gratis_multiplicador_atual,
                                                FormLinha.seta.Esquerdo);

                                            // Only the flags of reels 1 to 4 are consulted, so
                                            // reel 5 symbols stay unmarked even when its roda
                                            // flags are true.
                                            if (roda_1_1)
                                            {
                                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo =
                                                    true;
                                            }

                                            if (roda_1_2)
                                            {
                                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo =
                                                    true;
                                            }

                                            if (roda_1_3)
                                            {
                                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo =
                                                    true;
                                            }

                                            if (roda_2_1)
                                            {
                                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo =
                                                    true;
                                            }

                                            if (roda_2_2)
                                            {
                                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo =
                                                    true;
                                            }

                                            if (roda_2_3)
                                            {
                                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo =
                                                    true;
                                            }

                                            if (roda_3_1)
                                            {
                                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo =
                                                    true;
                                            }

                                            if (roda_3_2)
                                            {
                                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo =
                                                    true;
                                            }

                                            if (roda_3_3)
                                            {
                                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo =
                                                    true;
                                            }

                                            if (roda_4_1)
                                            {
                                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo =
                                                    true;
                                            }

                                            if (roda_4_2)
                                            {
                                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo =
                                                    true;
                                            }

                                            if (roda_4_3)
                                            {
                                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo =
                                                    true;
                                            }

                                            // Runs after the reel 1 to 4 flags are set; reel 5
                                            // positions keep whatever animarSimbolo state they
                                            // already had.
                                            opacoOsQueNaoAcertaram();

                                            // Same win message type as every other span; only
                                            // valor below carries the amount.
                                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                                            // Same breakdown rule as the full-line win, using this
                                            // prize's valor_premio.
                                            if (ManagerSlot.GanhouPremioJogadaGratis)
                                            {
                                                textoInformativo.valor =
                                                    (premio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " +
                                                    jogada_gratis_multiplicador_atual.ToString() + " = " +
                                                    (premio.valor_premio * ManagerSlot.linha_aposta *
                                                     jogada_gratis_multiplicador_atual).ToString();
                                            }
                                            else
                                            {
                                                // Plain total without the multiplier breakdown.
                                                textoInformativo.valor = (premio.valor_premio *
                                                                          ManagerSlot.linha_aposta *
                                                                          jogada_gratis_multiplicador_atual).ToString();
                                            }

                                            // The hold length does not depend on span length or
                                            // payout; every win waits the same tempo_Execucao.
                                            yield return new WaitForSeconds(tempo_Execucao);

                                            // Termina a corotina para impedir novas verificações
                                            processandoCourotineLinha_9 = false;
                                            // The right four-symbol span below is never tested
                                            // once the left one has paid.
                                            yield break;
                                        }
                                    }
                                }
                            }
                        }

                        // Reached only when the left span did not pay this prize. Position 1 is
                        // ignored here. Example: 3, 7, 0, 7, 7 with id_simbolo 7 fits reels 2 to
                        // 5.
                        if (imagem_sorteada_id_2 == premio.id_simbolo || imagem_sorteada_id_2 == 0)
                        {
                            if (imagem_sorteada_id_3 == premio.id_simbolo || imagem_sorteada_id_3 == 0)
                            {
                                if (imagem_sorteada_id_4 == premio.id_simbolo || imagem_sorteada_id_4 == 0)
                                {
                                    if (imagem_sorteada_id_5 == premio.id_simbolo || imagem_sorteada_id_5 == 0)
                                    {
                                        // Requires a real symbol among positions 2 to 5. Example:
                                        // 9, 0, 0, 0, 0 passes the wild tests but fails here, so
                                        // the break is reached.
                                        if (imagem_sorteada_id_2 == premio.id_simbolo ||
                                            imagem_sorteada_id_3 == premio.id_simbolo ||
                                            imagem_sorteada_id_4 == premio.id_simbolo ||
                                            imagem_sorteada_id_5 == premio.id_simbolo)
                                        {
                                            // Called before the right-span highlight, in the same
                                            // order as the other win paths.
                                            limpaselecaolinhasSalvandoValor();

                                            // Direito marks a span anchored at reel 5.
                                            anima_linha_selecionada(id_linha,
                                                premio.valor_premio * ManagerSlot.linha_aposta *
                                                jogada_gratis_multiplicador_atual,
                                                FormLinha.seta.Direito);

                                            // Only reels 2 to 5 are consulted, so reel 1 symbols
                                            // are never flagged for a right four-span.
                                            if (roda_2_1)
                                            {
                                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo =
                                                    true;
                                            }

                                            if (roda_2_2)
                                            {
                                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo =
                                                    true;
                                            }

                                            if (roda_2_3)
                                            {
                                                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo =
                                                    true;
                                            }

                                            if (roda_3_1)
                                            {
                                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo =
                                                    true;
                                            }

                                            if (roda_3_2)
                                            {
                                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo =
                                                    true;
                                            }

                                            if (roda_3_3)
                                            {
                                                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo =
                                                    true;
                                            }

                                            if (roda_4_1)
                                            {
                                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo =
                                                    true;
                                            }

                                            if (roda_4_2)
                                            {
                                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo =
                                                    true;
                                            }

                                            if (roda_4_3)
                                            {
                                                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo =
                                                    true;
                                            }

                                            if (roda_5_1)
                                            {
                                                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo =
                                                    true;
                                            }

                                            if (roda_5_2)
                                            {
                                                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo =
                                                    true;
                                            }

                                            if (roda_5_3)
                                            {
                                                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo =
                                                    true;
                                            }

                                            // Runs after the reel 2 to 5 flags are in place.
                                            opacoOsQueNaoAcertaram();

                                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                                            // Text format follows the free-spin prize state
                                            // exactly as on the left span.
                                            if (ManagerSlot.GanhouPremioJogadaGratis)
                                            {
                                                textoInformativo.valor =
                                                    (premio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " +
                                                    jogada_gratis_multiplicador_atual.ToString() + " = " +
                                                    (premio.valor_premio * ManagerSlot.linha_aposta *
                                                     jogada_gratis_multiplicador_atual).ToString();
                                            }
                                            else
                                            {
                                                // Non-free-spin text: the product alone.
                                                textoInformativo.valor = (premio.valor_premio *
                                                                          ManagerSlot.linha_aposta *
                                                                          jogada_gratis_multiplicador_atual).ToString();
                                            }

                                            // Keeps flag 9 raised for the display hold.
                                            yield return new WaitForSeconds(tempo_Execucao);

                                            // Termina a corotina para impedir novas verificações
                                            processandoCourotineLinha_9 = false;
                                            // Stops here, so this prize's value is the line's
                                            // whole payout.
                                            yield break;
                                        }
                                    }
                                }
                            }
                        }

                        // Reached when neither four-symbol placement fits; the loop moves to the
                        // next prize.
                        break;
                    // Three-symbol spans are left (reels 1 to 3) then right (reels 3 to 5), with
                    // reel 3 shared by both. Example: 7, 7, 0, 7, 7 against a wild 3-symbol prize
                    // for 7 pays on the left and never reaches the right test.
                    case 3:
                        // Only positions 1 to 3 matter. Example: 0, 7, 0, 4, 9 with id_simbolo 7
                        // fits, whatever reels 4 and 5 hold.
                        if (imagem_sorteada_id_1 == premio.id_simbolo || imagem_sorteada_id_1 == 0)
                        {
                            if (imagem_sorteada_id_2 == premio.id_simbolo || imagem_sorteada_id_2 == 0)
                            {
                                if (imagem_sorteada_id_3 == premio.id_simbolo || imagem_sorteada_id_3 == 0)
                                {
                                    // Example: 0, 0, 0 on the first three reels fails here, so the
                                    // right span is tried next.
                                    if (imagem_sorteada_id_1 == premio.id_simbolo ||
                                        imagem_sorteada_id_2 == premio.id_simbolo ||
                                        imagem_sorteada_id_3 == premio.id_simbolo)
                                    {
                                        // Same call order as the longer spans.
                                        limpaselecaolinhasSalvandoValor();

                                        // Esquerdo again, as for any span starting at reel 1.
                                        anima_linha_selecionada(id_linha,
                                            premio.valor_premio * ManagerSlot.linha_aposta *
                                            jogada_gratis_multiplicador_atual,
                                            FormLinha.seta.Esquerdo);

                                        // Only reels 1 to 3 are consulted; reels 4 and 5 stay
                                        // unmarked.
                                        if (roda_1_1)
                                        {
                                            Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo =
                                                true;
                                        }

                                        if (roda_1_2)
                                        {
                                            Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo =
                                                true;
                                        }

                                        if (roda_1_3)
                                        {
                                            Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo =
                                                true;
                                        }

                                        if (roda_2_1)
                                        {
                                            Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo =
                                                true;
                                        }

                                        if (roda_2_2)
                                        {
                                            Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo =
                                                true;
                                        }

                                        if (roda_2_3)
                                        {
                                            Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo =
                                                true;
                                        }

                                        if (roda_3_1)
                                        {
                                            Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo =
                                                true;
                                        }

                                        if (roda_3_2)
                                        {
                                            Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo =
                                                true;
                                        }

                                        if (roda_3_3)
                                        {
                                            Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo =
                                                true;
                                        }

                                        // Runs after the reel 1 to 3 flags are set.
                                        opacoOsQueNaoAcertaram();

                                        textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                                        // Breakdown text when the free-spin prize state is on.
                                        if (ManagerSlot.GanhouPremioJogadaGratis)
                                        {
                                            textoInformativo.valor =
                                                (premio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " +
                                                jogada_gratis_multiplicador_atual.ToString() + " = " +
                                                (premio.valor_premio * ManagerSlot.linha_aposta *
                                                 jogada_gratis_multiplicador_atual).ToString();
                                        }
                                        else
                                        {
                                            // Product only otherwise.
                                            textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta *
                                                                      jogada_gratis_multiplicador_atual).ToString();
                                        }

                                        // Display hold with flag 9 still true.
                                        yield return new WaitForSeconds(tempo_Execucao);

                                        // Termina a corotina para impedir novas verificações
                                        processandoCourotineLinha_9 = false;
                                        // Ends evaluation of this line.
                                        yield break;
                                    }
                                }
                            }
                        }

                        // Right three-symbol span, reached only when the left one failed. Example:
                        // 2, 5, 7, 0, 7 with id_simbolo 7 fits reels 3 to 5.
                        if (imagem_sorteada_id_3 == premio.id_simbolo || imagem_sorteada_id_3 == 0)
                        {
                            if (imagem_sorteada_id_4 == premio.id_simbolo || imagem_sorteada_id_4 == 0)
                            {
                                if (imagem_sorteada_id_5 == premio.id_simbolo || imagem_sorteada_id_5 == 0)
                                {
                                    // Needs a real symbol among positions 3 to 5; three zeros
                                    // there do not pay.
                                    if (imagem_sorteada_id_3 == premio.id_simbolo ||
                                        imagem_sorteada_id_4 == premio.id_simbolo ||
                                        imagem_sorteada_id_5 == premio.id_simbolo)
                                    {
                                        // Called before the right-span highlight.
                                        limpaselecaolinhasSalvandoValor();

                                        // Direito for the span ending at reel 5.
                                        anima_linha_selecionada(id_linha,
                                            premio.valor_premio * ManagerSlot.linha_aposta *
                                            jogada_gratis_multiplicador_atual,
                                            FormLinha.seta.Direito);

                                        // Only reels 3 to 5 are consulted, so reels 1 and 2 stay
                                        // unmarked.
                                        if (roda_3_1)
                                        {
                                            Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo =
                                                true;
                                        }

                                        if (roda_3_2)
                                        {
                                            Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo =
                                                true;
                                        }

                                        if (roda_3_3)
                                        {
                                            Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo =
                                                true;
                                        }

                                        if (roda_4_1)
                                        {
                                            Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo =
                                                true;
                                        }

                                        if (roda_4_2)
                                        {
                                            Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo =
                                                true;
                                        }

                                        if (roda_4_3)
                                        {
                                            Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo =
                                                true;
                                        }

                                        if (roda_5_1)
                                        {
                                            Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo =
                                                true;
                                        }

                                        if (roda_5_2)
                                        {
                                            Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo =
                                                true;
                                        }

                                        if (roda_5_3)
                                        {
                                            Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo =
                                                true;
                                        }

                                        // Runs after the reel 3 to 5 flags are set.
                                        opacoOsQueNaoAcertaram();

                                        textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                                        // Same text rule as every other win.
                                        if (ManagerSlot.GanhouPremioJogadaGratis)
                                        {
                                            textoInformativo.valor =
                                                (premio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " +
                                                jogada_gratis_multiplicador_atual.ToString() + " = " +
                                                (premio.valor_premio * ManagerSlot.linha_aposta *
                                                 jogada_gratis_multiplicador_atual).ToString();
                                        }
                                        else
                                        {
                                            // Product only.
                                            textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta *
                                                                      jogada_gratis_multiplicador_atual).ToString();
                                        }

                                        // Hold before finishing.
                                        yield return new WaitForSeconds(tempo_Execucao);

                                        // Termina a corotina para impedir novas verificações
                                        processandoCourotineLinha_9 = false;
                                        // Last possible win path of the wild branch.
                                        yield break;
                                    }
                                }
                            }
                        }

                        // Neither three-symbol placement fit, so the next prize is tried.
                        break;
                }
            }
            else
            {
                // Exact matching. Id 0 is not a wild here and only fits when premio.id_simbolo is
                // itself 0.
                switch (premio.total_simbolos)
                {
                    // Full-line exact match, reels 1 to 5.
                    case 5:
                        // All five ids must equal the prize symbol. Example: 7, 7, 7, 7, 7 fits a
                        // prize for 7, while 7, 7, 0, 7, 7 does not.
                        if (imagem_sorteada_id_1 == premio.id_simbolo && imagem_sorteada_id_2 == premio.id_simbolo &&
                            imagem_sorteada_id_3 == premio.id_simbolo && imagem_sorteada_id_4 == premio.id_simbolo &&
                            imagem_sorteada_id_5 == premio.id_simbolo)
                        {
                            // Same call order as in the wild branch.
                            limpaselecaolinhasSalvandoValor();

                            // Centro for the full-line span, with the same payout formula.
                            anima_linha_selecionada(id_linha,
                                premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual,
                                FormLinha.seta.Centro);

                            // Every reel's row flags are consulted for the full line.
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

                            // Runs after all fifteen possible flags are handled.
                            opacoOsQueNaoAcertaram();

                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                            // Breakdown text when the free-spin prize state is on.
                            if (ManagerSlot.GanhouPremioJogadaGratis)
                            {
                                textoInformativo.valor =
                                    (premio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " +
                                    jogada_gratis_multiplicador_atual.ToString() + " = " + (premio.valor_premio *
                                        ManagerSlot.linha_aposta *
                                        jogada_gratis_multiplicador_atual).ToString();
                            }
                            else
                            {
                                // Product only.
                                textoInformativo.valor = (premio.valor_premio *
                                                          ManagerSlot.linha_aposta *
                                                          jogada_gratis_multiplicador_atual).ToString();
                            }

                            // Display hold with flag 9 raised.
                            yield return new WaitForSeconds(tempo_Execucao);

                            // Termina a corotina para impedir novas verificações
                            processandoCourotineLinha_9 = false;
                            // Stops; no other prize is checked.
                            yield break;
                        }

                        // A failed full-line exact match offers no shorter placement for this
                        // prize.
                        break;
                    // Here the right span (reels 2 to 5) is tested before the left span, the
                    // reverse of the wild branch. Example: 7, 7, 7, 7, 7 against an exact 4-symbol
                    // prize for 7 pays with Direito, where the wild branch would pick Esquerdo.
                    case 4:
                        // Position 1 is ignored. Example: 3, 7, 7, 7, 7 fits a prize for 7.
                        if (imagem_sorteada_id_2 == premio.id_simbolo && imagem_sorteada_id_3 == premio.id_simbolo &&
                            imagem_sorteada_id_4 == premio.id_simbolo && imagem_sorteada_id_5 == premio.id_simbolo)
                        {
                            // Called before this line's highlight, as in every win path.
                            limpaselecaolinhasSalvandoValor();

                            // Direito for the right four-span.
                            anima_linha_selecionada(id_linha,
                                premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual,
                                FormLinha.seta.Direito);

                            // Only reels 2 to 5 are consulted.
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

                            // Runs after the reel 2 to 5 flags are set.
                            opacoOsQueNaoAcertaram();

                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                            // Text format depends only on ManagerSlot.GanhouPremioJogadaGratis.
                            if (ManagerSlot.GanhouPremioJogadaGratis)
                            {
                                textoInformativo.valor =
                                    (premio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " +
                                    jogada_gratis_multiplicador_atual.ToString() + " = " + (premio.valor_premio *
                                                                                            ManagerSlot.linha_aposta *
                                                                                            jogada_gratis_multiplicador_atual)
                                    .ToString();
                            }
                            else
                            {
                                // Plain total.
                                textoInformativo.valor = (premio.valor_premio *
                                                          ManagerSlot.linha_aposta *
                                                          jogada_gratis_multiplicador_atual).ToString();
                            }

                            // Hold with flag 9 still true.
                            yield return new WaitForSeconds(tempo_Execucao);

                            // Termina a corotina para impedir novas verificações
                            processandoCourotineLinha_9 = false;
                            // Ends before the left four-span is tested.
                            yield break;
                        }

                        // Left four-span, reached only when the right span failed. Example: 7, 7,
                        // 7, 7, 3 fits a prize for 7.
                        if (imagem_sorteada_id_1 == premio.id_simbolo && imagem_sorteada_id_2 == premio.id_simbolo &&
                            imagem_sorteada_id_3 == premio.id_simbolo && imagem_sorteada_id_4 == premio.id_simbolo)
                        {
                            // Same reset-first order.
                            limpaselecaolinhasSalvandoValor();

                            // Esquerdo for the span starting at reel 1.
                            anima_linha_selecionada(id_linha,
                                premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual,
                                FormLinha.seta.Esquerdo);

                            // Only reels 1 to 4 are consulted; reel 5 stays unmarked.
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

                            // Runs after the reel 1 to 4 flags are set.
                            opacoOsQueNaoAcertaram();

                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                            // Breakdown when the free-spin prize state is on.
                            if (ManagerSlot.GanhouPremioJogadaGratis)
                            {
                                textoInformativo.valor =
                                    (premio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " +
                                    jogada_gratis_multiplicador_atual.ToString() + " = " + (premio.valor_premio *
                                                                                            ManagerSlot.linha_aposta *
                                                                                            jogada_gratis_multiplicador_atual)
                                    .ToString();
                            }
                            else
                            {
                                // Product only.
                                textoInformativo.valor = (premio.valor_premio *
                                                          ManagerSlot.linha_aposta *
                                                          jogada_gratis_multiplicador_atual).ToString();
                            }

                            // Display hold.
                            yield return new WaitForSeconds(tempo_Execucao);

                            // Termina a corotina para impedir novas verificações
                            processandoCourotineLinha_9 = false;
                            // Stops after the left four-span win.
                            yield break;
                        }

                        // Neither exact four-symbol placement fit.
                        break;
                    // Exact three-symbol spans, tested left first and then right, the same order
                    // as the wild branch.
                    case 3:
                        // Example: 7, 7, 7, 2, 2 fits a prize for 7 on the left span.
                        if (imagem_sorteada_id_1 == premio.id_simbolo && imagem_sorteada_id_2 == premio.id_simbolo &&
                            imagem_sorteada_id_3 == premio.id_simbolo)
                        {
                            // Reset call precedes the highlight.
                            limpaselecaolinhasSalvandoValor();

                            // Esquerdo for reels 1 to 3.
                            anima_linha_selecionada(id_linha,
                                premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual,
                                FormLinha.seta.Esquerdo);

                            // Only reels 1 to 3 are consulted.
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

                            // Runs after the reel 1 to 3 flags are set.
                            opacoOsQueNaoAcertaram();

                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                            // Breakdown text when the free-spin prize state is on.
                            if (ManagerSlot.GanhouPremioJogadaGratis)
                            {
                                textoInformativo.valor =
                                    (premio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " +
                                    jogada_gratis_multiplicador_atual.ToString() + " = " + (premio.valor_premio *
                                                                                            ManagerSlot.linha_aposta *
                                                                                            jogada_gratis_multiplicador_atual)
                                    .ToString();
                            }
                            else
                            {
                                // Product only.
                                textoInformativo.valor = (premio.valor_premio *
                                                          ManagerSlot.linha_aposta *
                                                          jogada_gratis_multiplicador_atual).ToString();
                            }

                            // Display hold with flag 9 raised.
                            yield return new WaitForSeconds(tempo_Execucao);

                            // Termina a corotina para impedir novas verificações
                            processandoCourotineLinha_9 = false;
                            // Ends before the right three-span is tested.
                            yield break;
                        }

                        // Right three-span, reached only when the left one failed. Example: 2, 2,
                        // 7, 7, 7 fits a prize for 7.
                        if (imagem_sorteada_id_3 == premio.id_simbolo && imagem_sorteada_id_4 == premio.id_simbolo &&
                            imagem_sorteada_id_5 == premio.id_simbolo)
                        {
                            // Same call order as the other win paths.
                            limpaselecaolinhasSalvandoValor();

                            // Direito for reels 3 to 5.
                            anima_linha_selecionada(id_linha,
                                premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual,
                                FormLinha.seta.Direito);

                            // Only reels 3 to 5 are consulted.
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

                            // Runs after the reel 3 to 5 flags are set.
                            opacoOsQueNaoAcertaram();

                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                            // Same text rule as the other wins.
                            if (ManagerSlot.GanhouPremioJogadaGratis)
                            {
                                textoInformativo.valor =
                                    (premio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " +
                                    jogada_gratis_multiplicador_atual.ToString() + " = " + (premio.valor_premio *
                                                                                            ManagerSlot.linha_aposta *
                                                                                            jogada_gratis_multiplicador_atual)
                                    .ToString();
                            }
                            else
                            {
                                // Product only.
                                textoInformativo.valor = (premio.valor_premio *
                                                          ManagerSlot.linha_aposta *
                                                          jogada_gratis_multiplicador_atual).ToString();
                            }

                            // Last display hold in the method.
                            yield return new WaitForSeconds(tempo_Execucao);

                            // Termina a corotina para impedir novas verificações
                            processandoCourotineLinha_9 = false;
                            // Last win path of the method.
                            yield break;
                        }

                        // Neither exact three-symbol placement fit; the loop continues.
                        break;
                }
            }
        }

        // Reached only when no prize fit or the list was empty. No highlight, text or hold
        // happens, and the flag drops right away so anything waiting on this line can proceed.
        processandoCourotineLinha_9 = false;
    }
}
