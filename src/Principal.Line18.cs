using UnityEngine.SceneManagement;
using DG.Tweening;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public partial class Principal : MonoBehaviour
{
    #region Verificação Linhas
    /// <summary>
    /// The five imagem_sorteada_id values are the symbol ids read along this line, one per reel
    /// from left to right. Each roda_r_p flag says whether this line passes through reel r,
    /// position p; only the flags of reels inside the matched window are ever read. tempo_Execucao
    /// is how long a win stays on screen before the coroutine finishes. Because this is an
    /// iterator, calling it directly runs nothing; it has to be started with StartCoroutine.
    /// </summary>
    IEnumerator verificaAcertoPremio_linha_18(int id_linha, int imagem_sorteada_id_1, int imagem_sorteada_id_2, int imagem_sorteada_id_3, int imagem_sorteada_id_4, int imagem_sorteada_id_5, bool roda_1_1, bool roda_1_2, bool roda_1_3, bool roda_2_1, bool roda_2_2, bool roda_2_3, bool roda_3_1, bool roda_3_2, bool roda_3_3, bool roda_4_1, bool roda_4_2, bool roda_4_3, bool roda_5_1, bool roda_5_2, bool roda_5_3, float tempo_Execucao)
    {
        // Raised before the wait, so this line counts as busy from the moment it starts. Each exit
        // path below, win or no win, lowers it again. A new exit added without clearing it would
        // leave the flag true for good.
        processandoCourotineLinha_18 = true;
        while (processandoCourotineLinha_1 || processandoCourotineLinha_2 || processandoCourotineLinha_3 || processandoCourotineLinha_4 ||
        processandoCourotineLinha_5 || processandoCourotineLinha_6 || processandoCourotineLinha_7 || processandoCourotineLinha_8 ||
        processandoCourotineLinha_9 || processandoCourotineLinha_10 || processandoCourotineLinha_11 || processandoCourotineLinha_12 ||
        processandoCourotineLinha_13 || processandoCourotineLinha_14 || processandoCourotineLinha_15 || processandoCourotineLinha_16 ||
        processandoCourotineLinha_17)
        {
            // A 0.001 s wait is shorter than a frame, so in practice the condition is re-checked
            // about once per frame.
            yield return new WaitForSeconds(0.001f);
        }
        // Prizes are tried in list order, and the first match ends the coroutine. A line therefore
        // pays at most one prize, and the list order decides which one when several could fit, for
        // example a five-symbol and a three-symbol prize for the same symbol. With an empty list
        // the loop does nothing and execution drops straight to the final flag reset.
        foreach (var premio in ManagerSlot.lista_Premio_Normal)
        {
            //Wild
            if (premio.aceita_wild)
            {
                // Wild mode: a symbol id of 0 is accepted in place of the prize symbol.
                // total_simbolos picks how many consecutive reels must match. Values other than 3,
                // 4 or 5 hit no case, so such a prize is simply skipped.
                switch (premio.total_simbolos)
                {
                    // Five of a kind with wilds needs every reel on the line to hold either the
                    // prize symbol or 0.
                    case 5:
                        // Example with prize symbol 7: ids 7, 0, 7, 7, 0 pass all five nested
                        // tests. Ids 7, 0, 3, 7, 7 fail at reel 3 and fall through to the break,
                        // which moves on to the next prize.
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
                                            // Rejects a line made only of wilds (all five ids 0),
                                            // which would otherwise pay every wild-accepting
                                            // prize. At least one reel must show the real prize
                                            // symbol.
                                            if (imagem_sorteada_id_1 == premio.id_simbolo || imagem_sorteada_id_2 == premio.id_simbolo || imagem_sorteada_id_3 == premio.id_simbolo || imagem_sorteada_id_4 == premio.id_simbolo || imagem_sorteada_id_5 == premio.id_simbolo)
                                            {
                                                // Called before the new line is animated, ahead of
                                                // every other step for this win.
                                                limpaselecaolinhasSalvandoValor();
                                                // The amount handed to the line animation is
                                                // valor_premio times linha_aposta times
                                                // jogada_gratis_multiplicador_atual. For example,
                                                // with value 5, line bet 2 and multiplier 1 it is
                                                // 10. Centro is passed for a win spanning all five
                                                // reels; the partial windows below pass Esquerdo or
                                                // Direito.
                                                anima_linha_selecionada(id_linha, premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Centro);
                                                // Only the cells this line passes through get their
                                                // symbol animation switched on. For a five-reel win,
                                                // all fifteen flags of reels 1 to 5 are checked.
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
                                                // Called only after every animarSimbolo flag for
                                                // this win has been set, so it runs with the
                                                // complete set of winning cells already marked.
                                                opacoOsQueNaoAcertaram();
                                                // The informational text gets its win message type
                                                // first; its value string is filled in just below.
                                                textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
                                                // During a free-game prize the text shows the
                                                // multiplication; otherwise it shows only the
                                                // product. For example, with value 5, line bet 2 and
                                                // multiplier 3 it reads "10 x 3 = 30" in free games
                                                // and "30" otherwise.
                                                if (ManagerSlot.GanhouPremioJogadaGratis)
                                                {
                                                    textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                                                }
                                                else
                                                {
                                                    // The multiplier is still applied here even though
                                                    // the breakdown is not shown, so the text always
                                                    // equals the amount passed to
                                                    // anima_linha_selecionada.
                                                    textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                                                }
                                                // Holds the win on screen for tempo_Execucao seconds
                                                // while the flag is still true, so anything polling
                                                // processandoCourotineLinha_18 sees this line as
                                                // busy for the whole display.
                                                yield return new WaitForSeconds(tempo_Execucao);
                                                // Cleared only after the display wait. The yield
                                                // break that follows stops the coroutine, so no
                                                // later prize in the list is tested.
                                                processandoCourotineLinha_18 = false;
                                                yield break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Reached when the five-reel wild test fails. It leaves the switch, and
                        // the foreach continues with the next prize.
                        break;
                    // Four of a kind with wilds tries two windows in a fixed order: reels 1–4
                    // first, then reels 2–5 only if the first did not pay.
                    case 4:
                        // Left window: reels 1 to 4 must hold the prize symbol or 0, and reel 5 is
                        // not examined. Example with symbol 4: ids 4, 0, 4, 4, 9 win on the left
                        // regardless of the 9.
                        if (imagem_sorteada_id_1 == premio.id_simbolo || imagem_sorteada_id_1 == 0)
                        {
                            if (imagem_sorteada_id_2 == premio.id_simbolo || imagem_sorteada_id_2 == 0)
                            {
                                if (imagem_sorteada_id_3 == premio.id_simbolo || imagem_sorteada_id_3 == 0)
                                {
                                    if (imagem_sorteada_id_4 == premio.id_simbolo || imagem_sorteada_id_4 == 0)
                                    {
                                        // The same all-wild guard, limited to reels 1 to 4. With
                                        // prize symbol 7, ids 0, 0, 0, 0, 7 fail here and go on to
                                        // the right window, where reel 5 supplies the real symbol
                                        // and the line wins there instead.
                                        if (imagem_sorteada_id_1 == premio.id_simbolo || imagem_sorteada_id_2 == premio.id_simbolo || imagem_sorteada_id_3 == premio.id_simbolo || imagem_sorteada_id_4 == premio.id_simbolo)
                                        {
                                            limpaselecaolinhasSalvandoValor();
                                            // Esquerdo is passed for windows that start at reel 1.
                                            // The amount uses the same three-factor product as the
                                            // five-reel case.
                                            anima_linha_selecionada(id_linha, premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);
                                            // Only reels 1 to 4 are flagged; reel 5 cells are not
                                            // touched, even if their roda_5 flags are true.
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
                                            // Runs after the four left-window reels are flagged,
                                            // so reel 5 is not among the cells marked for this
                                            // win.
                                            opacoOsQueNaoAcertaram();
                                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
                                            // Same text rule as the five-reel case. For example,
                                            // with value 2, line bet 4 and multiplier 2 it reads
                                            // "8 x 2 = 16" in free games and "16" otherwise.
                                            if (ManagerSlot.GanhouPremioJogadaGratis)
                                            {
                                                textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                                            }
                                            else
                                            {
                                                textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                                            }
                                            // Same display wait and exit as the five-reel case.
                                            // After a left-window win, the right-window test below
                                            // is never reached for this prize.
                                            yield return new WaitForSeconds(tempo_Execucao);
                                            processandoCourotineLinha_18 = false;
                                            yield break;
                                        }
                                    }
                                }
                            }
                        }
                        // Right window, tried only when the left one did not pay. Reels 2 to 5
                        // must hold the prize symbol or 0, and reel 1 is ignored. Example with
                        // symbol 4: ids 9, 4, 0, 4, 4 fail the left window at reel 1 but win here.
                        if (imagem_sorteada_id_2 == premio.id_simbolo || imagem_sorteada_id_2 == 0)
                        {
                            if (imagem_sorteada_id_3 == premio.id_simbolo || imagem_sorteada_id_3 == 0)
                            {
                                if (imagem_sorteada_id_4 == premio.id_simbolo || imagem_sorteada_id_4 == 0)
                                {
                                    if (imagem_sorteada_id_5 == premio.id_simbolo || imagem_sorteada_id_5 == 0)
                                    {
                                        // The guard for the right window requires the real prize
                                        // symbol on at least one of reels 2 to 5, so 9, 0, 0, 0, 0
                                        // does not pay.
                                        if (imagem_sorteada_id_2 == premio.id_simbolo || imagem_sorteada_id_3 == premio.id_simbolo || imagem_sorteada_id_4 == premio.id_simbolo || imagem_sorteada_id_5 == premio.id_simbolo)
                                        {
                                            limpaselecaolinhasSalvandoValor();
                                            // Direito is passed for windows that end at reel 5.
                                            anima_linha_selecionada(id_linha, premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);
                                            // Flagging starts at reel 2; reel 1 cells are left
                                            // alone for a right-window win.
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
                                            // By this point only cells of reels 2 to 5 carry the
                                            // animation flag.
                                            opacoOsQueNaoAcertaram();
                                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
                                            // The displayed value is computed in the same way as
                                            // for the left window; only the arrow side and the
                                            // flagged reels differ.
                                            if (ManagerSlot.GanhouPremioJogadaGratis)
                                            {
                                                textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                                            }
                                            else
                                            {
                                                textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                                            }
                                            // Same hold as the other wins; the flag is still
                                            // raised throughout it.
                                            yield return new WaitForSeconds(tempo_Execucao);
                                            processandoCourotineLinha_18 = false;
                                            yield break;
                                        }
                                    }
                                }
                            }
                        }
                        // Neither four-reel window matched, so the next prize in the list is
                        // tried.
                        break;
                    // Three of a kind with wilds checks reels 1–3 and then reels 3–5. A run only
                    // on reels 2–4, such as 9, 7, 7, 7, 9 for symbol 7, matches neither window and
                    // does not pay this prize.
                    case 3:
                        // Left three-reel window; reels 4 and 5 are not examined. For symbol 7,
                        // ids 7, 0, 7, 2, 3 win here.
                        if (imagem_sorteada_id_1 == premio.id_simbolo || imagem_sorteada_id_1 == 0)
                        {
                            if (imagem_sorteada_id_2 == premio.id_simbolo || imagem_sorteada_id_2 == 0)
                            {
                                if (imagem_sorteada_id_3 == premio.id_simbolo || imagem_sorteada_id_3 == 0)
                                {
                                    // At least one of reels 1 to 3 must show the prize symbol, so
                                    // 0, 0, 0 on those reels does not pay.
                                    if (imagem_sorteada_id_1 == premio.id_simbolo || imagem_sorteada_id_2 == premio.id_simbolo || imagem_sorteada_id_3 == premio.id_simbolo)
                                    {
                                        limpaselecaolinhasSalvandoValor();
                                        // Esquerdo again, for the window starting at reel 1.
                                        anima_linha_selecionada(id_linha, premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);
                                        // Only the cells of reels 1 to 3 are flagged; reels 4 and
                                        // 5 keep their current state.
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
                                        // Called once the three left-window reels are marked.
                                        opacoOsQueNaoAcertaram();
                                        textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
                                        // For example, with value 1, line bet 3 and multiplier 2
                                        // the free-game text reads "3 x 2 = 6".
                                        if (ManagerSlot.GanhouPremioJogadaGratis)
                                        {
                                            textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                                        }
                                        else
                                        {
                                            textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                                        }
                                        // The win ends here. Prizes later in the list, including
                                        // ones needing more symbols, are never checked for this
                                        // line.
                                        yield return new WaitForSeconds(tempo_Execucao);
                                        processandoCourotineLinha_18 = false;
                                        yield break;
                                    }
                                }
                            }
                        }
                        // Right three-reel window on reels 3 to 5, reached only when the left
                        // window failed. Reel 3 belongs to both windows, so for symbol 7 the ids
                        // 1, 2, 0, 7, 7 win here with the wild on reel 3.
                        if (imagem_sorteada_id_3 == premio.id_simbolo || imagem_sorteada_id_3 == 0)
                        {
                            if (imagem_sorteada_id_4 == premio.id_simbolo || imagem_sorteada_id_4 == 0)
                            {
                                if (imagem_sorteada_id_5 == premio.id_simbolo || imagem_sorteada_id_5 == 0)
                                {
                                    // This guard keeps three wilds on reels 3 to 5 from paying.
                                    if (imagem_sorteada_id_3 == premio.id_simbolo || imagem_sorteada_id_4 == premio.id_simbolo || imagem_sorteada_id_5 == premio.id_simbolo)
                                    {
                                        limpaselecaolinhasSalvandoValor();
                                        // Direito, for the window ending at reel 5.
                                        anima_linha_selecionada(id_linha, premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);
                                        // Flagging starts at reel 3; reels 1 and 2 are not marked.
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
                                        // Runs with only reels 3 to 5 marked.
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
                                        // Same hold and exit as every other win in this coroutine.
                                        yield return new WaitForSeconds(tempo_Execucao);
                                        processandoCourotineLinha_18 = false;
                                        yield break;
                                    }
                                }
                            }
                        }
                        // No three-reel window matched, so the next prize is tried.
                        break;
                }
            }
            else
            {
                // Strict mode, for prizes that do not accept wilds. Every required reel must hold
                // exactly id_simbolo, and a 0 gets no special treatment. The reel windows and
                // their order are the same as in the wild branch.
                switch (premio.total_simbolos)
                {
                    // All five reels must equal the prize symbol. No all-wild guard is needed,
                    // because each id is compared to id_simbolo directly.
                    case 5:
                        // Example with symbol 3: ids 3, 3, 3, 3, 3 win. Ids 3, 3, 0, 3, 3 fail,
                        // because the wild is not honoured in this branch.
                        if (imagem_sorteada_id_1 == premio.id_simbolo && imagem_sorteada_id_2 == premio.id_simbolo && imagem_sorteada_id_3 == premio.id_simbolo && imagem_sorteada_id_4 == premio.id_simbolo && imagem_sorteada_id_5 == premio.id_simbolo)
                        {
                            limpaselecaolinhasSalvandoValor();
                            // Centro, as in the wild five-reel case, with the same amount formula.
                            anima_linha_selecionada(id_linha, premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Centro);
                            // All fifteen roda flags are checked for a strict five-reel win.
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
                            // Called after all five reels' cells are marked.
                            opacoOsQueNaoAcertaram();
                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
                            // Same free-game breakdown as the wild branch. For example, with value
                            // 20, line bet 1 and multiplier 5 the text reads "20 x 5 = 100".
                            if (ManagerSlot.GanhouPremioJogadaGratis)
                            {
                                textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                            }
                            else
                            {
                                textoInformativo.valor = (premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                            }
                            // Holds the win for tempo_Execucao seconds before the flag is cleared.
                            yield return new WaitForSeconds(tempo_Execucao);
                            processandoCourotineLinha_18 = false;
                            yield break;
                        }
                        // The strict five-reel test failed, so the next prize is tried.
                        break;
                    // Four strict: the left window is tested first, and the right window only
                    // through the else if. When both could match, as with five equal symbols, only
                    // the left window is reported.
                    case 4:
                        // Example with symbol 3: ids 3, 3, 3, 3, 8 win here. Ids 8, 3, 3, 3, 3
                        // fail and reach the else if below.
                        if (imagem_sorteada_id_1 == premio.id_simbolo && imagem_sorteada_id_2 == premio.id_simbolo && imagem_sorteada_id_3 == premio.id_simbolo && imagem_sorteada_id_4 == premio.id_simbolo)
                        {
                            limpaselecaolinhasSalvandoValor();
                            // Esquerdo for the window starting at reel 1.
                            anima_linha_selecionada(id_linha, premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);
                            // Reels 1 to 4 are flagged, and reel 5 is not.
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
                            // Runs after the four left-window reels are marked.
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
                            // After this hold the coroutine ends, so the right-window branch is
                            // not evaluated.
                            yield return new WaitForSeconds(tempo_Execucao);
                            processandoCourotineLinha_18 = false;
                            yield break;
                        }
                        else if (imagem_sorteada_id_2 == premio.id_simbolo && imagem_sorteada_id_3 == premio.id_simbolo && imagem_sorteada_id_4 == premio.id_simbolo && imagem_sorteada_id_5 == premio.id_simbolo)
                        {
                            // Reached when reels 2 to 5 all equal the prize symbol but the left
                            // window failed, for example 8, 3, 3, 3, 3 with symbol 3.
                            limpaselecaolinhasSalvandoValor();
                            // Direito for the window ending at reel 5.
                            anima_linha_selecionada(id_linha, premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);
                            // Reel 1 cells are not flagged in this window.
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
                            // Runs with only reels 2 to 5 marked.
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
                            // Same hold and exit pattern as the other wins.
                            yield return new WaitForSeconds(tempo_Execucao);
                            processandoCourotineLinha_18 = false;
                            yield break;
                        }
                        // Neither strict four-reel window matched, so the next prize is tried.
                        break;
                    // Three strict: reels 1–3 are tested, then reels 3–5. A match only on reels
                    // 2–4 never pays this prize.
                    case 3:
                        // Example with symbol 6: ids 6, 6, 6, 1, 2 win on the left. Ids 6, 6, 0,
                        // 6, 6 fail both windows, because 0 is not a wild here.
                        if (imagem_sorteada_id_1 == premio.id_simbolo && imagem_sorteada_id_2 == premio.id_simbolo && imagem_sorteada_id_3 == premio.id_simbolo)
                        {
                            limpaselecaolinhasSalvandoValor();
                            // Esquerdo, with the usual amount formula.
                            anima_linha_selecionada(id_linha, premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);
                            // Only reels 1 to 3 are flagged.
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
                            // Called once the three left-window reels are marked.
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
                            // Holds the win, then clears the flag and stops.
                            yield return new WaitForSeconds(tempo_Execucao);
                            processandoCourotineLinha_18 = false;
                            yield break;
                        }
                        else if (imagem_sorteada_id_3 == premio.id_simbolo && imagem_sorteada_id_4 == premio.id_simbolo && imagem_sorteada_id_5 == premio.id_simbolo)
                        {
                            // Reached when the left window failed and reels 3 to 5 all equal the
                            // prize symbol, for example 1, 2, 6, 6, 6.
                            limpaselecaolinhasSalvandoValor();
                            // Direito for the window ending at reel 5.
                            anima_linha_selecionada(id_linha, premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);
                            // Flagging starts at reel 3; reels 1 and 2 are not marked.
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
                            // Runs with only reels 3 to 5 marked.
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
                            // Same hold as the other wins; the flag is lowered only after it.
                            yield return new WaitForSeconds(tempo_Execucao);
                            processandoCourotineLinha_18 = false;
                            yield break;
                        }
                        // No strict three-reel window matched, so the loop moves on to the next
                        // prize.
                        break;
                }
            }
        }
        // Reached when no prize in the list matched, including when the list is empty. The flag is
        // cleared at once, with no display wait. In that case this coroutine animates nothing and
        // leaves the informational text unchanged.
        processandoCourotineLinha_18 = false;
    }
    #endregion
}
