/*
 * Checks one payline, given as five symbol ids and fifteen position flags, against the Premio
 * entries in ManagerSlot.lista_Premio_Normal. On the first entry that matches, it shows that
 * line's win: it resets earlier line selections, animates the line with its amount, flags the
 * matching positions on the Rodilho objects, dims the rest, and fills textoInformativo. Entries
 * with aceita_wild let id 0 stand in for their symbol, provided at least one real symbol is
 * present; other entries need exact ids. Five-symbol entries span all positions, four-symbol
 * entries try positions 1–4 and then 2–5, and three-symbol entries try 1–3 and then 3–5. The
 * coroutine raises processandoCourotineLinha_2 while it runs. It does not start checking until
 * processandoCourotineLinha_1 is false.
 */
#region Usings

using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using DG.Tweening.Plugins.Options;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

#endregion

// ReSharper disable All

public partial class Principal : MonoBehaviour
{
    /// <summary>
    /// Unity coroutine that decides whether line id_linha pays and, if so, keeps its win display up
    /// for tempo_Execucao seconds. imagem_sorteada_id_k is the symbol id on the line at Rodilho_k.
    /// roda_k_p says whether position p of Rodilho_k should be lit when the win covers Rodilho_k.
    /// Only the roda flags of the Rodilho objects inside the matched window are read, so flags
    /// outside it have no effect. When nothing matches, the coroutine does no further yielding
    /// after the initial wait and changes no display state.
    /// </summary>
    IEnumerator verificaAcertoPremio_linha_2(int id_linha, 
                                             int imagem_sorteada_id_1, int imagem_sorteada_id_2, int imagem_sorteada_id_3, int imagem_sorteada_id_4, int imagem_sorteada_id_5,
                                             bool roda_1_1, bool roda_1_2, bool roda_1_3, 
                                             bool roda_2_1, bool roda_2_2, bool roda_2_3, 
                                             bool roda_3_1, bool roda_3_2, bool roda_3_3,
                                             bool roda_4_1, bool roda_4_2, bool roda_4_3,
                                             bool roda_5_1, bool roda_5_2, bool roda_5_3,
                                             float tempo_Execucao)
    {
        processandoCourotineLinha_2 = true;

        // Polls processandoCourotineLinha_1 until it is false. A WaitForSeconds this short resumes
        // on a later frame, so in practice this is about a once-per-frame check. If that flag
        // never drops, this coroutine never reaches the Premio checks.
        while (processandoCourotineLinha_1)
            yield return new WaitForSeconds(0.001f);

            // Entries are checked in list order, and the first one that matches ends the
            // coroutine, so later entries are never looked at. An entry with a smaller
            // total_simbolos for the same symbol that sits earlier in the list therefore takes the
            // line before a larger one. The order of lista_Premio_Normal thus decides which amount
            // is paid. An empty list means no win.
            foreach (Premio s in ManagerSlot.lista_Premio_Normal)
            {
                        // aceita_wild selects the matching rule. In this branch a position matches
                        // if its id equals s.id_simbolo or is 0. In the else branch only an exact
                        // id matches. Each switch handles only total_simbolos of 5, 4 and 3, so an
                        // entry with any other count never matches and is skipped.
                        if (s.aceita_wild)
                        {
                            // quando um em 1 um premio com wild
                            switch (s.total_simbolos)
                            {
                                // All five positions must be the symbol or 0, and at least one
                                // must be the symbol itself. Example with s.id_simbolo 7: ids
                                // 7,0,7,7,0 pass. Ids 0,0,0,0,0 pass the five position tests but
                                // fail the final check, so an all-0 line never pays from a wild
                                // entry. If any test fails, execution drops to the break and the
                                // loop moves on.
                                case 5:
                                    // pega os 5 
                                    if (imagem_sorteada_id_1 == s.id_simbolo || imagem_sorteada_id_1 == 0)
                                       	if (imagem_sorteada_id_2 == s.id_simbolo || imagem_sorteada_id_2 == 0)
                                            if (imagem_sorteada_id_3 == s.id_simbolo || imagem_sorteada_id_3 == 0)
                                                if (imagem_sorteada_id_4 == s.id_simbolo || imagem_sorteada_id_4 == 0)
                                                    if (imagem_sorteada_id_5 == s.id_simbolo || imagem_sorteada_id_5 == 0)
                                                        // pelo menos 1 tem que ser o simbolo para nao dar o premio de algo que nao tem
                                                        if (imagem_sorteada_id_1 == s.id_simbolo || imagem_sorteada_id_2 == s.id_simbolo || imagem_sorteada_id_3 == s.id_simbolo || imagem_sorteada_id_4 == s.id_simbolo || imagem_sorteada_id_5 == s.id_simbolo)
                                                        {
                                                            // Every win path calls this first and
                                                            // anima_linha_selecionada second, so whatever this
                                                            // method resets is done before this line's animation
                                                            // is started.
                                                            limpaselecaolinhasSalvandoValor();
                                                            // The amount passed is s.valor_premio ×
                                                            // ManagerSlot.linha_aposta ×
                                                            // jogada_gratis_multiplicador_atual, e.g. 10 × 2 × 1
                                                            // = 20. The full five-position match passes
                                                            // FormLinha.seta.Centro. Four- and three-position
                                                            // matches pass Esquerdo for the window that starts
                                                            // at position 1 and Direito for the window that ends
                                                            // at position 5.
                                                            anima_linha_selecionada(id_linha, s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Centro);

                                                            #region habilita animacao simbolo caso acerto

                                                            // Each roda flag is tested on its own, so a line can
                                                            // light any mix of the three positions on each
                                                            // Rodilho. Each hit sets animarSimbolo and clears
                                                            // opaco on that position's script.
                                                            if (roda_1_1)
                                                            {
                                                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                                                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
                                                            }
                                                            // Same pair of assignments for position 2 of
                                                            // Rodilho_1; a position whose flag is false is left
                                                            // exactly as it was.
                                                            if (roda_1_2)
                                                            {
                                                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                                                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
                                                            }
                                                            // Position 3 of Rodilho_1 completes the first
                                                            // Rodilho; the same three checks repeat for each
                                                            // following Rodilho.
                                                            if (roda_1_3)
                                                            {
                                                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                                                                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
                                                            }

                                                            // Rodilho_2 follows the same pattern. A
                                                            // five-position match reads all fifteen roda flags,
                                                            // from Rodilho_1 to Rodilho_5.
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

                                                            // Rodilho_3 lies inside every window the method
                                                            // tries, so its flags are read on any win.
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

                                                            // Rodilho_4 flags are read by the five-position
                                                            // match and by both four-position windows, but not
                                                            // by the left three-position window.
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

                                                            // Rodilho_5 flags are read only by windows that
                                                            // reach position 5: this full match and the Direito
                                                            // four- and three-position windows.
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

                                                            #endregion

                                                            // Runs only after all animarSimbolo and opaco flags
                                                            // for the matched window are set, so it sees this
                                                            // line's positions already marked when it acts on
                                                            // the others.
                                                            opacoOsQueNaoAcertaram();
                                                            // Sets textoInformativo to the Ganho message before
                                                            // its valor text is filled in just below.
                                                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                                                            // During free play
                                                            // (ManagerSlot.GanhouPremioJogadaGratis) the text
                                                            // shows the base amount, the multiplier and the
                                                            // product. For example, valor_premio 10,
                                                            // linha_aposta 2 and multiplier 3 give "20 x 3 =
                                                            // 60". Otherwise only the product is shown, here
                                                            // "60". Both branches multiply by
                                                            // jogada_gratis_multiplicador_atual, so the plain
                                                            // text also includes it.
                                                            if (ManagerSlot.GanhouPremioJogadaGratis)
                                                                textoInformativo.valor = (s.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual + " = " + (s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual); 
                                                            else
                                                                textoInformativo.valor = (s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();

                                                            // Keeps the win display up for tempo_Execucao
                                                            // seconds before the busy flag is lowered, so
                                                            // anything waiting on processandoCourotineLinha_2
                                                            // waits out the whole display.
                                                            yield return new WaitForSeconds(tempo_Execucao);

                                                            // Lowered here because nothing after yield break
                                                            // runs; without this line the flag would stay set
                                                            // after a win.
                                                            processandoCourotineLinha_2 = false;
                                                            // Ends the coroutine, so no further Premio entries
                                                            // are checked and at most one win is shown per call.
                                                            yield break;
                                                        }
                                    // Reached only when the five-position test fails; leaves the
                                    // switch so the loop tries the next entry.
                                    break;
                                // Four-symbol wild entries try two windows in turn: positions 1–4
                                // first, then 2–5. If both would match, only the 1–4 window is
                                // used, because a win there ends the coroutine before the second
                                // test runs.
                                case 4:
                                    // Left window: ids 1 to 4 must each be the symbol or 0, with
                                    // at least one real symbol, and id 5 is not examined. Example
                                    // with symbol 4: ids 4,0,4,4,9 match here even though position
                                    // 5 holds a different id. If any test fails, control falls
                                    // through to the right-window test below rather than to break.
                                    if (imagem_sorteada_id_1 == s.id_simbolo || imagem_sorteada_id_1 == 0)
                                        if (imagem_sorteada_id_2 == s.id_simbolo || imagem_sorteada_id_2 == 0)
                                            if (imagem_sorteada_id_3 == s.id_simbolo || imagem_sorteada_id_3 == 0)
                                                if (imagem_sorteada_id_4 == s.id_simbolo || imagem_sorteada_id_4 == 0)
                                                        // pelo menos 1 tem que ser o simbolo para nao dar o premio de algo que nao tem
                                                        if (imagem_sorteada_id_1 == s.id_simbolo || imagem_sorteada_id_2 == s.id_simbolo || imagem_sorteada_id_3 == s.id_simbolo || imagem_sorteada_id_4 == s.id_simbolo)
                                                        {
                                                            // Same reset-then-animate order as the five-position
                                                            // win.
                                                            limpaselecaolinhasSalvandoValor();
                                                            // Esquerdo marks a win counted from position 1. The
                                                            // amount formula is the same as for every other win;
                                                            // only s.valor_premio differs from entry to entry.
                                                            anima_linha_selecionada(id_linha, s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);

                                                            #region habilita animacao simbolo caso acerto

                                                            // This window reads only the Rodilho_1 to Rodilho_4
                                                            // flags; roda_5_x is ignored here even if true.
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

                                                            // Rodilho_4 is the last Rodilho of the left window,
                                                            // so its three flags close the lighting for this
                                                            // match.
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

                                                            #endregion

                                                            // Same closing sequence as the five-position win:
                                                            // dim the others, set Ganho, fill valor, wait, lower
                                                            // the flag, end.
                                                            opacoOsQueNaoAcertaram();
                                                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                                                            // Free-play example for this window: valor_premio 5,
                                                            // linha_aposta 3 and multiplier 2 give "15 x 2 =
                                                            // 30"; outside free play the text is "30".
                                                            if (ManagerSlot.GanhouPremioJogadaGratis)
                                                                textoInformativo.valor = (s.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual + " = " + (s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual);
                                                            else
                                                                textoInformativo.valor = (s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();

                                                            // The caller supplies tempo_Execucao, and every
                                                            // window uses it unchanged.
                                                            yield return new WaitForSeconds(tempo_Execucao);

                                                            // Lowered before ending, as on every win path.
                                                            processandoCourotineLinha_2 = false;
                                                            // A left-window win stops here, so the right window
                                                            // of the same entry is never tested.
                                                            yield break;
                                                        }

                                    // Right window, tried only when the left window did not pay.
                                    // Ids 2 to 5 must each be the symbol or 0, with at least one
                                    // real symbol. Example with symbol 4: ids 9,0,4,4,4 fail the
                                    // left window because position 1 holds 9, then match here.
                                    if (imagem_sorteada_id_2 == s.id_simbolo || imagem_sorteada_id_2 == 0)
                                        if (imagem_sorteada_id_3 == s.id_simbolo || imagem_sorteada_id_3 == 0)
                                            if (imagem_sorteada_id_4 == s.id_simbolo || imagem_sorteada_id_4 == 0)
                                                if (imagem_sorteada_id_5 == s.id_simbolo || imagem_sorteada_id_5 == 0)
                                                        // pelo menos 1 tem que ser o simbolo para nao dar o premio de algo que nao tem
                                                        if (imagem_sorteada_id_2 == s.id_simbolo || imagem_sorteada_id_3 == s.id_simbolo || imagem_sorteada_id_4 == s.id_simbolo || imagem_sorteada_id_5 == s.id_simbolo)
                                                        {
                                                            // Same reset-then-animate order as the other wins.
                                                            limpaselecaolinhasSalvandoValor();
                                                            // Direito marks a win counted toward position 5; the
                                                            // amount formula is unchanged.
                                                            anima_linha_selecionada(id_linha, s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);

                                                            #region habilita animacao simbolo caso acerto

                                                            // Rodilho_1 is outside this window, so roda_1_x
                                                            // flags are not read and its positions keep whatever
                                                            // state they had.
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

                                                            // Rodilho_3 and Rodilho_4 are shared with the left
                                                            // window and use the same flag checks.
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

                                                            // Rodilho_5 is part of this window because it ends
                                                            // at position 5.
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

                                                            #endregion

                                                            // Again called only after this window's flags are
                                                            // set.
                                                            opacoOsQueNaoAcertaram();
                                                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                                                            // Example outside free play: valor_premio 8,
                                                            // linha_aposta 1 and multiplier 1 give the text "8".
                                                            if (ManagerSlot.GanhouPremioJogadaGratis)
                                                                textoInformativo.valor = (s.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual + " = " + (s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual); 
                                                            else
                                                                textoInformativo.valor = (s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();


                                                            // Holds the display for tempo_Execucao seconds, as
                                                            // on the left window.
                                                            yield return new WaitForSeconds(tempo_Execucao);

                                                            // Lowered before ending, as on every win path.
                                                            processandoCourotineLinha_2 = false;
                                                            // Ends the coroutine after a right-window win.
                                                            yield break;
                                                        }
                                    // Neither four-position window matched this entry; move on to
                                    // the next entry.
                                    break;
                                // Three-symbol wild entries try positions 1–3, then 3–5. A run on
                                // 2–4 alone matches neither. For example, 9,7,7,7,9 with symbol 7
                                // fails 1–3 because of the first 9 and fails 3–5 because of the
                                // last 9.
                                case 3:
                                    // Positions 1–3 must be the symbol or 0, with at least one
                                    // real symbol; ids 4 and 5 are not examined. Example with
                                    // symbol 2: 0,2,0,8,8 pays here.
                                    if (imagem_sorteada_id_1 == s.id_simbolo || imagem_sorteada_id_1 == 0)
                                        if (imagem_sorteada_id_2 == s.id_simbolo || imagem_sorteada_id_2 == 0)
                                            if (imagem_sorteada_id_3 == s.id_simbolo || imagem_sorteada_id_3 == 0)
                                                    // pelo menos 1 tem que ser o simbolo para nao dar o premio de algo que nao tem
                                                    if (imagem_sorteada_id_1 == s.id_simbolo || imagem_sorteada_id_2 == s.id_simbolo || imagem_sorteada_id_3 == s.id_simbolo)
                                                    {
                                                        // Same reset-then-animate order as the other wins.
                                                        limpaselecaolinhasSalvandoValor();
                                                        // Esquerdo, as for the four-position left window;
                                                        // only s.valor_premio sets this entry's amount
                                                        // apart.
                                                        anima_linha_selecionada(id_linha, s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);

                                                        #region habilita animacao simbolo caso acerto

                                                        // Only Rodilho_1 to Rodilho_3 are lit for this
                                                        // window, so roda_4_x and roda_5_x are ignored.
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

                                                        // Rodilho_3 belongs to both three-position windows,
                                                        // so its flags are read whichever one matches.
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

                                                        #endregion

                                                        // Called after this window's flags are set.
                                                        opacoOsQueNaoAcertaram();
                                                        textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                                                        // Same free-play format as the other windows, e.g.
                                                        // "15 x 2 = 30".
                                                        if (ManagerSlot.GanhouPremioJogadaGratis)
                                                            textoInformativo.valor = (s.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual + " = " + (s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual);
                                                        else
                                                            textoInformativo.valor = (s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();

                                                        // Display held for tempo_Execucao seconds.
                                                        yield return new WaitForSeconds(tempo_Execucao);

                                                        // Lowered before ending, as on every win path.
                                                        processandoCourotineLinha_2 = false;
                                                        // A left-window win stops here, so the 3–5 window is
                                                        // not tested.
                                                        yield break;
                                                    }

                                    // Positions 3–5, tried only after the 1–3 window failed, with
                                    // the same wild rule. Example with symbol 2: 8,8,2,0,2 pays
                                    // here. Position 3 is the only one both windows check.
                                    if (imagem_sorteada_id_3 == s.id_simbolo || imagem_sorteada_id_3 == 0)
                                        if (imagem_sorteada_id_4 == s.id_simbolo || imagem_sorteada_id_4 == 0)
                                            if (imagem_sorteada_id_5 == s.id_simbolo || imagem_sorteada_id_5 == 0)
                                                    // pelo menos 1 tem que ser o simbolo para nao dar o premio de algo que nao tem
                                                    if (imagem_sorteada_id_3 == s.id_simbolo || imagem_sorteada_id_4 == s.id_simbolo || imagem_sorteada_id_5 == s.id_simbolo)
                                                    {
                                                        // Same reset-then-animate order as the other wins.
                                                        limpaselecaolinhasSalvandoValor();
                                                        // Direito, matching the window that ends at position
                                                        // 5.
                                                        anima_linha_selecionada(id_linha, s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);

                                                        #region habilita animacao simbolo caso acerto

                                                        // Rodilho_1 and Rodilho_2 are outside this window,
                                                        // so lighting starts at Rodilho_3.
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

                                                        // Rodilho_5 closes the window.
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

                                                        #endregion

                                                        // Called after the flags are set.
                                                        opacoOsQueNaoAcertaram();
                                                        textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                                                        // Same text rule: the formula only in free play, the
                                                        // plain product otherwise.
                                                        if (ManagerSlot.GanhouPremioJogadaGratis)
                                                            textoInformativo.valor = (s.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual + " = " + (s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual);
                                                        else
                                                            textoInformativo.valor = (s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();

                                                        // Display held for tempo_Execucao seconds.
                                                        yield return new WaitForSeconds(tempo_Execucao);

                                                        // Lowered before ending, as on every win path.
                                                        processandoCourotineLinha_2 = false;
                                                        // Ends the coroutine after a win.
                                                        yield break;
                                                    }
                                    // No three-position window matched this entry; continue with
                                    // the next one.
                                    break;
                            }
                        }
                        else
                        {
                            // quando um nao tem um wild
                            switch (s.total_simbolos)
                            {
                                // Without aceita_wild every position in the window must hold
                                // exactly s.id_simbolo, and an id of 0 is no longer accepted in
                                // its place. The windows and their order are the same as in the
                                // wild branch.
                                case 5:
                                    // Example with symbol 7: 7,7,7,7,7 pays, while 7,7,0,7,7 does
                                    // not, although the same ids would pay from a wild entry for
                                    // 7.
                                    if (imagem_sorteada_id_1 == s.id_simbolo && imagem_sorteada_id_2 == s.id_simbolo && imagem_sorteada_id_3 == s.id_simbolo && imagem_sorteada_id_4 == s.id_simbolo && imagem_sorteada_id_5 == s.id_simbolo)
                                    {
                                        // Same reset-then-animate order as the wild wins.
                                        limpaselecaolinhasSalvandoValor();
                                        // Centro for the full match, as in the wild branch.
                                        anima_linha_selecionada(id_linha, s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Centro);

                                        #region habilita animacao simbolo caso acerto

                                        // This exact five-position win sets both animarSimbolo and
                                        // opaco, like the wild branch.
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

                                        // Rodilho_5 is read because the match covers all five
                                        // positions.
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

                                        #endregion

                                        // Called after all fifteen flags have been processed.
                                        opacoOsQueNaoAcertaram();
                                        textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                                        // Example in free play: valor_premio 20, linha_aposta 1
                                        // and multiplier 2 give "20 x 2 = 40".
                                        if (ManagerSlot.GanhouPremioJogadaGratis)
                                            textoInformativo.valor = (s.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual + " = " + (s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual);
                                        else
                                            textoInformativo.valor = (s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();

                                        // Display held for tempo_Execucao seconds.
                                        yield return new WaitForSeconds(tempo_Execucao);

                                        // Lowered before ending, as on every win path.
                                        processandoCourotineLinha_2 = false;
                                        // Ends the coroutine; no other entries are checked.
                                        yield break;
                                    }
                                    // No exact five-position match; the loop goes on.
                                    break;
                                // Exact four-symbol entries: left window 1–4 first, then right
                                // window 2–5. Only the first of the two to match is shown.
                                case 4:
                                    // Positions 1–4 must all equal the symbol, and id 5 is not
                                    // looked at. Example with symbol 3: 3,3,3,3,1 pays here.
                                    if (imagem_sorteada_id_1 == s.id_simbolo && imagem_sorteada_id_2 == s.id_simbolo && imagem_sorteada_id_3 == s.id_simbolo && imagem_sorteada_id_4 == s.id_simbolo)
                                    {
                                        // Same reset-then-animate order as the other wins.
                                        limpaselecaolinhasSalvandoValor();
                                        // Esquerdo for the window that starts at position 1.
                                        anima_linha_selecionada(id_linha, s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);

                                        #region habilita animacao simbolo caso acerto

                                        // Flags for Rodilho_1 to Rodilho_4 only; this block sets
                                        // both animarSimbolo and opaco.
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

                                        // Rodilho_4 is the last Rodilho of this window.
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

                                        #endregion

                                        // Called after this window's flags are set.
                                        opacoOsQueNaoAcertaram();
                                        textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                                        // Same text rule as the other wins.
                                        if (ManagerSlot.GanhouPremioJogadaGratis)
                                            textoInformativo.valor = (s.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual + " = " + (s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual);
                                        else
                                            textoInformativo.valor = (s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();

                                        // Display held for tempo_Execucao seconds.
                                        yield return new WaitForSeconds(tempo_Execucao);

                                        // Lowered before ending, as on every win path.
                                        processandoCourotineLinha_2 = false;
                                        // Ends the coroutine, so the right window is skipped.
                                        yield break;
                                    }

                                    // Positions 2–5 must all equal the symbol; tried only after
                                    // the left window failed. Example with symbol 3: 1,3,3,3,3
                                    // pays here.
                                    if (imagem_sorteada_id_2 == s.id_simbolo && imagem_sorteada_id_3 == s.id_simbolo && imagem_sorteada_id_4 == s.id_simbolo && imagem_sorteada_id_5 == s.id_simbolo)
                                    {
                                        // Same reset-then-animate order as the other wins.
                                        limpaselecaolinhasSalvandoValor();
                                        // Direito for the window that ends at position 5.
                                        anima_linha_selecionada(id_linha, s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);

                                        #region habilita animacao simbolo caso acerto

                                        // In this window, and in both exact three-position windows
                                        // below, only animarSimbolo is set and opaco is not
                                        // changed, unlike the other win blocks. Rodilho_1 flags
                                        // are not read.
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

                                        // Rodilho_5 is included because the window ends at
                                        // position 5.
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

                                        #endregion

                                        // Called once the Rodilho_2 to Rodilho_5 flags are
                                        // handled.
                                        opacoOsQueNaoAcertaram();
                                        textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                                        // Same text rule as the other wins.
                                        if (ManagerSlot.GanhouPremioJogadaGratis)
                                            textoInformativo.valor = (s.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual + " = " + (s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual);
                                        else
                                            textoInformativo.valor = (s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();

                                        // Display held for tempo_Execucao seconds.
                                        yield return new WaitForSeconds(tempo_Execucao);

                                        // Lowered before ending, as on every win path.
                                        processandoCourotineLinha_2 = false;
                                        // Ends the coroutine after a right-window win.
                                        yield break;
                                    }
                                    // Neither exact four-position window matched this entry.
                                    break;

                                // Exact three-symbol entries: positions 1–3 first, then 3–5. A run
                                // on positions 2–4 alone is not matched.
                                case 3:

                                    // Example with symbol 5: 5,5,5,1,2 pays, and ids 4 and 5 are
                                    // ignored.
                                    if (imagem_sorteada_id_1 == s.id_simbolo && imagem_sorteada_id_2 == s.id_simbolo && imagem_sorteada_id_3 == s.id_simbolo)
                                    {
                                        // Same reset-then-animate order as the other wins.
                                        limpaselecaolinhasSalvandoValor();
                                        // Esquerdo for the window that starts at position 1.
                                        anima_linha_selecionada(id_linha, s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);

                                        #region habilita animacao simbolo caso acerto

                                        // Only animarSimbolo is set for Rodilho_1 to Rodilho_3;
                                        // opaco is left unchanged here.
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

                                        // Rodilho_3 is shared with the 3–5 window.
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

                                        #endregion

                                        // Called after this window's flags are set.
                                        opacoOsQueNaoAcertaram();
                                        textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                                        // Same text rule as the other wins.
                                        if (ManagerSlot.GanhouPremioJogadaGratis)
                                            textoInformativo.valor = (s.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual + " = " + (s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual);
                                        else
                                            textoInformativo.valor = (s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();

                                        // Display held for tempo_Execucao seconds.
                                        yield return new WaitForSeconds(tempo_Execucao);

                                        // Lowered before ending, as on every win path.
                                        processandoCourotineLinha_2 = false;
                                        // Ends the coroutine, so the 3–5 window is not tested.
                                        yield break;
                                    }

                                    // Positions 3–5 must all equal the symbol; tried only after
                                    // 1–3 failed. Example with symbol 5: 1,2,5,5,5 pays here.
                                    if (imagem_sorteada_id_3 == s.id_simbolo && imagem_sorteada_id_4 == s.id_simbolo && imagem_sorteada_id_5 == s.id_simbolo)
                                    {
                                        // Same reset-then-animate order as the other wins.
                                        limpaselecaolinhasSalvandoValor();
                                        // Direito for the window that ends at position 5.
                                        anima_linha_selecionada(id_linha, s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);

                                        #region habilita animacao simbolo caso acerto

                                        // Lighting starts at Rodilho_3, so the Rodilho_1 and
                                        // Rodilho_2 flags are not read.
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

                                        // Rodilho_5 closes the window; only animarSimbolo is set.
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

                                        #endregion

                                        // Called after this window's flags are set.
                                        opacoOsQueNaoAcertaram();
                                        textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                                        // Same text rule as the other wins.
                                        if (ManagerSlot.GanhouPremioJogadaGratis)
                                            textoInformativo.valor = (s.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual + " = " + (s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual);
                                        else
                                            textoInformativo.valor = (s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();

                                        // Display held for tempo_Execucao seconds.
                                        yield return new WaitForSeconds(tempo_Execucao);

                                        // Lowered before ending, as on every win path.
                                        processandoCourotineLinha_2 = false;
                                        // Ends the coroutine after a win.
                                        yield break;
                                    }
                                    // No exact three-position match; the loop tries the next
                                    // entry.
                                    break;
                            }
                        }
            }

            // Reached when no entry matched or the list was empty; lowers the flag without
            // changing any display state.
            processandoCourotineLinha_2 = false;
    }
}
