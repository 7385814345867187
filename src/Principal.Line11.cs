using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Serialization;
using UnityEngine.UI;
using Button = UnityEngine.UI.Button;
using Text = UnityEngine.UI.Text;

public partial class Principal : MonoBehaviour
{
    /// <summary>
    /// Runs as a coroutine, so it does nothing unless started through StartCoroutine. The five ids
    /// are the symbols on the line's cells, reel 1 to reel 5 in order. roda_r_p chooses whether
    /// posicao_p_script of Rodilho_r gets animarSimbolo set when a run covering reel r wins.
    /// tempo_Execucao is how long a win stays up before the flag drops. Nothing is returned: the
    /// result is the display side effects and the flag.
    /// </summary>
    IEnumerator verificaAcertoPremio_linha_11(int id_linha, int imagem_sorteada_id_1, int imagem_sorteada_id_2, int imagem_sorteada_id_3, int imagem_sorteada_id_4, int imagem_sorteada_id_5,
        bool roda_1_1, bool roda_1_2, bool roda_1_3, bool roda_2_1, bool roda_2_2, bool roda_2_3, bool roda_3_1, bool roda_3_2, bool roda_3_3, bool roda_4_1, bool roda_4_2, bool roda_4_3, bool roda_5_1, bool roda_5_2, bool roda_5_3, float tempo_Execucao)
    {
        // Raised before the wait below, so the flag reads true for the whole time this line is
        // queued or showing a win, not only while its own result is on screen.
        processandoCourotineLinha_11 = true;
        while (processandoCourotineLinha_1 || processandoCourotineLinha_2 || processandoCourotineLinha_3 || processandoCourotineLinha_4 || processandoCourotineLinha_5 || processandoCourotineLinha_6 || processandoCourotineLinha_7 || processandoCourotineLinha_8 || processandoCourotineLinha_9 || processandoCourotineLinha_10)
        {
            // WaitForSeconds with 0.001 resumes no sooner than the next frame, so in practice the
            // flags are polled about once per frame.
            yield return new WaitForSeconds(0.001f);
        }
        // Prizes are tried in list order and the first hit ends the coroutine, so the order of
        // lista_Premio_Normal decides which prize pays when several could. For example, with ids
        // 7,7,7,7,2 and both a 3-symbol and a 4-symbol prize for symbol 7, only the one listed
        // first is shown. An empty list goes straight to the final flag reset.
        foreach (var item in ManagerSlot.lista_Premio_Normal)
        {
            #region PREMIO OLHO

            // Wild prizes are handled entirely inside this block. The continue at its end makes
            // sure such an item is never tested again by the exact-match rules further down.
            if (item.aceita_wild)
            {
                // Only counts of 5, 4 and 3 are checked. An item with any other total_simbolos
                // matches nothing here and the loop moves on to the next prize.
                switch (item.total_simbolos)
                {
                    case 5:
                        // Every reel must show the prize symbol or 0, and the last clause demands
                        // at least one real prize symbol, so a line of all zeros does not pay this
                        // item. Example with id_simbolo 5: ids 0,5,5,0,5 pass, ids 0,0,0,0,0 fail
                        // the last clause, and ids 5,5,5,5,4 fail on reel 5.
                        if ((imagem_sorteada_id_1 == item.id_simbolo || imagem_sorteada_id_1 == 0) && (imagem_sorteada_id_2 == item.id_simbolo || imagem_sorteada_id_2 == 0) &&
                            (imagem_sorteada_id_3 == item.id_simbolo || imagem_sorteada_id_3 == 0) && (imagem_sorteada_id_4 == item.id_simbolo || imagem_sorteada_id_4 == 0) &&
                            (imagem_sorteada_id_5 == item.id_simbolo || imagem_sorteada_id_5 == 0) && (imagem_sorteada_id_1 == item.id_simbolo || imagem_sorteada_id_2 == item.id_simbolo ||
                                                                                                       imagem_sorteada_id_3 == item.id_simbolo || imagem_sorteada_id_4 == item.id_simbolo || imagem_sorteada_id_5 == item.id_simbolo))
                        {
                            // Every win branch calls this first, before the line is animated and
                            // the cells are flagged. New branches should keep the same order.
                            limpaselecaolinhasSalvandoValor();
                            // The amount passed here is valor_premio times the line bet times the
                            // current free-spin multiplier. With 10, 2 and 1 that is 20. Centro is
                            // the arrow used only when all five reels count.
                            anima_linha_selecionada(id_linha, item.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Centro);
                            // These fifteen checks map roda_r_p to posicao_p_script of Rodilho_r.
                            // All five reels are eligible here because the whole line won.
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
                            // Called only after every winning cell has had animarSimbolo set for
                            // this prize.
                            opacoOsQueNaoAcertaram();
                            // The message kind is set before its value, and both are written on
                            // every win path.
                            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
                            // During free spins the text spells out the product. For example, with
                            // valor_premio 10, linha_aposta 2 and multiplier 3 it reads "20 x 3 =
                            // 60". Multiplication binds tighter than +, so each product is
                            // computed before it is appended. Otherwise only "60" is shown, and
                            // the multiplier is still applied.
                            if (ManagerSlot.GanhouPremioJogadaGratis)
                                textoInformativo.valor = (item.valor_premio * ManagerSlot.linha_aposta + " x " +
                                              jogada_gratis_multiplicador_atual + " = " + (item.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual));
                            else
                                textoInformativo.valor = (item.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                            // The flag stays raised during this pause, so anything that waits on
                            // it keeps waiting until the win has been on screen for tempo_Execucao
                            // seconds.
                            yield return new WaitForSeconds(tempo_Execucao);
                            // The flag is lowered on every exit path. A branch that ended without
                            // this line would leave the flag up for good.
                            processandoCourotineLinha_11 = false;
                            // Ends the whole coroutine, so no later prize in the list is checked
                            // for this line.
                            yield break;
                        }

                        // There was no hit for this item, so control leaves the switch and the
                        // continue below moves to the next prize.
                        break;
                    case 4:
                        // A four-symbol wild prize is first tried on the left run, reels 1 to 4,
                        // with the same rule as the five-reel case: each cell is the symbol or 0,
                        // and at least one is the real symbol. A line that satisfies both runs,
                        // such as 5,5,5,5,5 for symbol 5, is therefore paid with the left arrow.
                        if ((imagem_sorteada_id_1 == item.id_simbolo || imagem_sorteada_id_1 == 0) && (imagem_sorteada_id_2 == item.id_simbolo || imagem_sorteada_id_2 == 0) &&
                            (imagem_sorteada_id_3 == item.id_simbolo || imagem_sorteada_id_3 == 0) && (imagem_sorteada_id_4 == item.id_simbolo || imagem_sorteada_id_4 == 0) &&
                            (imagem_sorteada_id_1 == item.id_simbolo || imagem_sorteada_id_2 == item.id_simbolo || imagem_sorteada_id_3 == item.id_simbolo || imagem_sorteada_id_4 == item.id_simbolo))
                        {
                            //Esquerdo
                            limpaselecaolinhasSalvandoValor();
                            // Esquerdo marks a run counted from reel 1.
                            anima_linha_selecionada(id_linha, item.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);
                            // Only reels 1 to 4 are flagged here. Any roda_5_* value is ignored
                            // because reel 5 lies outside the winning run, even if the caller set
                            // it.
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
                            // The same text rule as in the five-reel branch applies. The figure
                            // shown always equals the amount just passed to
                            // anima_linha_selecionada.
                            if (ManagerSlot.GanhouPremioJogadaGratis)
                                textoInformativo.valor = (item.valor_premio * ManagerSlot.linha_aposta + " x " +
                                              jogada_gratis_multiplicador_atual + " = " + (item.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual));
                            else
                                textoInformativo.valor = (item.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                            // The pause, the flag reset and the exit are the same in every win
                            // branch and must stay in that order.
                            yield return new WaitForSeconds(tempo_Execucao);
                            processandoCourotineLinha_11 = false;
                            yield break;
                        }
                        else if ((imagem_sorteada_id_2 == item.id_simbolo || imagem_sorteada_id_2 == 0) && (imagem_sorteada_id_3 == item.id_simbolo || imagem_sorteada_id_3 == 0) &&
                                 (imagem_sorteada_id_4 == item.id_simbolo || imagem_sorteada_id_4 == 0) && (imagem_sorteada_id_5 == item.id_simbolo || imagem_sorteada_id_5 == 0) &&
                                 (imagem_sorteada_id_2 == item.id_simbolo || imagem_sorteada_id_3 == item.id_simbolo || imagem_sorteada_id_4 == item.id_simbolo || imagem_sorteada_id_5 == item.id_simbolo))
                        {
                            //Direito
                            limpaselecaolinhasSalvandoValor();
                            // Reached only when the left run fails, this branch pays reels 2 to 5.
                            // Example with symbol 5: ids 3,5,0,5,5 fail the left run on reel 1 and
                            // pass here, with the 0 on reel 3 standing in for the symbol.
                            anima_linha_selecionada(id_linha, item.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);
                            // Reel 1 is left out of the flagging, mirroring the way the left run
                            // skips reel 5.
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
                            
                            // The win text is built from the same three factors as the animated
                            // amount, so the two cannot disagree.
                            if (ManagerSlot.GanhouPremioJogadaGratis)
                                textoInformativo.valor = (item.valor_premio * ManagerSlot.linha_aposta + " x " +
                                              jogada_gratis_multiplicador_atual + " = " + (item.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual));
                            else
                                textoInformativo.valor = (item.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                            // The coroutine pauses for the display, then the flag drops and the
                            // coroutine ends.
                            yield return new WaitForSeconds(tempo_Execucao);
                            processandoCourotineLinha_11 = false;
                            yield break;
                        }

                        // Neither four-reel run matched, so control falls out to try the next
                        // prize.
                        break;
                    case 3:
                        // A three-symbol wild prize is tried on reels 1 to 3 first. Example with
                        // symbol 5: ids 0,0,5,8,8 pass, since the zeros fill in and reel 3
                        // supplies the real symbol. Ids 0,0,0,5,5 fail the at-least-one clause
                        // here, then pass on the right run.
                        if ((imagem_sorteada_id_1 == item.id_simbolo || imagem_sorteada_id_1 == 0) && (imagem_sorteada_id_2 == item.id_simbolo || imagem_sorteada_id_2 == 0) &&
                            (imagem_sorteada_id_3 == item.id_simbolo || imagem_sorteada_id_3 == 0) && (imagem_sorteada_id_1 == item.id_simbolo || imagem_sorteada_id_2 == item.id_simbolo || imagem_sorteada_id_3 == item.id_simbolo))
                        {
                            //Esquerdo
                            limpaselecaolinhasSalvandoValor();
                            // The left-run arrow is used for the three-reel win as well as the
                            // four-reel one.
                            anima_linha_selecionada(id_linha, item.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);
                            // Only reels 1 to 3 are flagged. Any roda_4_* or roda_5_* that is true
                            // stays unanimated.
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
                            if (ManagerSlot.GanhouPremioJogadaGratis)
                                textoInformativo.valor = (item.valor_premio * ManagerSlot.linha_aposta + " x " +
                                              jogada_gratis_multiplicador_atual + " = " + (item.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual));
                            else
                                textoInformativo.valor = (item.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                            yield return new WaitForSeconds(tempo_Execucao);
                            processandoCourotineLinha_11 = false;
                            yield break;
                        }
                        else if ((imagem_sorteada_id_3 == item.id_simbolo || imagem_sorteada_id_3 == 0) && (imagem_sorteada_id_4 == item.id_simbolo || imagem_sorteada_id_4 == 0) &&
                                 (imagem_sorteada_id_5 == item.id_simbolo || imagem_sorteada_id_5 == 0) && (imagem_sorteada_id_3 == item.id_simbolo || imagem_sorteada_id_4 == item.id_simbolo || imagem_sorteada_id_5 == item.id_simbolo))
                        {
                            //Direito
                            limpaselecaolinhasSalvandoValor();
                            // The right run is reels 3 to 5, so reel 3 belongs to both three-reel
                            // runs. This run is tested only when the left run fails, so a line
                            // matching both is shown as a left win.
                            anima_linha_selecionada(id_linha, item.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);
                            // Only reels 3 to 5 are flagged, because reels 1 and 2 lie outside
                            // this run.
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
                            // In free spins the text shows base amount, multiplier and product.
                            // Outside them it shows only the product.
                            if (ManagerSlot.GanhouPremioJogadaGratis)
                                textoInformativo.valor = (item.valor_premio * ManagerSlot.linha_aposta + " x " +
                                              jogada_gratis_multiplicador_atual + " = " + (item.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual));
                            else
                                textoInformativo.valor = (item.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                            yield return new WaitForSeconds(tempo_Execucao);
                            processandoCourotineLinha_11 = false;
                            yield break;
                        }

                        // No three-reel run matched for this wild prize.
                        break;
                }

                // Skips the exact-match section, so a wild prize is judged only by the rules above
                // it.
                continue;
            }

            #endregion

            #region PREMIO NORMAL

            switch (item.total_simbolos)
            {
                case 5:
                    // All five reels must carry the prize symbol, and the arrow is Centro, as in
                    // the wild five-reel case.
                    if (imagem_sorteada_id_1 == item.id_simbolo && imagem_sorteada_id_2 == item.id_simbolo && imagem_sorteada_id_3 == item.id_simbolo && imagem_sorteada_id_4 == item.id_simbolo &&
                        imagem_sorteada_id_5 == item.id_simbolo)
                    {
                        limpaselecaolinhasSalvandoValor();
                        // The payout formula is the same as in the wild branches: valor_premio
                        // times linha_aposta times jogada_gratis_multiplicador_atual.
                        anima_linha_selecionada(id_linha, item.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Centro);
                        // Every reel is in the run, so each of the fifteen position flags is
                        // honored.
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
                        opacoOsQueNaoAcertaram();
                        textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
                        // The same free-spin text rule applies here as well.
                        if (ManagerSlot.GanhouPremioJogadaGratis)
                            textoInformativo.valor = (item.valor_premio * ManagerSlot.linha_aposta + " x " +
                                          jogada_gratis_multiplicador_atual + " = " + (item.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual));
                        else
                            textoInformativo.valor = (item.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                        yield return new WaitForSeconds(tempo_Execucao);
                        // The flag drops only after the display pause.
                        processandoCourotineLinha_11 = false;
                        yield break;
                    }

                    break;
                case 4:
                    // Unlike the wild four-reel case, the right run, reels 2 to 5, is tested
                    // before the left one here. With symbol 5 and ids 5,5,5,5,5, this branch pays
                    // with the Direito arrow and flags reels 2 to 5, whereas the wild rules would
                    // have chosen the left run.
                    if (imagem_sorteada_id_2 == item.id_simbolo && imagem_sorteada_id_3 == item.id_simbolo && imagem_sorteada_id_4 == item.id_simbolo && imagem_sorteada_id_5 == item.id_simbolo)
                    {
                        //Direito
                        limpaselecaolinhasSalvandoValor();
                        // Direito marks a run that ends at reel 5.
                        anima_linha_selecionada(id_linha, item.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);
                        // Reel 1 is not flagged, even if the caller set roda_1_*.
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
                        // The text shown matches the amount given to the line animation above.
                        if (ManagerSlot.GanhouPremioJogadaGratis)
                            textoInformativo.valor = (item.valor_premio * ManagerSlot.linha_aposta + " x " +
                                          jogada_gratis_multiplicador_atual + " = " + (item.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual));
                        else
                            textoInformativo.valor = (item.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                        yield return new WaitForSeconds(tempo_Execucao);
                        processandoCourotineLinha_11 = false;
                        yield break;
                    }
                    else if (imagem_sorteada_id_1 == item.id_simbolo && imagem_sorteada_id_2 == item.id_simbolo && imagem_sorteada_id_3 == item.id_simbolo && imagem_sorteada_id_4 == item.id_simbolo)
                    {
                        //Esquerdo
                        limpaselecaolinhasSalvandoValor();
                        // Reached only when reels 2 to 5 do not all match, for example ids
                        // 5,5,5,5,2 with symbol 5.
                        anima_linha_selecionada(id_linha, item.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);
                        // Reels 1 to 4 are flagged. Reel 5 is outside the run.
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
                        if (ManagerSlot.GanhouPremioJogadaGratis)
                            textoInformativo.valor = (item.valor_premio * ManagerSlot.linha_aposta + " x " +
                                          jogada_gratis_multiplicador_atual + " = " + (item.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual));
                        else
                            textoInformativo.valor = (item.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                        // This exit is the same as in the other win branches: the coroutine
                        // pauses, lowers the flag and stops.
                        yield return new WaitForSeconds(tempo_Execucao);
                        processandoCourotineLinha_11 = false;
                        yield break;
                    }

                    break;
                case 3:
                    // The left run, reels 1 to 3, is tested first, as in the wild three-reel case.
                    // Example with symbol 5: ids 5,5,5,2,2 pay here, while 2,2,5,5,5 fail here and
                    // pay on the right.
                    if (imagem_sorteada_id_1 == item.id_simbolo && imagem_sorteada_id_2 == item.id_simbolo && imagem_sorteada_id_3 == item.id_simbolo)
                    {
                        //Esquerdo
                        limpaselecaolinhasSalvandoValor();
                        // The left-run arrow is used for this three-reel win.
                        anima_linha_selecionada(id_linha, item.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Esquerdo);
                        // Only reels 1 to 3 are flagged, whatever the caller passed for reels 4
                        // and 5.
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
                        // The same free-spin text rule as in every other win branch.
                        if (ManagerSlot.GanhouPremioJogadaGratis)
                            textoInformativo.valor = (item.valor_premio * ManagerSlot.linha_aposta + " x " +
                                          jogada_gratis_multiplicador_atual + " = " + (item.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual));
                        else
                            textoInformativo.valor = (item.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                        yield return new WaitForSeconds(tempo_Execucao);
                        processandoCourotineLinha_11 = false;
                        yield break;
                    }
                    else if (imagem_sorteada_id_3 == item.id_simbolo && imagem_sorteada_id_4 == item.id_simbolo && imagem_sorteada_id_5 == item.id_simbolo)
                    {
                        //Direito
                        limpaselecaolinhasSalvandoValor();
                        // The right run is reels 3 to 5. Because reel 3 is shared with the left
                        // run and the left run is tested first, 5,5,5,5,5 against a 3-symbol prize
                        // for 5 is always shown as the left win above.
                        anima_linha_selecionada(id_linha, item.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, FormLinha.seta.Direito);
                        // Only reels 3 to 5 are flagged.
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
                        // The text shows the same value passed to anima_linha_selecionada in this
                        // branch.
                        if (ManagerSlot.GanhouPremioJogadaGratis)
                            textoInformativo.valor = (item.valor_premio * ManagerSlot.linha_aposta + " x " +
                                          jogada_gratis_multiplicador_atual + " = " + (item.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual));
                        else
                            textoInformativo.valor = (item.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
                        // The display pause and exit are the same as in the other win branches.
                        yield return new WaitForSeconds(tempo_Execucao);
                        processandoCourotineLinha_11 = false;
                        yield break;
                    }

                    // No exact run matched, so the loop goes on to the next prize.
                    break;
            }

            #endregion
        }

        // Reached only when no prize matched or the list is empty. The flag drops at once, with no
        // pause, and the message, line selection and cell flags are left untouched.
        processandoCourotineLinha_11 = false;
    }
}
