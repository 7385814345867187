using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;

public partial class Principal : MonoBehaviour
{    
    /// <summary>
    /// The five imagem_sorteada_id values are compared cell by cell, in reel order 1 to 5, against
    /// each prize's id_simbolo. Each roda_r_c flag chooses whether reel r's position c gets
    /// animarSimbolo set when a win covers reel r. id_linha and the computed amount go to
    /// anima_linha_selecionada. tempo_Execucao is how many seconds a win stays up before the busy
    /// flag is released.
    /// </summary>
    private IEnumerator verificaAcertoPremio_linha_15(int id_linha, int imagem_sorteada_id_1, int imagem_sorteada_id_2, int imagem_sorteada_id_3, int imagem_sorteada_id_4, int imagem_sorteada_id_5, bool roda_1_1, bool roda_1_2, bool roda_1_3, bool roda_2_1, bool roda_2_2, bool roda_2_3, bool roda_3_1, bool roda_3_2, bool roda_3_3, bool roda_4_1, bool roda_4_2, bool roda_4_3, bool roda_5_1, bool roda_5_2, bool roda_5_3, float tempo_Execucao)
    {
        // Raised before the wait and lowered on every exit path below, so the flag reads true for
        // the whole run, including the queueing and the display delay.
        processandoCourotineLinha_15 = true;

        while (processandoCourotineLinha_1 || processandoCourotineLinha_2 || processandoCourotineLinha_3 || processandoCourotineLinha_4 || processandoCourotineLinha_5 || processandoCourotineLinha_6 || processandoCourotineLinha_7 || processandoCourotineLinha_8 || processandoCourotineLinha_9 || processandoCourotineLinha_10 || processandoCourotineLinha_11 || processandoCourotineLinha_12 || processandoCourotineLinha_13 || processandoCourotineLinha_14)
        {
            // A 0.001 second wait is shorter than a frame, so in practice the flags are rechecked
            // about once per frame.
            yield return new WaitForSeconds(.001f);
        }

        // Prizes are tried in list order and the first match pays; the yield break after it stops
        // the loop. Example: if a 3-symbol prize for id 4 sits before a 5-symbol prize for id 4, a
        // line of five 4s pays the 3-symbol prize.
        foreach (Premio pre in ManagerSlot.lista_Premio_Normal)
        {
            // For wild-accepting prizes, a cell whose id is 0 counts as the prize's symbol in the
            // span tests below.
            if (pre.aceita_wild)
            {
                // total_simbolos sets how many consecutive cells must match. Any value other than
                // 5, 4 or 3 matches no case, and the loop moves on to the next prize.
                switch (pre.total_simbolos)
                {
                    // Five-cell wild test: the whole line, reels 1 to 5.
                    case 5:

                        // Each of the five cells must be either the prize's symbol or a wild (0).
                        if ((imagem_sorteada_id_1 == pre.id_simbolo || imagem_sorteada_id_1 == 0) &&
                            (imagem_sorteada_id_2 == pre.id_simbolo || imagem_sorteada_id_2 == 0) &&
                            (imagem_sorteada_id_3 == pre.id_simbolo || imagem_sorteada_id_3 == 0) &&
                            (imagem_sorteada_id_4 == pre.id_simbolo || imagem_sorteada_id_4 == 0) &&
                            (imagem_sorteada_id_5 == pre.id_simbolo || imagem_sorteada_id_5 == 0))
                        {

                            if (imagem_sorteada_id_1 == pre.id_simbolo || imagem_sorteada_id_2 == pre.id_simbolo || imagem_sorteada_id_3 == pre.id_simbolo || imagem_sorteada_id_4 == pre.id_simbolo || imagem_sorteada_id_5 == pre.id_simbolo)
                            {
                                // Called ahead of anima_linha_selecionada in every winning branch,
                                // so the earlier line selection is reset before this line is
                                // drawn.
                                limpaselecaolinhasSalvandoValor();
                                // Amount = valor_premio × linha_aposta ×
                                // jogada_gratis_multiplicador_atual; e.g. 10 × 2 × 3 = 60. Centro
                                // appears only with the five-cell matches; the shorter matches use
                                // Esquerdo or Direito by which end they touch.
                                anima_linha_selecionada(id_linha, pre.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Centro);

                                // A full-line win covers all five reels, so every roda flag is
                                // honoured here. Only the cells flagged as lying on this payline
                                // start their symbol animation.
                                if (roda_1_1) { Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                                if (roda_1_2) { Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                                if (roda_1_3) { Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }
                                if (roda_2_1) { Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                                if (roda_2_2) { Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                                if (roda_2_3) { Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }
                                if (roda_3_1) { Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                                if (roda_3_2) { Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                                if (roda_3_3) { Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }
                                if (roda_4_1) { Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                                if (roda_4_2) { Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                                if (roda_4_3) { Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }
                                if (roda_5_1) { Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                                if (roda_5_2) { Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                                if (roda_5_3) { Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }

                                // Runs after this win's animarSimbolo flags are set, dimming the
                                // board for the cells of this result.
                                opacoOsQueNaoAcertaram();
                                // Switches the info text to the win message; the amount string is
                                // filled in next.
                                textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
                                // In free-spin prize mode the text spells out the multiplication.
                                // With base 10 × 2 = 20 and multiplier 3 it reads "20 x 3 = 60".
                                if (ManagerSlot.GanhouPremioJogadaGratis)
                                {
                                    textoInformativo.valor = (pre.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual + " = " + (pre.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                                }
                                else
                                {
                                    // Outside that mode the multiplier is still applied, so the
                                    // figure equals the amount given to anima_linha_selecionada;
                                    // with a multiplier of 1 it is just the base win.
                                    textoInformativo.valor = (pre.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                                }

                                // Keeps the win on screen for tempo_Execucao seconds while the
                                // flag is still true, so anything polling the flag waits out the
                                // display too.
                                yield return new WaitForSeconds(tempo_Execucao);
                                // Cleared only after the delay; yield break then ends the
                                // coroutine so no further prize is tested.
                                processandoCourotineLinha_15 = false;
                                yield break;
                            }
                        }
                        // Reached when a cell fails or the line is all wilds; the next prize is
                        // tried.
                        break;

                    // Four-cell wild prizes are tried anchored left (reels 1 to 4) first, then
                    // anchored right (reels 2 to 5). If both spans qualify, the left one pays.
                    case 4:

                        // Cells 1 to 4 must each be the prize's symbol or a wild; cell 5 is
                        // ignored.
                        if ((imagem_sorteada_id_1 == pre.id_simbolo || imagem_sorteada_id_1 == 0) &&
                            (imagem_sorteada_id_2 == pre.id_simbolo || imagem_sorteada_id_2 == 0) &&
                            (imagem_sorteada_id_3 == pre.id_simbolo || imagem_sorteada_id_3 == 0) &&
                            (imagem_sorteada_id_4 == pre.id_simbolo || imagem_sorteada_id_4 == 0))
                        {

                            // At least one of cells 1 to 4 must be the real symbol. Example for id
                            // 5: 0,0,0,0,5 fails here and goes on to the right-hand test, where
                            // 0,0,0,5 passes.
                            if (imagem_sorteada_id_1 == pre.id_simbolo || imagem_sorteada_id_2 == pre.id_simbolo || imagem_sorteada_id_3 == pre.id_simbolo || imagem_sorteada_id_4 == pre.id_simbolo)
                            {
                                limpaselecaolinhasSalvandoValor();
                                // Esquerdo marks a win anchored at reel 1.
                                anima_linha_selecionada(id_linha, pre.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);

                                // Only reels 1 to 4 are animated; reel 5's flagged cell stays
                                // still because it is outside this win.
                                if (roda_1_1) { Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                                if (roda_1_2) { Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                                if (roda_1_3) { Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }
                                if (roda_2_1) { Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                                if (roda_2_2) { Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                                if (roda_2_3) { Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }
                                if (roda_3_1) { Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                                if (roda_3_2) { Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                                if (roda_3_3) { Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }
                                if (roda_4_1) { Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                                if (roda_4_2) { Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                                if (roda_4_3) { Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }

                                // Dims the board after the four left reels' flags are set.
                                opacoOsQueNaoAcertaram();
                                textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
                                if (ManagerSlot.GanhouPremioJogadaGratis)
                                {
                                    // Same free-spin breakdown as the other branches; only the
                                    // prize and span differ.
                                    textoInformativo.valor = (pre.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual + " = " + (pre.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                                }
                                else
                                {
                                    textoInformativo.valor = (pre.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                                }

                                // Same display hold as the other wins; the busy flag stays up
                                // until it ends.
                                yield return new WaitForSeconds(tempo_Execucao);
                                processandoCourotineLinha_15 = false;
                                yield break;
                            }
                        }

                        // Right-anchored four-cell test over cells 2 to 5; reached only when the
                        // left-anchored test above did not pay.
                        if ((imagem_sorteada_id_2 == pre.id_simbolo || imagem_sorteada_id_2 == 0) &&
                            (imagem_sorteada_id_3 == pre.id_simbolo || imagem_sorteada_id_3 == 0) &&
                            (imagem_sorteada_id_4 == pre.id_simbolo || imagem_sorteada_id_4 == 0) &&
                            (imagem_sorteada_id_5 == pre.id_simbolo || imagem_sorteada_id_5 == 0))
                        {

                            // Rejects a span of four wilds. Example for id 3: 8,0,0,3,0 passes
                            // here after failing on cell 1 in the left test.
                            if (imagem_sorteada_id_2 == pre.id_simbolo || imagem_sorteada_id_3 == pre.id_simbolo || imagem_sorteada_id_4 == pre.id_simbolo || imagem_sorteada_id_5 == pre.id_simbolo)
                            {
                                limpaselecaolinhasSalvandoValor();
                                // Direito marks a win anchored at reel 5.
                                anima_linha_selecionada(id_linha, pre.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);

                                // Reel 1 is outside this win, so its cells are not animated even
                                // when flagged.
                                if (roda_2_1) { Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                                if (roda_2_2) { Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                                if (roda_2_3) { Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }
                                if (roda_3_1) { Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                                if (roda_3_2) { Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                                if (roda_3_3) { Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }
                                if (roda_4_1) { Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                                if (roda_4_2) { Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                                if (roda_4_3) { Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }
                                if (roda_5_1) { Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                                if (roda_5_2) { Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                                if (roda_5_3) { Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }

                                // Dims after the flags for reels 2 to 5 are set.
                                opacoOsQueNaoAcertaram();
                                textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
                                if (ManagerSlot.GanhouPremioJogadaGratis)
                                {
                                    textoInformativo.valor = (pre.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual + " = " + (pre.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                                }
                                else
                                {
                                    textoInformativo.valor = (pre.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                                }

                                // Holds the right-anchored win for tempo_Execucao before releasing
                                // the flag and stopping.
                                yield return new WaitForSeconds(tempo_Execucao);
                                processandoCourotineLinha_15 = false;
                                yield break;
                            }
                        }
                        // Neither four-cell span paid; the next prize in the list is tried.
                        break;

                    // Three-cell wild prizes are tested on cells 1 to 3, then on cells 3 to 5;
                    // cell 3 belongs to both spans.
                    case 3:

                        // Left span: cells 1 to 3 must each be the symbol or a wild.
                        if ((imagem_sorteada_id_1 == pre.id_simbolo || imagem_sorteada_id_1 == 0) &&
                            (imagem_sorteada_id_2 == pre.id_simbolo || imagem_sorteada_id_2 == 0) &&
                            (imagem_sorteada_id_3 == pre.id_simbolo || imagem_sorteada_id_3 == 0))
                        {

                            // Needs one real symbol among cells 1 to 3. Example for id 4:
                            // 4,0,4,8,1 passes and pays from the left.
                            if (imagem_sorteada_id_1 == pre.id_simbolo || imagem_sorteada_id_2 == pre.id_simbolo || imagem_sorteada_id_3 == pre.id_simbolo)
                            {
                                limpaselecaolinhasSalvandoValor();
                                // Esquerdo again, as for the left four-cell win, but the span here
                                // is three reels.
                                anima_linha_selecionada(id_linha, pre.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);

                                // Only reels 1 to 3 get animated; flags on reels 4 and 5 are left
                                // alone.
                                if (roda_1_1) { Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                                if (roda_1_2) { Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                                if (roda_1_3) { Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }
                                if (roda_2_1) { Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                                if (roda_2_2) { Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                                if (roda_2_3) { Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }
                                if (roda_3_1) { Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                                if (roda_3_2) { Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                                if (roda_3_3) { Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }

                                // Dims after the first three reels' flags are set.
                                opacoOsQueNaoAcertaram();
                                textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
                                if (ManagerSlot.GanhouPremioJogadaGratis)
                                {
                                    textoInformativo.valor = (pre.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual + " = " + (pre.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                                }
                                else
                                {
                                    textoInformativo.valor = (pre.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                                }

                                // Holds this left three-cell win before releasing the flag.
                                yield return new WaitForSeconds(tempo_Execucao);
                                processandoCourotineLinha_15 = false;
                                yield break;
                            }
                        }

                        // Right span: cells 3 to 5, tried only when the left span did not pay.
                        if ((imagem_sorteada_id_3 == pre.id_simbolo || imagem_sorteada_id_3 == 0) &&
                            (imagem_sorteada_id_4 == pre.id_simbolo || imagem_sorteada_id_4 == 0) &&
                            (imagem_sorteada_id_5 == pre.id_simbolo || imagem_sorteada_id_5 == 0))
                        {

                            // Needs one real symbol among cells 3 to 5. Example for id 4:
                            // 2,9,0,4,4 fails on the left at cell 1, then passes here.
                            if (imagem_sorteada_id_3 == pre.id_simbolo || imagem_sorteada_id_4 == pre.id_simbolo || imagem_sorteada_id_5 == pre.id_simbolo)
                            {
                                limpaselecaolinhasSalvandoValor();
                                // Direito, since the span touches reel 5.
                                anima_linha_selecionada(id_linha, pre.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);

                                // Reels 3 to 5 are animated; reels 1 and 2 stay still.
                                if (roda_3_1) { Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                                if (roda_3_2) { Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                                if (roda_3_3) { Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }
                                if (roda_4_1) { Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                                if (roda_4_2) { Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                                if (roda_4_3) { Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }
                                if (roda_5_1) { Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                                if (roda_5_2) { Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                                if (roda_5_3) { Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }

                                // Dims after reels 3 to 5 are flagged.
                                opacoOsQueNaoAcertaram();
                                textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
                                if (ManagerSlot.GanhouPremioJogadaGratis)
                                {
                                    textoInformativo.valor = (pre.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual + " = " + (pre.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                                }
                                else
                                {
                                    textoInformativo.valor = (pre.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                                }

                                // Holds the right three-cell win, then releases the flag and ends.
                                yield return new WaitForSeconds(tempo_Execucao);
                                processandoCourotineLinha_15 = false;
                                yield break;
                            }
                        }
                        // No three-cell span paid; the next prize is tried.
                        break;
                }
            }
            else
            {
                // Prizes without aceita_wild need exact id matches, so a 0 cell only matches when
                // id_simbolo itself is 0, and no at-least-one-real check is needed.
                switch (pre.total_simbolos)
                {
                    // Exact five-cell test over the whole line.
                    case 5:

                        // All five ids must equal id_simbolo.
                        if (imagem_sorteada_id_1 == pre.id_simbolo && imagem_sorteada_id_2 == pre.id_simbolo && imagem_sorteada_id_3 == pre.id_simbolo && imagem_sorteada_id_4 == pre.id_simbolo && imagem_sorteada_id_5 == pre.id_simbolo)
                        {

                            // Same reset-before-draw order as the wild branches.
                            limpaselecaolinhasSalvandoValor();
                            // Amount and Centro arrow as in the wild five-cell win, e.g. 5 × 4 × 1
                            // = 20.
                            anima_linha_selecionada(id_linha, pre.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Centro);

                            // All five reels are in the win, so every flagged cell animates.
                            if (roda_1_1) { Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                            if (roda_1_2) { Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                            if (roda_1_3) { Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }
                            if (roda_2_1) { Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                            if (roda_2_2) { Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                            if (roda_2_3) { Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }
                            if (roda_3_1) { Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                            if (roda_3_2) { Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                            if (roda_3_3) { Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }
                            if (roda_4_1) { Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                            if (roda_4_2) { Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                            if (roda_4_3) { Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }
                            if (roda_5_1) { Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                            if (roda_5_2) { Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                            if (roda_5_3) { Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }

                            // Dims after all of this line's cells are flagged.
                            opacoOsQueNaoAcertaram();
                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
                            if (ManagerSlot.GanhouPremioJogadaGratis)
                            {
                                textoInformativo.valor = (pre.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual + " = " + (pre.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                            }
                            else
                            {
                                textoInformativo.valor = (pre.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                            }

                            // Holds the exact five-cell win before releasing the flag and
                            // stopping.
                            yield return new WaitForSeconds(tempo_Execucao);
                            processandoCourotineLinha_15 = false;
                            yield break;
                        }
                        // The line did not match exactly; the next prize is tried.
                        break;

                    // Exact four-cell prizes are tried right-anchored (cells 2 to 5) first, then
                    // left-anchored (cells 1 to 4), the reverse of the wild order.
                    case 4:

                        // Because this runs first, a line of five equal symbols pays here as
                        // Direito and only reels 2 to 5 animate.
                        if (imagem_sorteada_id_2 == pre.id_simbolo && imagem_sorteada_id_3 == pre.id_simbolo && imagem_sorteada_id_4 == pre.id_simbolo && imagem_sorteada_id_5 == pre.id_simbolo)
                        {

                            limpaselecaolinhasSalvandoValor();
                            // Direito: the win touches reel 5.
                            anima_linha_selecionada(id_linha, pre.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);

                            // Reel 1 is skipped; cells on reels 2 to 5 animate if flagged.
                            if (roda_2_1) { Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                            if (roda_2_2) { Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                            if (roda_2_3) { Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }
                            if (roda_3_1) { Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                            if (roda_3_2) { Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                            if (roda_3_3) { Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }
                            if (roda_4_1) { Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                            if (roda_4_2) { Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                            if (roda_4_3) { Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }
                            if (roda_5_1) { Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                            if (roda_5_2) { Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                            if (roda_5_3) { Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }

                            // Dims after reels 2 to 5 are flagged.
                            opacoOsQueNaoAcertaram();
                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
                            if (ManagerSlot.GanhouPremioJogadaGratis)
                            {
                                textoInformativo.valor = (pre.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual + " = " + (pre.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                            }
                            else
                            {
                                textoInformativo.valor = (pre.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                            }

                            // Holds the right four-cell exact win, then stops.
                            yield return new WaitForSeconds(tempo_Execucao);
                            processandoCourotineLinha_15 = false;
                            yield break;
                        }

                        // Left-anchored exact test on cells 1 to 4; reached only when cell 2, 3, 4
                        // or 5 missed above. Example for id 6: 6,6,6,6,1 pays here.
                        if (imagem_sorteada_id_1 == pre.id_simbolo && imagem_sorteada_id_2 == pre.id_simbolo && imagem_sorteada_id_3 == pre.id_simbolo && imagem_sorteada_id_4 == pre.id_simbolo)
                        {

                            limpaselecaolinhasSalvandoValor();
                            // Esquerdo: the win starts at reel 1.
                            anima_linha_selecionada(id_linha, pre.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);

                            // Reels 1 to 4 animate; reel 5 stays still.
                            if (roda_1_1) { Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                            if (roda_1_2) { Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                            if (roda_1_3) { Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }
                            if (roda_2_1) { Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                            if (roda_2_2) { Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                            if (roda_2_3) { Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }
                            if (roda_3_1) { Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                            if (roda_3_2) { Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                            if (roda_3_3) { Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }
                            if (roda_4_1) { Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                            if (roda_4_2) { Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                            if (roda_4_3) { Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }

                            // Dims after reels 1 to 4 are flagged.
                            opacoOsQueNaoAcertaram();
                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
                            if (ManagerSlot.GanhouPremioJogadaGratis)
                            {
                                textoInformativo.valor = (pre.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual + " = " + (pre.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                            }
                            else
                            {
                                textoInformativo.valor = (pre.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                            }

                            // Holds the left four-cell exact win, then stops.
                            yield return new WaitForSeconds(tempo_Execucao);
                            processandoCourotineLinha_15 = false;
                            yield break;
                        }
                        // Neither exact four-cell span matched; the next prize is tried.
                        break;

                    // Exact three-cell prizes test cells 1 to 3 first, then cells 3 to 5; with the
                    // left span tried first, a line of five equal symbols pays from the left.
                    case 3:

                        // Cells 1 to 3 must all equal id_simbolo.
                        if (imagem_sorteada_id_1 == pre.id_simbolo && imagem_sorteada_id_2 == pre.id_simbolo && imagem_sorteada_id_3 == pre.id_simbolo)
                        {

                            limpaselecaolinhasSalvandoValor();
                            // Esquerdo for the left three-cell exact win.
                            anima_linha_selecionada(id_linha, pre.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);

                            // Only reels 1 to 3 animate.
                            if (roda_1_1) { Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                            if (roda_1_2) { Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                            if (roda_1_3) { Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }
                            if (roda_2_1) { Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                            if (roda_2_2) { Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                            if (roda_2_3) { Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }
                            if (roda_3_1) { Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                            if (roda_3_2) { Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                            if (roda_3_3) { Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }

                            // Dims after the first three reels are flagged.
                            opacoOsQueNaoAcertaram();
                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
                            if (ManagerSlot.GanhouPremioJogadaGratis)
                            {
                                textoInformativo.valor = (pre.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual + " = " + (pre.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                            }
                            else
                            {
                                textoInformativo.valor = (pre.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                            }

                            // Holds the left three-cell exact win, then stops.
                            yield return new WaitForSeconds(tempo_Execucao);
                            processandoCourotineLinha_15 = false;
                            yield break;
                        }

                        // Right span on cells 3 to 5. Example for id 2: 7,2,2,2,2 fails on cell 1
                        // above and pays here.
                        if (imagem_sorteada_id_3 == pre.id_simbolo && imagem_sorteada_id_4 == pre.id_simbolo && imagem_sorteada_id_5 == pre.id_simbolo)
                        {

                            limpaselecaolinhasSalvandoValor();
                            // Direito for the right three-cell exact win.
                            anima_linha_selecionada(id_linha, pre.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);

                            // Reels 3 to 5 animate; reels 1 and 2 do not.
                            if (roda_3_1) { Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                            if (roda_3_2) { Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                            if (roda_3_3) { Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }
                            if (roda_4_1) { Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                            if (roda_4_2) { Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                            if (roda_4_3) { Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }
                            if (roda_5_1) { Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                            if (roda_5_2) { Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                            if (roda_5_3) { Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }

                            // Dims after reels 3 to 5 are flagged.
                            opacoOsQueNaoAcertaram();
                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
                            if (ManagerSlot.GanhouPremioJogadaGratis)
                            {
                                textoInformativo.valor = (pre.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual + " = " + (pre.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                            }
                            else
                            {
                                textoInformativo.valor = (pre.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                            }

                            // Holds the right three-cell exact win, then releases the flag and
                            // ends.
                            yield return new WaitForSeconds(tempo_Execucao);
                            processandoCourotineLinha_15 = false;
                            yield break;
                        }
                        // No exact three-cell span matched; the loop goes on with the next prize.
                        break;
                }
            }
        }
        // Reached only when no prize matched. The flag drops without the tempo_Execucao wait, and
        // this method changes nothing on screen.
        processandoCourotineLinha_15 = false;
    }
}
