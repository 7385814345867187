using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public partial class Principal : MonoBehaviour  
{



    /// <summary>
    /// imagem_sorteada_id_1 to _5 are the symbol ids on this line, from reel 1 to reel 5. Each
    /// roda_r_p flag selects row p of reel r for the win animation, but only reels inside the
    /// matched run are ever read. For example, a left three-symbol run reads roda_1_* to roda_3_*
    /// and ignores the flags of reels 4 and 5. tempo_Execucao is how long the win stays on screen
    /// before the flag is released. At most one prize is shown per call, because every match path
    /// ends with yield break.
    /// </summary>
    IEnumerator verificaAcertoPremio_linha_17(int id_linha, int imagem_sorteada_id_1, int imagem_sorteada_id_2, int imagem_sorteada_id_3, int imagem_sorteada_id_4, int imagem_sorteada_id_5, bool roda_1_1, bool roda_1_2, bool roda_1_3, bool roda_2_1, bool roda_2_2, bool roda_2_3, bool roda_3_1, bool roda_3_2, bool roda_3_3, bool roda_4_1, bool roda_4_2, bool roda_4_3, bool roda_5_1, bool roda_5_2, bool roda_5_3, float tempo_Execucao)
{
    // The flag is set before waiting. Any coroutine that polls this flag the same way, such as the
    // one for a later line, therefore holds off from the moment this routine starts until one of
    // its exits clears it.
    processandoCourotineLinha_17 = true;
    while (processandoCourotineLinha_1 || processandoCourotineLinha_2 || processandoCourotineLinha_3 || processandoCourotineLinha_4 || processandoCourotineLinha_5 || processandoCourotineLinha_6 || processandoCourotineLinha_7 || processandoCourotineLinha_8 || processandoCourotineLinha_9 || processandoCourotineLinha_10 || processandoCourotineLinha_11 || processandoCourotineLinha_12 || processandoCourotineLinha_13 || processandoCourotineLinha_14 || processandoCourotineLinha_15 || processandoCourotineLinha_16)


        {

            // The 0.001 second wait is shorter than any frame, so in practice the condition is
            // checked again about once per frame. If any of the sixteen flags stays true, this
            // coroutine waits forever and its own flag is never cleared.
            yield return new WaitForSeconds(0.001f);
        }

        // List order decides which prize wins when several would fit. Within one prize, the order
        // is five symbols, then four, then three, so a longer run of the same prize is found
        // first. For example, if a five-symbol prize of symbol 5 comes first in the list, ids
        // 5,5,5,5,5 pay that prize even when later entries define three- and four-symbol prizes of
        // symbol 5. With an empty list the loop body never runs and the coroutine only clears its
        // flag.
        foreach (Premio dados_premio in ManagerSlot.lista_Premio_Normal)
        {



            // A prize that accepts wilds treats id 0 in any position of the run as that prize's
            // symbol. A prize that does not accept wilds, in the else branch, needs an exact id in
            // every position.
            if (dados_premio.aceita_wild)
            {

                // The counts 5, 4 and 3 are tested by separate if statements, not else if. A prize
                // with any other total_simbolos value never matches and is skipped.
                if (dados_premio.total_simbolos == 5)
                {

                    // Every position must hold the prize symbol or a 0. For example, with
                    // id_simbolo 5, the ids 0,5,5,0,5 pass this test, and the ids 0,5,7,0,5 fail
                    // at position 3.
                    if ((imagem_sorteada_id_1 == dados_premio.id_simbolo || imagem_sorteada_id_1 == 0) && (imagem_sorteada_id_2 == dados_premio.id_simbolo || imagem_sorteada_id_2 == 0) && (imagem_sorteada_id_3 == dados_premio.id_simbolo || imagem_sorteada_id_3 == 0) && (imagem_sorteada_id_4 == dados_premio.id_simbolo || imagem_sorteada_id_4 == 0) && (imagem_sorteada_id_5 == dados_premio.id_simbolo || imagem_sorteada_id_5 == 0))
                    {
                        // This second test needs at least one real prize symbol, so a run made
                        // only of wilds does not pay a prize whose id_simbolo is not 0. For
                        // example, 0,0,0,0,0 passes the first test for symbol 5 but fails here,
                        // and the loop goes on to the next prize.
                        if (imagem_sorteada_id_1 == dados_premio.id_simbolo || imagem_sorteada_id_2 == dados_premio.id_simbolo || imagem_sorteada_id_3 == dados_premio.id_simbolo || imagem_sorteada_id_4 == dados_premio.id_simbolo || imagem_sorteada_id_5 == dados_premio.id_simbolo)
                        {
                            // This call comes first, before the new line is drawn. Every match
                            // path keeps the same order: this call, then anima_linha_selecionada,
                            // then the animarSimbolo flags, then opacoOsQueNaoAcertaram, then the
                            // text.
                            limpaselecaolinhasSalvandoValor();
                            // The amount is valor_premio × ManagerSlot.linha_aposta ×
                            // jogada_gratis_multiplicador_atual, always including the multiplier.
                            // For example, 10 × 2 × 3 gives 60. A five-symbol run passes
                            // seta.Centro, a run anchored at reel 1 passes Esquerdo, and a run
                            // ending at reel 5 passes Direito.
                            anima_linha_selecionada(id_linha, dados_premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Centro);
                            // A five-symbol run spans all reels, so the flags of all fifteen cells
                            // are honoured. A cell is only switched on here and never off, so any
                            // cell already animating stays on.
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
                            // This runs after the matched cells have their animarSimbolo flags
                            // set, so whatever the call reads from those flags already reflects
                            // this win.
                            opacoOsQueNaoAcertaram();

                            // The message type is set before valor. Both are written in one frame
                            // with no yield between them, so nothing else runs in between.
                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                            // During a free-spin prize the text shows the sum worked out step by
                            // step. For example, valor_premio 10, linha_aposta 2 and multiplier 3
                            // give "20 x 3 = 60". Otherwise only the product is shown. It still
                            // includes the multiplier, so it equals valor_premio × linha_aposta
                            // only while the multiplier is 1.
                            if (ManagerSlot.GanhouPremioJogadaGratis)
                            { textoInformativo.valor = (dados_premio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (dados_premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString(); }
                            else { textoInformativo.valor = (dados_premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString(); }

                            yield return new WaitForSeconds(tempo_Execucao);
                            // The flag has to be cleared before yield break. The statement at the
                            // end of the method is never reached on this path.
                            processandoCourotineLinha_17 = false;
                            // Ending here stops the foreach, so later prizes in the list are not
                            // checked even if they would also match.
                            yield break;
                        }
                    }

                }



                // A four-symbol run is first tried on reels 1 to 4, then on reels 2 to 5. With
                // wilds, ids 5,5,5,5,0 for symbol 5 fit both runs, and the left one pays. The
                // non-wild branch tries the two runs in the opposite order.
                if (dados_premio.total_simbolos == 4)
                {


                    // The same two-step rule as the five-symbol case, limited to positions 1 to 4.
                    // Position 5 is not read, so any id there is allowed.
                    if ((imagem_sorteada_id_1 == dados_premio.id_simbolo || imagem_sorteada_id_1 == 0) && (imagem_sorteada_id_2 == dados_premio.id_simbolo || imagem_sorteada_id_2 == 0) && (imagem_sorteada_id_3 == dados_premio.id_simbolo || imagem_sorteada_id_3 == 0) && (imagem_sorteada_id_4 == dados_premio.id_simbolo || imagem_sorteada_id_4 == 0))
                    {

                        // At least one of the four positions must hold the real symbol, so
                        // 0,0,0,0,7 does not pay a four-symbol prize for symbol 5.
                        if (imagem_sorteada_id_1 == dados_premio.id_simbolo || imagem_sorteada_id_2 == dados_premio.id_simbolo || imagem_sorteada_id_3 == dados_premio.id_simbolo || imagem_sorteada_id_4 == dados_premio.id_simbolo)
                        {
                            limpaselecaolinhasSalvandoValor();
                            // Esquerdo marks a run anchored at reel 1. The amount follows the same
                            // formula as every other path, so a prize pays the same from either
                            // side.
                            anima_linha_selecionada(id_linha, dados_premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);

                            // Only reels 1 to 4 are switched on. A roda_5_* flag that is true is
                            // ignored, so the fifth cell does not animate for a left run.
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
                            // The message text below repeats the same formula as the five-symbol
                            // case, so the shown amount always matches the amount passed to
                            // anima_linha_selecionada.
                            opacoOsQueNaoAcertaram();

                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                            if (ManagerSlot.GanhouPremioJogadaGratis)
                            { textoInformativo.valor = (dados_premio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (dados_premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString(); }
                            else { textoInformativo.valor = (dados_premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString(); }

                            yield return new WaitForSeconds(tempo_Execucao);
                            processandoCourotineLinha_17 = false;
                            yield break;
                        }

                    }
                    // This test is reached when the left run fails either of its checks. It covers
                    // positions 2 to 5 with the same rule, so position 1 may hold any id. For
                    // example, 7,0,5,5,5 fits for symbol 5.
                    if ((imagem_sorteada_id_2 == dados_premio.id_simbolo || imagem_sorteada_id_2 == 0) && (imagem_sorteada_id_3 == dados_premio.id_simbolo || imagem_sorteada_id_3 == 0) && (imagem_sorteada_id_4 == dados_premio.id_simbolo || imagem_sorteada_id_4 == 0) && (imagem_sorteada_id_5 == dados_premio.id_simbolo || imagem_sorteada_id_5 == 0))
                    {
                        // At least one of positions 2 to 5 must hold the real symbol. A run like
                        // 7,0,0,0,0 therefore does not pay for symbol 5.
                        if (imagem_sorteada_id_2 == dados_premio.id_simbolo || imagem_sorteada_id_3 == dados_premio.id_simbolo || imagem_sorteada_id_4 == dados_premio.id_simbolo || imagem_sorteada_id_5 == dados_premio.id_simbolo)
                        {
                            limpaselecaolinhasSalvandoValor();
                            // Direito marks a run that ends at reel 5. Only the arrow and the set
                            // of highlighted reels differ from the left run.
                            anima_linha_selecionada(id_linha, dados_premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);

                            // Reel 1 is left out of the highlight, so a roda_1_* flag that is true
                            // has no effect on this path.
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
                            opacoOsQueNaoAcertaram();

                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                            if (ManagerSlot.GanhouPremioJogadaGratis)
                            { textoInformativo.valor = (dados_premio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (dados_premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString(); }
                            else { textoInformativo.valor = (dados_premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString(); }

                            yield return new WaitForSeconds(tempo_Execucao);
                            processandoCourotineLinha_17 = false;
                            yield break;
                        }
                    }
                }


                // The three-symbol runs are reels 1 to 3 and reels 3 to 5. Three matching symbols
                // on reels 2 to 4 alone fit neither run and do not pay here.
                if (dados_premio.total_simbolos == 3)
                {

                    // Only positions 1 to 3 are read. For example, 0,5,0,9,9 fits a wild-accepting
                    // three-symbol prize for symbol 5.
                    if ((imagem_sorteada_id_1 == dados_premio.id_simbolo || imagem_sorteada_id_1 == 0) && (imagem_sorteada_id_2 == dados_premio.id_simbolo || imagem_sorteada_id_2 == 0) && (imagem_sorteada_id_3 == dados_premio.id_simbolo || imagem_sorteada_id_3 == 0))
                    {
                        if (imagem_sorteada_id_1 == dados_premio.id_simbolo || imagem_sorteada_id_2 == dados_premio.id_simbolo || imagem_sorteada_id_3 == dados_premio.id_simbolo)
                        {
                            limpaselecaolinhasSalvandoValor();
                            // This is the left three-symbol run, so Esquerdo is passed, as in the
                            // left four-symbol case.
                            anima_linha_selecionada(id_linha, dados_premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);

                            // Reels 1 to 3 are the span of this run, so only their nine cell flags
                            // are read.
                            if (roda_1_1) { Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                            if (roda_1_2) { Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                            if (roda_1_3) { Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }
                            if (roda_2_1) { Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                            if (roda_2_2) { Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                            if (roda_2_3) { Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }
                            if (roda_3_1) { Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                            if (roda_3_2) { Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                            if (roda_3_3) { Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }

                            opacoOsQueNaoAcertaram();

                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                            if (ManagerSlot.GanhouPremioJogadaGratis)
                            { textoInformativo.valor = (dados_premio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (dados_premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString(); }
                            else { textoInformativo.valor = (dados_premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString(); }

                            yield return new WaitForSeconds(tempo_Execucao);
                            processandoCourotineLinha_17 = false;
                            yield break;
                        }


                    }
                    // This test runs when the left three-symbol run fails. Positions 3 to 5
                    // overlap the left run at reel 3, so a wild there can count toward either
                    // side.
                    if ((imagem_sorteada_id_3 == dados_premio.id_simbolo || imagem_sorteada_id_3 == 0) && (imagem_sorteada_id_4 == dados_premio.id_simbolo || imagem_sorteada_id_4 == 0) && (imagem_sorteada_id_5 == dados_premio.id_simbolo || imagem_sorteada_id_5 == 0))
                    {
                        // At least one of reels 3 to 5 must hold the real symbol. A run like
                        // 5,5,0,0,0 already paid on the left, and 9,9,0,0,0 pays nothing for
                        // symbol 5.
                        if (imagem_sorteada_id_3 == dados_premio.id_simbolo || imagem_sorteada_id_4 == dados_premio.id_simbolo || imagem_sorteada_id_5 == dados_premio.id_simbolo)
                        {
                            limpaselecaolinhasSalvandoValor();
                            // Direito together with reels 3 to 5 marks a right-anchored
                            // three-symbol run.
                            anima_linha_selecionada(id_linha, dados_premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);
                            // Reels 1 and 2 are not highlighted on this path, whatever their
                            // roda_* flags say.
                            if (roda_3_1) { Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                            if (roda_3_2) { Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                            if (roda_3_3) { Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }
                            if (roda_4_1) { Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                            if (roda_4_2) { Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                            if (roda_4_3) { Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }
                            if (roda_5_1) { Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                            if (roda_5_2) { Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                            if (roda_5_3) { Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }
                            opacoOsQueNaoAcertaram();

                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                            if (ManagerSlot.GanhouPremioJogadaGratis)
                            { textoInformativo.valor = (dados_premio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (dados_premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString(); }
                            else { textoInformativo.valor = (dados_premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString(); }

                            yield return new WaitForSeconds(tempo_Execucao);
                            processandoCourotineLinha_17 = false;
                            yield break;
                        }
                    }



                }

            }
            else
            {

                // Without wilds a 0 counts as itself, so it only fits a prize whose id_simbolo is
                // 0.
                if (dados_premio.total_simbolos == 5)
                {

                    // All five ids must equal the prize symbol exactly. For example, 5,5,5,5,5
                    // pays a non-wild five-symbol prize of symbol 5, but 5,5,0,5,5 does not.
                    if (imagem_sorteada_id_1 == dados_premio.id_simbolo && imagem_sorteada_id_2 == dados_premio.id_simbolo && imagem_sorteada_id_3 == dados_premio.id_simbolo && imagem_sorteada_id_4 == dados_premio.id_simbolo && imagem_sorteada_id_5 == dados_premio.id_simbolo)
                    {
                        limpaselecaolinhasSalvandoValor();
                        // This path highlights the whole line with seta.Centro and animates all
                        // fifteen cell flags, the same as the wild five-symbol case.
                        anima_linha_selecionada(id_linha, dados_premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Centro);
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
                        opacoOsQueNaoAcertaram();

                        textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;

                        if (ManagerSlot.GanhouPremioJogadaGratis)
                        { textoInformativo.valor = (dados_premio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (dados_premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString(); }
                        else { textoInformativo.valor = (dados_premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString(); }

                        yield return new WaitForSeconds(tempo_Execucao);
                        processandoCourotineLinha_17 = false;
                        yield break;
                    }

                }



                // Unlike the wild branch, the exact four-symbol check tries reels 2 to 5 before
                // reels 1 to 4. With ids 5,5,5,5,5 and no five-symbol prize found earlier in the
                // list, this branch pays the right-hand run and shows Direito.
                if (dados_premio.total_simbolos == 4)
                {


                    // Position 1 is not read here. For example, 7,5,5,5,5 fits for symbol 5.
                    if (imagem_sorteada_id_2 == dados_premio.id_simbolo && imagem_sorteada_id_3 == dados_premio.id_simbolo && imagem_sorteada_id_4 == dados_premio.id_simbolo && imagem_sorteada_id_5 == dados_premio.id_simbolo)
                    {
                        limpaselecaolinhasSalvandoValor();
                        // The right-hand run gets Direito and, below, reels 2 to 5 only.
                        anima_linha_selecionada(id_linha, dados_premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);

                        // The twelve flags of reels 2 to 5 are honoured, and reel 1 stays out of
                        // the highlight.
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
                        opacoOsQueNaoAcertaram();

                        textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
                        // The two display strings are built the same way as in every other branch.
                        // The spacing written around the multiplication sign in the else
                        // expression does not change the result.
                        if (ManagerSlot.GanhouPremioJogadaGratis)
                        { textoInformativo.valor = (dados_premio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (dados_premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString(); }
                        else { textoInformativo.valor = (dados_premio.valor_premio * ManagerSlot.linha_aposta*jogada_gratis_multiplicador_atual).ToString(); }


                        // The same hold-then-release order as the other paths: the flag is cleared
                        // only after tempo_Execucao has passed.
                        yield return new WaitForSeconds(tempo_Execucao);
                        processandoCourotineLinha_17 = false;
                        yield break;

                    }
                    else if (imagem_sorteada_id_1 == dados_premio.id_simbolo && imagem_sorteada_id_2 == dados_premio.id_simbolo && imagem_sorteada_id_3 == dados_premio.id_simbolo && imagem_sorteada_id_4 == dados_premio.id_simbolo)
                    {
                        // This path is reached only when the right-hand exact run failed, so at
                        // least one of positions 2 to 5 differs from the symbol, while positions 1
                        // to 4 all equal it. That means position 5 differs here. For example,
                        // 5,5,5,5,7 pays on this path.
                        limpaselecaolinhasSalvandoValor();
                        // This left run passes Esquerdo.
                        anima_linha_selecionada(id_linha, dados_premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);

                        // Reels 1 to 4 are highlighted, so a roda_5_* flag that is true is
                        // ignored.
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
                        opacoOsQueNaoAcertaram();

                        textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
                        if (ManagerSlot.GanhouPremioJogadaGratis)
                        { textoInformativo.valor = (dados_premio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (dados_premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString(); }
                        else { textoInformativo.valor = (dados_premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString(); }

                        yield return new WaitForSeconds(tempo_Execucao);
                        processandoCourotineLinha_17 = false;
                        yield break;

                    }
                }


                // The exact three-symbol checks go left first, then right, the same order as the
                // wild branch.
                if (dados_premio.total_simbolos == 3)
                {
                    // Positions 4 and 5 are not read. For example, 5,5,5,5,7 would pay here only
                    // if no four-symbol prize for symbol 5 came earlier in the list or in this
                    // same entry's earlier checks.
                    if (imagem_sorteada_id_1 == dados_premio.id_simbolo && imagem_sorteada_id_2 == dados_premio.id_simbolo && imagem_sorteada_id_3 == dados_premio.id_simbolo)
                    {
                        limpaselecaolinhasSalvandoValor();
                        // The left three-symbol run passes Esquerdo, the same as the wild
                        // three-symbol left case.
                        anima_linha_selecionada(id_linha, dados_premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);
                        // Reels 1 to 3 cover this run, so nine cell flags are read.
                        if (roda_1_1) { Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                        if (roda_1_2) { Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                        if (roda_1_3) { Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }
                        if (roda_2_1) { Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                        if (roda_2_2) { Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                        if (roda_2_3) { Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }
                        if (roda_3_1) { Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                        if (roda_3_2) { Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                        if (roda_3_3) { Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }
                        opacoOsQueNaoAcertaram();

                        textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
                        if (ManagerSlot.GanhouPremioJogadaGratis)
                        { textoInformativo.valor = (dados_premio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (dados_premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString(); }
                        else { textoInformativo.valor = (dados_premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString(); }


                        yield return new WaitForSeconds(tempo_Execucao);
                        processandoCourotineLinha_17 = false;
                        yield break;

                    }
                    else if (imagem_sorteada_id_3 == dados_premio.id_simbolo && imagem_sorteada_id_4 == dados_premio.id_simbolo && imagem_sorteada_id_5 == dados_premio.id_simbolo)
                    {
                        // Reached only when positions 1 to 3 are not all the symbol, while
                        // positions 3 to 5 are. For example, 7,5,5,5,5 with no four-symbol prize
                        // for 5 ends here.
                        limpaselecaolinhasSalvandoValor();
                        // The right-hand three-symbol run gets Direito.
                        anima_linha_selecionada(id_linha, dados_premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);
                        // Only reels 3 to 5 are highlighted. Flags for reels 1 and 2 are ignored
                        // even when they are true.
                        if (roda_3_1) { Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                        if (roda_3_2) { Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                        if (roda_3_3) { Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }
                        if (roda_4_1) { Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                        if (roda_4_2) { Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                        if (roda_4_3) { Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }
                        if (roda_5_1) { Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true; }
                        if (roda_5_2) { Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true; }
                        if (roda_5_3) { Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true; }
                        opacoOsQueNaoAcertaram();

                        textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
                        if (ManagerSlot.GanhouPremioJogadaGratis)
                        { textoInformativo.valor = (dados_premio.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (dados_premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString(); }
                        else { textoInformativo.valor = (dados_premio.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString(); }


                        // The hold time comes from the caller, so every win on this line is shown
                        // for the same time, whatever the size of the prize.
                        yield return new WaitForSeconds(tempo_Execucao);
                        processandoCourotineLinha_17 = false;
                        yield break;

                    }

                }
            }



        }

        // Reached only when no prize in the list matched. The flag is released straight away with
        // no hold, so a line with no win does not delay the lines that wait on it.
        processandoCourotineLinha_17 = false;
    }

}
