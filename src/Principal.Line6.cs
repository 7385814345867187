using DG.Tweening;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public partial class Principal : MonoBehaviour
{
    /// <summary>
    /// The five imagem_sorteada_id_N values are the symbol ids that landed on this line, one per
    /// reel from left to right. The fifteen roda_R_K flags say which of the three positions on reel
    /// R to animate on a win. Only the flags for reels inside the winning span are applied, and the
    /// rest are ignored. tempo_Execucao is how long a win stays on screen before the busy flag is
    /// released. If nothing matches, the coroutine ends at once without waiting.
    /// </summary>
    IEnumerator verificaAcertoPremio_linha_6(int id_linha, int imagem_sorteada_id_1, int imagem_sorteada_id_2, int imagem_sorteada_id_3, int imagem_sorteada_id_4, int imagem_sorteada_id_5, bool roda_1_1, bool roda_1_2, bool roda_1_3, bool roda_2_1, bool roda_2_2, bool roda_2_3, bool roda_3_1, bool roda_3_2, bool roda_3_3, bool roda_4_1, bool roda_4_2, bool roda_4_3, bool roda_5_1, bool roda_5_2, bool roda_5_3,float tempo_Execucao)
    {
        processandoCourotineLinha_6 = true;
        while (processandoCourotineLinha_1 || processandoCourotineLinha_2 || processandoCourotineLinha_3 || processandoCourotineLinha_4 ||
            processandoCourotineLinha_5)
        {
            // Unity resumes a WaitForSeconds no sooner than the next frame, so a 0.001 second wait
            // in practice polls about once per frame.
            yield return new WaitForSeconds(0.001f);
        }

        // The list is scanned in its stored order and the first prize that matches ends the
        // coroutine. A line that qualifies for several entries, such as five equal symbols that
        // also satisfy a three-symbol prize for the same id, is paid by whichever entry comes
        // first in the list.
        foreach (Premio p in ManagerSlot.lista_Premio_Normal)
        {
            // In prizes that accept wilds, symbol id 0 stands in for p.id_simbolo on any reel of
            // the tested window.
            if (p.aceita_wild)
            {
                // Only values 3, 4 and 5 are handled. A prize with any other total_simbolos
                // matches nothing here and the loop goes on to the next prize.
                switch (p.total_simbolos)
                {
                    // Five-symbol wild prize: every reel must show the prize symbol or a wild,
                    // tested reel by reel through the nested ifs.
                    case 5:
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
                                            // Requires at least one real prize symbol in the
                                            // window, so a line of five wilds does not pay every
                                            // wild prize. For example, with ids 0,0,7,0,0 and
                                            // prize id 7 this passes, but 0,0,0,0,0 fails and the
                                            // loop moves on.
                                            if (imagem_sorteada_id_1 == p.id_simbolo || imagem_sorteada_id_2 == p.id_simbolo || imagem_sorteada_id_3 == p.id_simbolo ||
                                                imagem_sorteada_id_4 == p.id_simbolo || imagem_sorteada_id_5 == p.id_simbolo)
                                            {
                                                // The same call order is used on every win path:
                                                // this call, then anima_linha_selecionada, then the
                                                // per-position animation flags, then
                                                // opacoOsQueNaoAcertaram, then the text. Keep that
                                                // order when adding a branch.
                                                limpaselecaolinhasSalvandoValor();

                                                // The payout is the prize value times the line bet
                                                // times the current free-spin multiplier. For
                                                // example, valor_premio 10, linha_aposta 2 and
                                                // multiplier 3 give 60. The Centro arrow marks a win
                                                // that spans all five reels.
                                                anima_linha_selecionada(id_linha, (p.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual,
                                                    FormLinha.seta.Centro);
                                                // All five reels are in the span here, so every
                                                // position flagged by the caller is set to animate.
                                                if (roda_1_1) Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                                if (roda_1_2) Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                                if (roda_1_3) Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

                                                if (roda_2_1) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                                if (roda_2_2) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                                if (roda_2_3) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

                                                if (roda_3_1) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                                if (roda_3_2) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                                if (roda_3_3) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

                                                if (roda_4_1) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                                if (roda_4_2) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                                if (roda_4_3) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

                                                if (roda_5_1) Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                                if (roda_5_2) Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                                if (roda_5_3) Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

                                                // Called after the winning positions have been
                                                // flagged, matching the order in every other win
                                                // branch.
                                                opacoOsQueNaoAcertaram();

                                                // Switches the info text to its win message. The
                                                // amount string is set just below.
                                                textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                                                // During a free-spin prize the text shows the
                                                // arithmetic. With the numbers above this is "20 x 3
                                                // = 60": the base line payout, the multiplier, then
                                                // the product.
                                                if (ManagerSlot.GanhouPremioJogadaGratis)
                                                {
                                                    textoInformativo.valor = (p.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " +
                                                                              jogada_gratis_multiplicador_atual.ToString() + " = " +
                                                                              ((p.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
                                                }
                                                else
                                                {
                                                    // Outside free spins only the total is shown. The
                                                    // multiplier is still applied, so any value other
                                                    // than 1 changes the amount even though the formula
                                                    // is not printed.
                                                    textoInformativo.valor = ((p.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
                                                }

                                                yield return new WaitForSeconds(tempo_Execucao);
                                                processandoCourotineLinha_6 = false;
                                                // Ends the whole coroutine, not just the switch, so
                                                // no later prize in the list is checked for this
                                                // line.
                                                yield break;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // No five-reel match for this prize: leave the switch and try the next
                        // prize.
                        break;
                    // Four-symbol wild prize: first the left window on reels 1 to 4, then the
                    // right window on reels 2 to 5. If both would match, the left window wins
                    // because it returns first.
                    case 4:
                        if (imagem_sorteada_id_1 == p.id_simbolo || imagem_sorteada_id_1 == 0)
                        {
                            if (imagem_sorteada_id_2 == p.id_simbolo || imagem_sorteada_id_2 == 0)
                            {
                                if (imagem_sorteada_id_3 == p.id_simbolo || imagem_sorteada_id_3 == 0)
                                {
                                    if (imagem_sorteada_id_4 == p.id_simbolo || imagem_sorteada_id_4 == 0)
                                    {
                                        // Same rule as the five-reel case: at least one real prize
                                        // symbol is needed among reels 1 to 4. For example, with
                                        // ids 0,0,7,7,2 and prize 7 every reel in the window
                                        // passes and the 7s satisfy this guard.
                                        if (imagem_sorteada_id_1 == p.id_simbolo || imagem_sorteada_id_2 == p.id_simbolo || imagem_sorteada_id_3 == p.id_simbolo || 
                                            imagem_sorteada_id_4 == p.id_simbolo)
                                        {
                                            limpaselecaolinhasSalvandoValor();

                                            // Esquerdo marks a win anchored at the left end of the
                                            // line.
                                            anima_linha_selecionada(id_linha, (p.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual,
                                                FormLinha.seta.Esquerdo);
                                            // Reel 5 is outside the left window, so its flags are
                                            // not applied even if the caller set them.
                                            if (roda_1_1) Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                            if (roda_1_2) Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                            if (roda_1_3) Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

                                            if (roda_2_1) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                            if (roda_2_2) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                            if (roda_2_3) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

                                            if (roda_3_1) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                            if (roda_3_2) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                            if (roda_3_3) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

                                            if (roda_4_1) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                            if (roda_4_2) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                            if (roda_4_3) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

                                            opacoOsQueNaoAcertaram();

                                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
                                            // Same display rule as the five-reel branch: the
                                            // formula during a free-spin prize, the total
                                            // otherwise.
                                            if (ManagerSlot.GanhouPremioJogadaGratis)
                                            {
                                                textoInformativo.valor = (p.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " +
                                                                          jogada_gratis_multiplicador_atual.ToString() + " = " +
                                                                          ((p.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
                                            }
                                            else
                                            {
                                                textoInformativo.valor = ((p.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
                                            }

                                            yield return new WaitForSeconds(tempo_Execucao);
                                            processandoCourotineLinha_6 = false;
                                            yield break;
                                        }
                                    }
                                }
                            }
                        }

                        // Reached only when the left window failed. This checks reels 2 to 5, so a
                        // line such as 3,7,0,7,7 with prize 7 wins here even though reel 1 breaks
                        // the left window.
                        if (imagem_sorteada_id_2 == p.id_simbolo || imagem_sorteada_id_2 == 0)
                        {
                            if (imagem_sorteada_id_3 == p.id_simbolo || imagem_sorteada_id_3 == 0)
                            {
                                if (imagem_sorteada_id_4 == p.id_simbolo || imagem_sorteada_id_4 == 0)
                                {
                                    if (imagem_sorteada_id_5 == p.id_simbolo || imagem_sorteada_id_5 == 0)
                                    {
                                        // Requires a real prize symbol in reels 2 to 5. A window
                                        // of four wilds does not pay through this branch.
                                        if (imagem_sorteada_id_2 == p.id_simbolo || imagem_sorteada_id_3 == p.id_simbolo || imagem_sorteada_id_4 == p.id_simbolo ||
                                            imagem_sorteada_id_5 == p.id_simbolo)
                                        {
                                            limpaselecaolinhasSalvandoValor();

                                            // Direito marks a win anchored at the right end of the
                                            // line.
                                            anima_linha_selecionada(id_linha, (p.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual,
                                                FormLinha.seta.Direito);
                                            // Reel 1 is outside the right window, so its flags are
                                            // skipped.
                                            if (roda_2_1) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                            if (roda_2_2) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                            if (roda_2_3) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                            
                                            if (roda_3_1) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                            if (roda_3_2) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                            if (roda_3_3) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

                                            if (roda_4_1) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                            if (roda_4_2) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                            if (roda_4_3) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

                                            if (roda_5_1) Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                            if (roda_5_2) Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                            if (roda_5_3) Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

                                            opacoOsQueNaoAcertaram();

                                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
                                            // Display rule as above. The shown amount uses the
                                            // same product passed to anima_linha_selecionada.
                                            if (ManagerSlot.GanhouPremioJogadaGratis)
                                            {
                                                textoInformativo.valor = (p.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " +
                                                                          jogada_gratis_multiplicador_atual.ToString() + " = " +
                                                                          ((p.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
                                            }
                                            else
                                            {
                                                textoInformativo.valor = ((p.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
                                            }

                                            // Same pause-then-release sequence as the other win
                                            // paths.
                                            yield return new WaitForSeconds(tempo_Execucao);
                                            processandoCourotineLinha_6 = false;
                                            yield break;
                                        }
                                    }
                                }
                            }
                        }

                        // Neither four-reel window matched. Continue with the next prize.
                        break;
                    // Three-symbol wild prize: the left window is reels 1 to 3, the right window
                    // is reels 3 to 5. Reel 3 belongs to both windows.
                    case 3:
                        if (imagem_sorteada_id_1 == p.id_simbolo || imagem_sorteada_id_1 == 0)
                        {
                            if (imagem_sorteada_id_2 == p.id_simbolo || imagem_sorteada_id_2 == 0)
                            {
                                if (imagem_sorteada_id_3 == p.id_simbolo || imagem_sorteada_id_3 == 0)
                                {
                                    // For example, ids 0,0,0,4,4 with prize 7 fail this guard
                                    // because the left window has only wilds. Control then falls
                                    // to the right-window test, where reel 4 shows 4 and fails.
                                    if (imagem_sorteada_id_1 == p.id_simbolo || imagem_sorteada_id_2 == p.id_simbolo || imagem_sorteada_id_3 == p.id_simbolo)
                                    {
                                        limpaselecaolinhasSalvandoValor();
                                        // Left-anchored three-reel win, marked with the Esquerdo
                                        // arrow like the four-reel left win.
                                        anima_linha_selecionada(id_linha, (p.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);

                                        // Only reels 1 to 3 are in this window. Flags for reels 4
                                        // and 5 are ignored.
                                        if (roda_1_1) Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                        if (roda_1_2) Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                        if (roda_1_3) Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

                                        if (roda_2_1) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                        if (roda_2_2) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                        if (roda_2_3) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

                                        if (roda_3_1) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                        if (roda_3_2) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                        if (roda_3_3) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

                                        opacoOsQueNaoAcertaram();

                                        textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
                                        // Display rule as above.
                                        if (ManagerSlot.GanhouPremioJogadaGratis)
                                        {
                                            textoInformativo.valor = (p.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " +
                                                                      jogada_gratis_multiplicador_atual.ToString() + " = " +
                                                                      ((p.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
                                        }
                                        else
                                        {
                                            textoInformativo.valor = ((p.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
                                        }

                                        // The win is shown for tempo_Execucao seconds before the
                                        // busy flag is released.
                                        yield return new WaitForSeconds(tempo_Execucao);

                                        processandoCourotineLinha_6 = false;
                                        yield break;
                                    }
                                }
                            }
                        }

                        // Reached only when the left three-reel window failed. For example,
                        // 5,2,0,7,7 with prize 7 fails on reel 1 on the left but passes here, with
                        // the wild on reel 3 filling in.
                        if (imagem_sorteada_id_3 == p.id_simbolo || imagem_sorteada_id_3 == 0)
                        {
                            if (imagem_sorteada_id_4 == p.id_simbolo || imagem_sorteada_id_4 == 0)
                            {
                                if (imagem_sorteada_id_5 == p.id_simbolo || imagem_sorteada_id_5 == 0)
                                {
                                    // At least one of reels 3 to 5 must show the real prize
                                    // symbol, not only wilds.
                                    if (imagem_sorteada_id_3 == p.id_simbolo || imagem_sorteada_id_4 == p.id_simbolo || imagem_sorteada_id_5 == p.id_simbolo)
                                    {
                                        limpaselecaolinhasSalvandoValor();

                                        // Right-anchored three-reel win, shown with the Direito
                                        // arrow.
                                        anima_linha_selecionada(id_linha, (p.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual,
                                            FormLinha.seta.Direito);
                                        // Only reels 3 to 5 animate in this branch.
                                        if (roda_3_1) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                        if (roda_3_2) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                        if (roda_3_3) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

                                        if (roda_4_1) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                        if (roda_4_2) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                        if (roda_4_3) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

                                        if (roda_5_1) Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                        if (roda_5_2) Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                        if (roda_5_3) Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

                                        opacoOsQueNaoAcertaram();

                                        textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
                                        // Display rule as above.
                                        if (ManagerSlot.GanhouPremioJogadaGratis)
                                        {
                                            textoInformativo.valor = (p.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " +
                                                                      jogada_gratis_multiplicador_atual.ToString() + " = " +
                                                                      ((p.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
                                        }
                                        else
                                        {
                                            textoInformativo.valor = ((p.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
                                        }

                                        // Same hold before the flag is cleared and the coroutine
                                        // ends.
                                        yield return new WaitForSeconds(tempo_Execucao);
                                        processandoCourotineLinha_6 = false;
                                        yield break;
                                    }
                                }
                            }
                        }

                        // No three-reel window matched for this prize. Try the next one.
                        break;
                }
            }
            else
            {
                // Prizes that do not accept wilds need the exact symbol id on every reel of the
                // window. A 0 here is just another id and fills in for nothing.
                switch (p.total_simbolos)
                {
                    case 5:
                        // For example, ids 7,7,7,7,0 do not pay a non-wild five-symbol prize for
                        // 7, though they could pay a wild-accepting one.
                        if (imagem_sorteada_id_1 == p.id_simbolo && imagem_sorteada_id_2 == p.id_simbolo && imagem_sorteada_id_3 == p.id_simbolo &&
                            imagem_sorteada_id_4 == p.id_simbolo && imagem_sorteada_id_5 == p.id_simbolo)
                        {
                            limpaselecaolinhasSalvandoValor();
                            // A five-reel exact match uses the Centro arrow, as in the wild
                            // branch.
                            anima_linha_selecionada(id_linha, (p.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual,
                                FormLinha.seta.Centro);
                            // Every reel is in the span, so every flagged position is animated.
                            if (roda_1_1) Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                            if (roda_1_2) Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                            if (roda_1_3) Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

                            if (roda_2_1) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                            if (roda_2_2) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                            if (roda_2_3) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

                            if (roda_3_1) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                            if (roda_3_2) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                            if (roda_3_3) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

                            if (roda_4_1) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                            if (roda_4_2) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                            if (roda_4_3) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

                            if (roda_5_1) Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                            if (roda_5_2) Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                            if (roda_5_3) Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

                            // Applied after the animation flags, in the same order as the other
                            // branches.
                            opacoOsQueNaoAcertaram();

                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                            // Display rule as above: the formula during a free-spin prize, the
                            // total otherwise.
                            if (ManagerSlot.GanhouPremioJogadaGratis)
                            {
                                textoInformativo.valor = (p.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " +
                                                          jogada_gratis_multiplicador_atual.ToString() + " = " +
                                                          ((p.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
                            }
                            else
                            {
                                textoInformativo.valor = ((p.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
                            }

                            // Holds the win on screen for tempo_Execucao seconds, then releases
                            // the flag.
                            yield return new WaitForSeconds(tempo_Execucao);
                            processandoCourotineLinha_6 = false;
                            yield break;
                        }

                        // No exact five-reel match. Continue with the next prize.
                        break;
                    // Four-symbol exact prize. Unlike the wild branch, the right window (reels 2
                    // to 5) is tested before the left window (reels 1 to 4). So a line of five
                    // equal symbols matched by this prize is shown as a right-anchored win with
                    // the Direito arrow.
                    case 4:
                        // For example, 3,7,7,7,7 with prize 7 matches here, while 7,7,7,7,3 fails
                        // this test and falls to the left-window test below.
                        if (imagem_sorteada_id_2 == p.id_simbolo && imagem_sorteada_id_3 == p.id_simbolo && imagem_sorteada_id_4 == p.id_simbolo &&
                            imagem_sorteada_id_5 == p.id_simbolo)
                        {
                            limpaselecaolinhasSalvandoValor();
                            // Right-anchored four-reel win uses the Direito arrow.
                            anima_linha_selecionada(id_linha, (p.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual,
                                FormLinha.seta.Direito);
                            // Reel 1 is outside the window, so its flags are skipped.
                            if (roda_2_1) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                            if (roda_2_2) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                            if (roda_2_3) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

                            if (roda_3_1) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                            if (roda_3_2) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                            if (roda_3_3) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

                            if (roda_4_1) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                            if (roda_4_2) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                            if (roda_4_3) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

                            if (roda_5_1) Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                            if (roda_5_2) Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                            if (roda_5_3) Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

                            opacoOsQueNaoAcertaram();

                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
                            
                            // Display rule as above.
                            if (ManagerSlot.GanhouPremioJogadaGratis)
                            {
                                textoInformativo.valor = (p.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " +
                                                          jogada_gratis_multiplicador_atual.ToString() + " = " +
                                                          ((p.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
                            }
                            else
                            {
                                textoInformativo.valor = ((p.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
                            }

                            // Pause, then release the flag and end the coroutine.
                            yield return new WaitForSeconds(tempo_Execucao);
                            processandoCourotineLinha_6 = false;
                            yield break;
                        }

                        else if (imagem_sorteada_id_1 == p.id_simbolo && imagem_sorteada_id_2 == p.id_simbolo && imagem_sorteada_id_3 == p.id_simbolo &&
                                 imagem_sorteada_id_4 == p.id_simbolo)
                        {
                            // Left four-reel exact match, reached only when reels 2 to 5 did not
                            // all equal the prize symbol.
                            limpaselecaolinhasSalvandoValor();
                            // Left-anchored win uses the Esquerdo arrow.
                            anima_linha_selecionada(id_linha, (p.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual,
                                FormLinha.seta.Esquerdo);
                            // Reel 5 is outside this window and is not animated.
                            if (roda_1_1) Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                            if (roda_1_2) Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                            if (roda_1_3) Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

                            if (roda_2_1) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                            if (roda_2_2) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                            if (roda_2_3) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

                            if (roda_3_1) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                            if (roda_3_2) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                            if (roda_3_3) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

                            if (roda_4_1) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                            if (roda_4_2) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                            if (roda_4_3) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

                            opacoOsQueNaoAcertaram();

                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
                            // Display rule as above.
                            if (ManagerSlot.GanhouPremioJogadaGratis)
                            {
                                textoInformativo.valor = (p.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " +
                                                          jogada_gratis_multiplicador_atual.ToString() + " = " +
                                                          ((p.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
                            }
                            else
                            {
                                textoInformativo.valor = ((p.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
                            }
                            
                            // Pause, then release the flag and end the coroutine.
                            yield return new WaitForSeconds(tempo_Execucao);
                            processandoCourotineLinha_6 = false;
                            yield break;
                        }

                        // Neither four-reel window matched exactly. Try the next prize.
                        break;
                    // Three-symbol exact prize: the left window (reels 1 to 3) first, then the
                    // right window (reels 3 to 5). The order is left-first here, unlike the
                    // four-symbol exact case.
                    case 3:
                        // For example, 7,7,7,2,7 with prize 7 wins on the left. In 2,7,7,7,7 reel
                        // 1 fails, so control goes to the right-window test.
                        if (imagem_sorteada_id_1 == p.id_simbolo && imagem_sorteada_id_2 == p.id_simbolo && imagem_sorteada_id_3 == p.id_simbolo)
                        {
                            limpaselecaolinhasSalvandoValor();
                            // Left-anchored three-reel win, shown with the Esquerdo arrow.
                            anima_linha_selecionada(id_linha, (p.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual,
                                FormLinha.seta.Esquerdo);
                            // Only reels 1 to 3 are animated for this window.
                            if (roda_1_1) Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                            if (roda_1_2) Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                            if (roda_1_3) Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

                            if (roda_2_1) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                            if (roda_2_2) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                            if (roda_2_3) Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

                            if (roda_3_1) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                            if (roda_3_2) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                            if (roda_3_3) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

                            opacoOsQueNaoAcertaram();

                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
                            // Display rule as above.
                            if (ManagerSlot.GanhouPremioJogadaGratis)
                            {
                                textoInformativo.valor = (p.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " +
                                                          jogada_gratis_multiplicador_atual.ToString() + " = " +
                                                          ((p.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
                            }
                            else
                            {
                                textoInformativo.valor = ((p.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
                            }

                            // Pause, then release the flag and end the coroutine.
                            yield return new WaitForSeconds(tempo_Execucao);
                            processandoCourotineLinha_6 = false;
                            yield break;
                        }

                        else if (imagem_sorteada_id_3 == p.id_simbolo && imagem_sorteada_id_4 == p.id_simbolo && imagem_sorteada_id_5 == p.id_simbolo)
                        {
                            // Right three-reel exact match on reels 3 to 5, reached only when the
                            // left window failed.
                            limpaselecaolinhasSalvandoValor();
                            // Right-anchored three-reel win, shown with the Direito arrow.
                            anima_linha_selecionada(id_linha, (p.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual,
                                FormLinha.seta.Direito);
                            // Reels 1 and 2 are outside this window and are not animated.
                            if (roda_3_1) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                            if (roda_3_2) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                            if (roda_3_3) Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

                            if (roda_4_1) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                            if (roda_4_2) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                            if (roda_4_3) Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

                            if (roda_5_1) Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                            if (roda_5_2) Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                            if (roda_5_3) Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;

                            opacoOsQueNaoAcertaram();

                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
                            // Display rule as above.
                            if (ManagerSlot.GanhouPremioJogadaGratis)
                            {
                                textoInformativo.valor = (p.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " +
                                                          jogada_gratis_multiplicador_atual.ToString() + " = " +
                                                          ((p.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
                            }
                            else
                            {
                                textoInformativo.valor = ((p.valor_premio * ManagerSlot.linha_aposta) * jogada_gratis_multiplicador_atual).ToString();
                            }

                            // The win stays on screen for tempo_Execucao seconds before the flag
                            // is released.
                            yield return new WaitForSeconds(tempo_Execucao);

                            processandoCourotineLinha_6 = false;
                            yield break;
                        }

                        // No exact three-reel match for this prize. The foreach continues.
                        break;
                }
            }
        }

        processandoCourotineLinha_6 = false;
    }
}
