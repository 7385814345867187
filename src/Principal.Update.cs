/*
 * Runs the slot machine's per-frame loop. Every frame it refreshes the background effect, the
 * touch buttons, the RTP and free-spin counters, and the win-display and save timers, and it lets
 * the P key insert credit. It then returns early unless the main screen is showing and no screen
 * transition is running. Past that point it advances the paid-value transfer and starts automatic
 * or free spins when the relevant coroutine and prize flags are clear. It maps keys V, R, B, F, G,
 * Y, J, H, M and N to auto-play, cash-out, bet and line-selection changes. Most state lives in
 * static ManagerSlot fields and in this class's flags. Each key's guard decides whether it may act
 * while a spin, prize or payment is underway.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Random = System.Random;

public partial class Principal : MonoBehaviour
{
    /// <summary>
    /// Unity calls this once per frame. Everything above the screen check further down runs on
    /// every screen and during transitions: display text, timers, the delayed save and credit
    /// insertion. The spin and key handling below that check runs only on the main screen. Order
    /// matters within a frame. ativaFormLinha sets the line forms' ativo flag from the total bet,
    /// and the block at the end of this method overwrites that flag from linha_N_ativo whenever the
    /// early return is not taken.
    /// </summary>
    void Update()
    {
        //se estiver ganhando uma bonificação lupin liga o efeito estrela do fundo
        if (ManagerSlot.GanhouPremioJogadaGratis)
            fundo.jogadaGratis = true;
        else
            fundo.jogadaGratis = false;

        // Only a touchAtivo value of exactly 1 shows the six on-screen buttons. A value of 0, or
        // any other value, hides them all in the same frame.
        if (ManagerSlot.touchAtivo == 1)
        {
            btn_aposta.gameObject.SetActive(true);
            btn_aposta_maxima.gameObject.SetActive(true);
            btn_jogar.gameObject.SetActive(true);
            btn_jogar_auto.gameObject.SetActive(true);

            btn_linha.gameObject.SetActive(true);

            btn_tabela.gameObject.SetActive(true);
        }
        else
        {
            btn_aposta.gameObject.SetActive(false);
            btn_aposta_maxima.gameObject.SetActive(false);
            btn_jogar.gameObject.SetActive(false);
            btn_jogar_auto.gameObject.SetActive(false);

            btn_linha.gameObject.SetActive(false);
            btn_tabela.gameObject.SetActive(false);

        }

        // The "n2" format gives two decimals with group separators for the current culture. For
        // example, an RTP_Atual of 95.5 shows as "RTP: 95.50%" in an English culture.
        txtRTP.text = "RTP: " + ManagerSlot.RTP_Atual.ToString("n2") + "%";

        // Runs before the screen check, so the forms follow ManagerSlot.total_aposta even while
        // another screen is showing.
        ativaFormLinha();

        // The four free-spin counters (1x, 2x, 3x and 5x multipliers) are written every frame as
        // plain integers, so the text always mirrors ManagerSlot without any change notification.
        txtJogadaGratis1X.text = ManagerSlot.intTotalJogadaGratis1x.ToString();
        txtJogadaGratis2X.text = ManagerSlot.intTotalJogadaGratis2x.ToString();
        txtJogadaGratis3X.text = ManagerSlot.intTotalJogadaGratis3x.ToString();
        txtJogadaGratis5X.text = ManagerSlot.intTotalJogadaGratis5x.ToString();

        // A free-spin prize in progress suppresses the insert-credits prompt, since those spins
        // are started below without a credit check. Otherwise the prompt is set again on every
        // frame in which credit is short.
        if (verifica_se_credito_suficiente_jogar() == false && ManagerSlot.GanhouPremioJogadaGratis == false)
        {
            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.InsiraCreditos;
        }


        // The win display timer works in three steps. timeTemp stays at 0 while ganhou is false
        // and accumulates frame time while it is true. Once it reaches tempoExibicaoGanhou, ganhou
        // is cleared, and the next frame resets timeTemp to 0. For example, with
        // tempoExibicaoGanhou at 2 and 60 frames per second, ganhou stays set for about 120
        // frames.
        if (ganhou == false)
        {
            this.timeTemp = 0;
        }


        if (ganhou == true)
        {
            this.timeTemp += Time.deltaTime;
        }

        // Counts up toward tempoDelaySorteio and stops adding once it has reached it. This method
        // never resets it, so the countdown restarts only when other code lowers
        // timeTempDelaySorteio.
        if(timeTempDelaySorteio < tempoDelaySorteio)
        {
            this.timeTempDelaySorteio += Time.deltaTime;
        }

        if (this.timeTemp >= tempoExibicaoGanhou)
        {
            ganhou = false;
        }

        atualizaTextoTela();


        //salvando contador
        if (tempTimeSalvaCredito < 3.1f && SalvouCredito == false)
        {
            // The counter grows only while SalvouCredito is false and stays below 3.1, so it stops
            // advancing once the save below has fired.
            tempTimeSalvaCredito += Time.deltaTime;
        }

        //se o ultimo credito voltou depois de 3 segundos
        if (SalvouCredito == false && tempTimeSalvaCredito > 3f)
        {
            // Fires once, on the first frame the counter passes 3 seconds, for example about 181
            // frames at 60 frames per second. Setting SalvouCredito to true then blocks both this
            // save and the counter until other code clears the flag.
            SaveInformation.saveContadores();
            SalvouCredito = true;
        }

        // Credit insertion runs before the screen check, so P works on any screen and during
        // transitions. It is blocked only while leitura_ativo is set.
        if (Input.GetKeyDown(KeyCode.P) && leitura_ativo == false)
        {
            // Which prompt shows depends on whether the computed line bet reaches
            // intValorMinimoConcorrerJogadaGratisEAcumulado. Below it, the player is told the bet
            // range. At or above it, a good-luck message shows. The lower branch is also skipped
            // while a spin is running, which leaves the current message in place.
            if(ManagerSlot.total_credito > 0 && ManagerSlot.linha_aposta_calculado < intValorMinimoConcorrerJogadaGratisEAcumulado && !ManagerSlot.sorteioAndamento)
            {
                textoInformativo.Mensagem = TextoInformativo.TipoMensagem.JogueDe1a400Creditos;
            }

            if (ManagerSlot.total_credito > 0 && ManagerSlot.linha_aposta_calculado >= intValorMinimoConcorrerJogadaGratisEAcumulado)
            {
                textoInformativo.Mensagem = TextoInformativo.TipoMensagem.BoaSorte;
            }

            // parartransferindoValorPago is raised before insereCredito, as most key actions here
            // do, so any running paid-value transfer is told to stop before the credit changes.
            parartransferindoValorPago = true;
            insereCredito();
        }

        // a partir daqui as teclas são inibidas quando uma tela não for principal
        if (ManagerSlot.emTransicaoDeTela || ManagerSlot.telaAtual != ManagerSlot.tipoTela.Principal)
        {
            return;
        }

        // Steps the animated transfer of the paid amount into credit once per frame. The auto-play
        // guard below waits for this transfer to finish.
        transfereValorPagoAnimacao();

        // Passes the four multiplier counters (1x, 2x, 3x, 5x) from ManagerSlot so the free-spin
        // display can be refreshed from the current totals.
        atualizaJogadaGratis(ManagerSlot.intTotalJogadaGratis1x, ManagerSlot.intTotalJogadaGratis2x, ManagerSlot.intTotalJogadaGratis3x, ManagerSlot.intTotalJogadaGratis5x);

        //sorteio automático
        if (ManagerSlot.sorteioAutomatico &&
            ajuda == false &&
            pagamento_ativo == false &&
            telaCredito.activeInHierarchy == false &&
            leitura_ativo == false &&
            pagamento_em_animacao == false &&
            !ManagerSlot.sorteioAndamento &&
            !processandoCourotineLinhaFinal &&
            !processandoCourotineLinha_1 &&
            !processandoCourotineLinha_2 &&
            !processandoCourotineLinha_3 &&
            !processandoCourotineLinha_4 &&
            !processandoCourotineLinha_5 &&
            !processandoCourotineLinha_6 &&
            !processandoCourotineLinha_7 &&
            !processandoCourotineLinha_8 &&
            !processandoCourotineLinha_9 &&
            !processandoCourotineLinha_10 &&
            !processandoCourotineLinha_11 &&
            !processandoCourotineLinha_12 &&
            !processandoCourotineLinha_13 &&
            !processandoCourotineLinha_14 &&
            !processandoCourotineLinha_15 &&
            !processandoCourotineLinha_16 &&
            !processandoCourotineLinha_17 &&
            !processandoCourotineLinha_18 &&
            !processandoCourotineLinha_19 &&
            !processandoCourotineLinha_20 &&
            !processandoCourotine_jogada_gratis &&
            !processandoCourotineAcumulado &&
            ManagerSlot.total_pago_tranferir == 0 &&
            transferindoValorPago == false &&
            ManagerSlot.GanhouPremioJogadaGratis == false &&
            ManagerSlot.GanhouPremioBonus == false &&
            ManagerSlot.GanhouPremioAcumulado == false 
            )
        {
            // Auto-play spins only when no help screen, payment panel, credit screen or reading is
            // active, and no spin is in progress. It also needs the twenty per-line, final-line,
            // free-spin and jackpot coroutines to be idle, with no paid value waiting or
            // transferring and no free-spin, bonus or jackpot prize pending. One spin starts per
            // qualifying frame, and the next waits for all those flags to clear again.
            if (verifica_se_credito_suficiente_jogar())
            {
                sorteia();
            }
            else
            {
                // Auto-play stays switched on when credit runs short. The prompt is simply set
                // each frame until credit is inserted or V turns auto-play off.
                textoInformativo.Mensagem = TextoInformativo.TipoMensagem.InsiraCreditos;
            }
        }

        // Free spins start by themselves whenever GanhouPremioJogadaGratis is set and the same
        // idle checks pass, whether or not auto-play is on. Unlike the auto-play guard, this one
        // also waits for the bonus coroutine, does not look at the paid-value transfer, and makes
        // no credit check.
        if(
            pagamento_ativo == false &&
            leitura_ativo == false &&
            ajuda == false && telaCredito.activeInHierarchy == false &&
            pagamento_em_animacao == false && !ManagerSlot.sorteioAndamento && !processandoCourotineLinhaFinal &&
            !processandoCourotineLinha_1 &&
            !processandoCourotineLinha_2 &&
            !processandoCourotineLinha_3 &&
            !processandoCourotineLinha_4 &&
            !processandoCourotineLinha_5 &&
            !processandoCourotineLinha_6 &&
            !processandoCourotineLinha_7 &&
            !processandoCourotineLinha_8 &&
            !processandoCourotineLinha_9 &&
            !processandoCourotineLinha_10 &&
            !processandoCourotineLinha_11 &&
            !processandoCourotineLinha_12 &&
            !processandoCourotineLinha_13 &&
            !processandoCourotineLinha_14 &&
            !processandoCourotineLinha_15 &&
            !processandoCourotineLinha_16 &&
            !processandoCourotineLinha_17 &&
            !processandoCourotineLinha_18 &&
            !processandoCourotineLinha_19 &&
            !processandoCourotineLinha_20 &&
            !processandoCourotineAcumulado &&
            !processandoCourotineAcumulado &&
            !processandoCourotine_Bonus &&
            !processandoCourotine_jogada_gratis &&
            ManagerSlot.GanhouPremioJogadaGratis == true &&
            ManagerSlot.GanhouPremioBonus == false &&
            ManagerSlot.GanhouPremioAcumulado == false)
        {
            // The free spin goes through the same sorteia call as a paid spin. No credit is
            // checked before it.
            sorteia();
        }


        // This handler needs ajuda to be already true and touchAtivo to equal 1. Input.anyKeyDown
        // is true on the frame any key or mouse button is pressed. Every spin, prize, prize
        // animation, payment and auto-play state must also be idle.
        if (
        (Input.anyKeyDown) &&
        ManagerSlot.touchAtivo == 1 &&
        ajuda == true &&
        !ManagerSlot.emTransicaoDeTela &&
        ManagerSlot.telaAtual == ManagerSlot.tipoTela.Principal &&
        pagamento_ativo == false &&
        telaCredito.activeInHierarchy == false &&
        !ManagerSlot.sorteioAndamento &&
        !ManagerSlot.GanhouPremioBonus &&
        !ManagerSlot.GanhouPremioAcumulado &&
        !ManagerSlot.GanhouPremioJogadaGratis &&
        !ManagerSlot.animacaoTelaganhouJogadaGratis &&
        !ManagerSlot.animacaoTelaganhouBonus &&
        !ManagerSlot.sorteioAutomatico &&
        pagamento_ativo == false &&
        leitura_ativo == false
        )
        {

            parartransferindoValorPago = true;

            // exibirTelaAjuda is called on every key press that passes this guard.
            exibirTelaAjuda();
        }


        // V toggles auto-play. It needs credit above 0 and is refused during a free-spin or
        // jackpot prize. It does not check whether a spin is in progress.
        if (Input.GetKeyDown(KeyCode.V) &&
            ManagerSlot.emTransicaoDeTela == false &&
            ajuda == false &&
            ManagerSlot.telaAtual == ManagerSlot.tipoTela.Principal &&
            pagamento_ativo == false &&
            telaCredito.activeInHierarchy == false &&
            ManagerSlot.total_credito > 0 &&
            pagamento_ativo == false &&
            leitura_ativo == false &&
            !ManagerSlot.GanhouPremioJogadaGratis &&
            !ManagerSlot.GanhouPremioAcumulado
            )
        {

            // The message checks repeat those of the P key, so toggling auto-play refreshes the
            // same bet-range or good-luck prompt.
            if (ManagerSlot.total_credito > 0 && ManagerSlot.linha_aposta_calculado < intValorMinimoConcorrerJogadaGratisEAcumulado && !ManagerSlot.sorteioAndamento)
            {
                textoInformativo.Mensagem = TextoInformativo.TipoMensagem.JogueDe1a400Creditos;
            }

            if (ManagerSlot.total_credito > 0 && ManagerSlot.linha_aposta_calculado >= intValorMinimoConcorrerJogadaGratisEAcumulado)
            {
                textoInformativo.Mensagem = TextoInformativo.TipoMensagem.BoaSorte;
            }

            parartransferindoValorPago = true;

            // The current mode is read from whether ButtonAuto is active in the hierarchy, not
            // from ManagerSlot.sorteioAutomatico. The two must stay in step, and every change
            // below sets them together.
            if (ButtonAuto.activeInHierarchy == true)
            {
                // Sprite index 1 marks auto-play off and index 0 marks it on, so imageBtnAuto
                // needs at least two entries.
                btn_jogar_auto.image.sprite = imageBtnAuto[1];
                ButtonAuto.SetActive(false);
                ManagerSlot.sorteioAutomatico = false;
            }
            else
            {
                btn_jogar_auto.image.sprite = imageBtnAuto[0];
                ManagerSlot.sorteioAutomatico = true;
                parartransferindoValorPago = true;
                ButtonAuto.SetActive(true);
            }

        }


        // R starts a cash-out, and the guard is checked on key release. It needs credit above 0,
        // auto-play off, no reading, animation or paid-value transfer, and idle line, jackpot,
        // free-spin and bonus coroutines. Bonus and jackpot prizes must also not be pending.
        if (Input.GetKeyUp(KeyCode.R)
                && ajuda == false &&
                ManagerSlot.emTransicaoDeTela == false &&
                ManagerSlot.telaAtual == ManagerSlot.tipoTela.Principal &&
                telaCredito.activeInHierarchy == false && ManagerSlot.sorteioAutomatico == false &&
                ManagerSlot.total_credito > 0
                && leitura_ativo == false
                && leitura_ativo == false
                && pagamento_em_animacao == false
                && transferindoValorPago == false
                && !processandoCourotineLinhaFinal
                && !processandoCourotineLinha_1
                && !processandoCourotineLinha_2
                && !processandoCourotineLinha_3
                && !processandoCourotineLinha_4
                && !processandoCourotineLinha_5
                && !processandoCourotineLinha_6
                && !processandoCourotineLinha_7
                && !processandoCourotineLinha_8
                && !processandoCourotineLinha_9
                && !processandoCourotineLinha_10
                && !processandoCourotineLinha_11
                && !processandoCourotineLinha_12
                && !processandoCourotineLinha_13
                && !processandoCourotineLinha_14
                && !processandoCourotineLinha_15
                && !processandoCourotineLinha_16
                && !processandoCourotineLinha_17
                && !processandoCourotineLinha_18
                && !processandoCourotineLinha_19
                && !processandoCourotineLinha_20
                && !processandoCourotineAcumulado
                && !processandoCourotine_jogada_gratis
                && !processandoCourotineAcumulado
                && !processandoCourotine_Bonus
                && !ManagerSlot.GanhouPremioBonus
                && !ManagerSlot.GanhouPremioAcumulado)
        {

                parartransferindoValorPago = true;

            // Below intMinimoAPagar credit, R does nothing beyond raising the stop flag above.
            if (ManagerSlot.total_credito >= intMinimoAPagar)
                {
                    // R works as two presses. The first, with no payment panel open, opens the
                    // panel. With the panel already open, control falls to the else branch, where
                    // the next press pays out. Because the outer guard already requires auto-play
                    // off and no payment animation, the else branch is reached only when
                    // pagamento_ativo is true.
                    if (pagamento_ativo == false && pagamento_em_animacao == false && ManagerSlot.sorteioAutomatico == false)
                    {                    
                        // Opening the panel is also refused while a spin, prize or prize animation
                        // is running, or while the credit screen or a reading is active.
                        if (ManagerSlot.sorteioAndamento == false &&
                        ManagerSlot.GanhouPremioAcumulado == false &&
                        ManagerSlot.GanhouPremioBonus == false &&
                        telaCredito.activeInHierarchy == false &&
                        ManagerSlot.GanhouPremioAcumulado == false &&
                        ManagerSlot.GanhouPremioJogadaGratis == false &&
                        ManagerSlot.animacaoTelaganhouJogadaGratis == false &&
                        ManagerSlot.animacaoTelaganhouBonus == false &&
                        leitura_ativo == false
                        )
                        {
                            pagamento_ativo = true; //chama o paganento
                            PainelPagamento.SetActive(true);
                            parartransferindoValorPago = true;
                        }
                    }
                    else
                    {

                        // This second press commits the cash-out. It only runs while no payment
                        // animation is playing.
                        if (pagamento_ativo == true && pagamento_em_animacao == false)
                        {
                            pagamento_ativo = false; //desliga o painel de pagamento

                            PainelPagamento.SetActive(false); //desliga o painel de pagamento
                            limpaselecaolinhas(); //deseleciona as linhas
                            selecionalinhas(1); //seleciona a primeira linha

                            limpaselecaolinhas(); //deseleciona as linhas


                            // The whole remaining credit is added to the saida counter before
                            // credit is zeroed. For example, 250 credits raise saida by 250 and
                            // leave total_credito at 0.
                            ManagerSlot.saida += ManagerSlot.total_credito;

                            // Line bet and total bet both return to 1. This matches the one-line
                            // case that ativaFormLinha handles.
                            ManagerSlot.linha_aposta = 1; //volta para aposta padrão
                            ManagerSlot.total_aposta = 1; //volta para aposta padrão
                            ManagerSlot.total_credito = 0;
                            ManagerSlot.total_pago = 0;
                            ManagerSlot.total_pago_tranferir = 0;
                            ManagerSlot.timeExecucaoLanHouse = 0; //tempo para efetuar a operação na lan house
                            Audio.som_SE_cobrar();

                            // The counters are saved right after the reset, so the new saida and
                            // zero credit are stored without waiting for the delayed save in the
                            // timer above.
                            SaveInformation.saveContadores();

                            if (ManagerSlot.total_credito > 0 && ManagerSlot.linha_aposta_calculado < intValorMinimoConcorrerJogadaGratisEAcumulado && !ManagerSlot.sorteioAndamento)
                            {
                                textoInformativo.Mensagem = TextoInformativo.TipoMensagem.JogueDe1a400Creditos;
                            }

                            if (ManagerSlot.total_credito > 0 && ManagerSlot.linha_aposta_calculado >= intValorMinimoConcorrerJogadaGratisEAcumulado)
                            {
                                textoInformativo.Mensagem = TextoInformativo.TipoMensagem.BoaSorte;
                            }

                        }
                    }
                }

            }


            // B closes the payment panel without paying. Credit, bets and counters stay unchanged,
            // and unlike the other keys it does not raise parartransferindoValorPago.
            if (
                Input.GetKeyUp(KeyCode.B)
                && ajuda == false && ManagerSlot.emTransicaoDeTela == false &&
                ManagerSlot.telaAtual == ManagerSlot.tipoTela.Principal &&
                telaCredito.activeInHierarchy == false &&
                ManagerSlot.sorteioAutomatico == false
                && leitura_ativo == false &&
                pagamento_ativo == true)
            {

                pagamento_ativo = false; //desliga o painel de pagamento
                PainelPagamento.SetActive(false); //desliga o painel de pagamento
            }

            // F sets the maximum line bet. It is refused on an empty credit, with auto-play on, or
            // while the payment panel is open. Spins, free-spin prizes and jackpot prizes are
            // checked inside.
            if (


                Input.GetKeyDown(KeyCode.F)
                && ajuda == false && ManagerSlot.emTransicaoDeTela == false &&
                ManagerSlot.telaAtual == ManagerSlot.tipoTela.Principal &&
                telaCredito.activeInHierarchy == false 
                && pagamento_ativo == false && ManagerSlot.sorteioAutomatico == false
                && ManagerSlot.total_credito > 0
             && pagamento_ativo == false
             && leitura_ativo == false

            )
            {

                parartransferindoValorPago = true;

                if (ManagerSlot.sorteioAndamento == false && ManagerSlot.GanhouPremioAcumulado == false && ManagerSlot.GanhouPremioBonus == false && ManagerSlot.GanhouPremioAcumulado == false && telaCredito.activeInHierarchy == false && ManagerSlot.GanhouPremioJogadaGratis == false && ManagerSlot.animacaoTelaganhouJogadaGratis == false)
                {

                    Audio.som_SE_aposta_max();
                    // Adding 20 minus the current value always leaves linha_aposta at 20. For
                    // example, 7 plus 13 gives 20, and a value already at 20 gains 0.
                    ManagerSlot.linha_aposta += (20 - ManagerSlot.linha_aposta);
                }
            }
       

            // G steps the line bet by one. Unlike F, its outer guard also refuses while a spin is
            // running.
            if (


                Input.GetKeyDown(KeyCode.G)
                && ajuda == false &&
                ManagerSlot.GanhouPremioAcumulado == false &&
                ManagerSlot.emTransicaoDeTela == false &&
                ManagerSlot.telaAtual == ManagerSlot.tipoTela.Principal &&
                telaCredito.activeInHierarchy == false 
                && pagamento_ativo == false && ManagerSlot.total_credito > 0
                && pagamento_ativo == false
                && leitura_ativo == false
                && ManagerSlot.sorteioAutomatico == false
            && !ManagerSlot.sorteioAndamento
            )
            {

                parartransferindoValorPago = true;

                if (ManagerSlot.sorteioAndamento == false &&
                    ManagerSlot.GanhouPremioBonus == false &&
                    ManagerSlot.GanhouPremioAcumulado == false &&
                    ManagerSlot.GanhouPremioJogadaGratis == false &&
                    telaCredito.activeInHierarchy == false &&
                    ManagerSlot.animacaoTelaganhouJogadaGratis == false

                    )
                {

                    Audio.som_SE_aposta();

                    // The bet cycles through 1 to 20. For example, 19 becomes 20 and 20 wraps to
                    // 1. Any value above 20 also wraps to 1.
                    if (ManagerSlot.linha_aposta <= 19)
                    {
                        ManagerSlot.linha_aposta++;
                    }
                    else
                    {
                        ManagerSlot.linha_aposta = 1;
                    }
                }
            }

            // Y, J, H, M and N each choose a number of active lines (1, 5, 9, 15 and 20). These
            // are the same totals that ativaFormLinha recognises. Each key shares the same outer
            // guard: no help screen, credit screen, payment panel, jackpot prize, auto-play or
            // spin in progress, with credit above 0.
            if (


                Input.GetKeyDown(KeyCode.Y)
                && ajuda == false &&
                ManagerSlot.GanhouPremioAcumulado == false &&
                ManagerSlot.emTransicaoDeTela == false &&
                ManagerSlot.telaAtual == ManagerSlot.tipoTela.Principal &&
                telaCredito.activeInHierarchy == false 
                && pagamento_ativo == false
                && ManagerSlot.sorteioAutomatico == false
                && ManagerSlot.total_credito > 0
                && pagamento_ativo == false
                && leitura_ativo == false
                && ManagerSlot.sorteioAutomatico == false
                && ManagerSlot.sorteioAndamento == false
            )
            {

                parartransferindoValorPago = true;

                if (ManagerSlot.sorteioAndamento == false &&
                    ManagerSlot.GanhouPremioBonus == false &&
                    ManagerSlot.GanhouPremioAcumulado == false &&
                    ManagerSlot.GanhouPremioJogadaGratis == false &&
                    telaCredito.activeInHierarchy == false &&
                    ManagerSlot.animacaoTelaganhouJogadaGratis == false)
                {
                    Audio.som_SE_linha();
                    //limpa fim-anima
                    limpa_animacao();
                    // limpa_animacao runs before the new selection, so win-line animation from the
                    // previous spin is cleared before the line count changes.
                    selecionalinhas(1);
                }
            }

            if (


                Input.GetKeyDown(KeyCode.J)
                && ajuda == false &&
                ManagerSlot.GanhouPremioAcumulado == false &&
                ManagerSlot.emTransicaoDeTela == false &&
                ManagerSlot.telaAtual == ManagerSlot.tipoTela.Principal &&
                telaCredito.activeInHierarchy == false
                && pagamento_ativo == false
                && ManagerSlot.sorteioAutomatico == false
                && ManagerSlot.total_credito > 0
                && pagamento_ativo == false
                && leitura_ativo == false
                && ManagerSlot.sorteioAutomatico == false
                && ManagerSlot.sorteioAndamento == false
             )
            {

                parartransferindoValorPago = true;

                if (ManagerSlot.sorteioAndamento == false && ManagerSlot.GanhouPremioBonus == false && ManagerSlot.GanhouPremioAcumulado == false && ManagerSlot.GanhouPremioJogadaGratis == false && telaCredito.activeInHierarchy == false && ManagerSlot.animacaoTelaganhouJogadaGratis == false)
                {
                    Audio.som_SE_linha();
                    //limpa fim-anima
                    limpa_animacao();
                    // Selects five lines, after the same animation clearing as the Y key.
                    selecionalinhas(5);
                }
            }

            if (


                Input.GetKeyDown(KeyCode.H)
                && ajuda == false &&
                ManagerSlot.GanhouPremioAcumulado == false &&
                ManagerSlot.emTransicaoDeTela == false &&
                telaCredito.activeInHierarchy == false && ManagerSlot.telaAtual == ManagerSlot.tipoTela.Principal
                && pagamento_ativo == false
                && ManagerSlot.sorteioAutomatico == false
                && ManagerSlot.total_credito > 0
                && pagamento_ativo == false
                && leitura_ativo == false
                && ManagerSlot.sorteioAutomatico == false
                && ManagerSlot.sorteioAndamento == false
            )
                {

                parartransferindoValorPago = true;

                // The inner check for H leaves out the credit-screen test, but the outer guard has
                // already required that screen to be inactive.
                if (ManagerSlot.sorteioAndamento == false && ManagerSlot.GanhouPremioBonus == false && ManagerSlot.GanhouPremioAcumulado == false && ManagerSlot.GanhouPremioJogadaGratis == false && ManagerSlot.animacaoTelaganhouJogadaGratis == false)
                {
                    Audio.som_SE_linha();
                    //limpa fim-anima
                    limpa_animacao();
                    // Selects nine lines, which lines up with the 9 case in ativaFormLinha.
                    selecionalinhas(9);
                }
            }

            if (



                Input.GetKeyDown(KeyCode.M)
                && ajuda == false &&
                ManagerSlot.GanhouPremioAcumulado == false &&
                ManagerSlot.emTransicaoDeTela == false &&
                telaCredito.activeInHierarchy == false && ManagerSlot.telaAtual == ManagerSlot.tipoTela.Principal
                && pagamento_ativo == false && ManagerSlot.sorteioAutomatico == false
                && ManagerSlot.total_credito > 0 && pagamento_ativo == false
                && leitura_ativo == false
                && ManagerSlot.sorteioAutomatico == false
                && ManagerSlot.sorteioAndamento == false
            )
            {

                parartransferindoValorPago = true;

                if (ManagerSlot.sorteioAndamento == false && 
                    ManagerSlot.GanhouPremioBonus == false && 
                    ManagerSlot.GanhouPremioAcumulado == false && 
                    ManagerSlot.GanhouPremioJogadaGratis == false && 
                    ManagerSlot.animacaoTelaganhouJogadaGratis == false
                    )
                {
                    Audio.som_SE_linha();
                    //limpa fim-anima
                    limpa_animacao();
                    // Selects fifteen lines, which lines up with the 15 case in ativaFormLinha.
                    selecionalinhas(15);
                }
            }

            if (

                Input.GetKeyDown(KeyCode.N)
                && ajuda == false &&
                ManagerSlot.GanhouPremioAcumulado == false &&
                ManagerSlot.emTransicaoDeTela == false &&
                telaCredito.activeInHierarchy == false && ManagerSlot.telaAtual == ManagerSlot.tipoTela.Principal
                && pagamento_ativo == false && ManagerSlot.sorteioAutomatico == false
                && ManagerSlot.total_credito > 0 && pagamento_ativo == false
                && leitura_ativo == false
                && ManagerSlot.sorteioAutomatico == false
                && ManagerSlot.sorteioAndamento == false
            )
            {

                parartransferindoValorPago = true;

                if (ManagerSlot.sorteioAndamento == false && 
                    ManagerSlot.GanhouPremioBonus == false && 
                    ManagerSlot.GanhouPremioAcumulado == false && 
                    ManagerSlot.GanhouPremioJogadaGratis == false && 
                    ManagerSlot.animacaoTelaganhouJogadaGratis == false
                    )
                {
                    Audio.som_SE_linha();
                    //limpa fim-anima
                    limpa_animacao();
                    // Selects all twenty lines, which lines up with the 20 case in ativaFormLinha.
                    selecionalinhas(20);
                }
            }




            // On frames that pass the screen check, each form's ativo flag is replaced by the
            // matching linha_N_ativo field, overriding what ativaFormLinha set earlier in the same
            // frame. On frames that return early, ativaFormLinha's values stay in place.
            form_linha_1.ativo = linha_1_ativo;
            form_linha_2.ativo = linha_2_ativo;
            form_linha_3.ativo = linha_3_ativo;
            form_linha_4.ativo = linha_4_ativo;
            form_linha_5.ativo = linha_5_ativo;
            form_linha_6.ativo = linha_6_ativo;
            form_linha_7.ativo = linha_7_ativo;
            form_linha_8.ativo = linha_8_ativo;
            form_linha_9.ativo = linha_9_ativo;
            form_linha_10.ativo = linha_10_ativo;
            form_linha_11.ativo = linha_11_ativo;
            form_linha_12.ativo = linha_12_ativo;
            form_linha_13.ativo = linha_13_ativo;
            form_linha_14.ativo = linha_14_ativo;
            form_linha_15.ativo = linha_15_ativo;
            form_linha_16.ativo = linha_16_ativo;
            form_linha_17.ativo = linha_17_ativo;
            form_linha_18.ativo = linha_18_ativo;
            form_linha_19.ativo = linha_19_ativo;
            form_linha_20.ativo = linha_20_ativo;

            // linhaAtiva on each form mirrors the matching linha_N_anima flag every frame.
            // Clearing those flags stops the line's highlight on the next frame without calling
            // the form directly.
            form_linha_1.linhaAtiva = linha_1_anima;
            form_linha_2.linhaAtiva = linha_2_anima;
            form_linha_3.linhaAtiva = linha_3_anima;
            form_linha_4.linhaAtiva = linha_4_anima;
            form_linha_5.linhaAtiva = linha_5_anima;
            form_linha_6.linhaAtiva = linha_6_anima;
            form_linha_7.linhaAtiva = linha_7_anima;
            form_linha_8.linhaAtiva = linha_8_anima;
            form_linha_9.linhaAtiva = linha_9_anima;
            form_linha_10.linhaAtiva = linha_10_anima;
            form_linha_11.linhaAtiva = linha_11_anima;
            form_linha_12.linhaAtiva = linha_12_anima;
            form_linha_13.linhaAtiva = linha_13_anima;
            form_linha_14.linhaAtiva = linha_14_anima;
            form_linha_15.linhaAtiva = linha_15_anima;
            form_linha_16.linhaAtiva = linha_16_anima;
            form_linha_17.linhaAtiva = linha_17_anima;
            form_linha_18.linhaAtiva = linha_18_anima;
            form_linha_19.linhaAtiva = linha_19_anima;
            form_linha_20.linhaAtiva = linha_20_anima;
        
    }

    /// <summary>
    /// Turns on the first N line forms, where N is ManagerSlot.total_aposta, and turns off the
    /// rest. Only totals of 1, 5, 9, 15 and 20 are recognised. It writes all twenty forms in every
    /// case, so no form keeps a stale flag from an earlier total.
    /// </summary>
    void ativaFormLinha()
    {
        // For example, a total_aposta of 9 enables forms 1 to 9 and disables forms 10 to 20.
        switch (ManagerSlot.total_aposta)
        {
            case 1:
                form_linha_1.ativo = true;
                form_linha_2.ativo = false;
                form_linha_3.ativo = false;
                form_linha_4.ativo = false;
                form_linha_5.ativo = false;
                form_linha_6.ativo = false;
                form_linha_7.ativo = false;
                form_linha_8.ativo = false;
                form_linha_9.ativo = false;
                form_linha_10.ativo = false;
                form_linha_11.ativo = false;
                form_linha_12.ativo = false;
                form_linha_13.ativo = false;
                form_linha_14.ativo = false;
                form_linha_15.ativo = false;
                form_linha_16.ativo = false;
                form_linha_17.ativo = false;
                form_linha_18.ativo = false;
                form_linha_19.ativo = false;
                form_linha_20.ativo = false;
                break;

            case 5:
                form_linha_1.ativo = true;
                form_linha_2.ativo = true;
                form_linha_3.ativo = true;
                form_linha_4.ativo = true;
                form_linha_5.ativo = true;
                form_linha_6.ativo = false;
                form_linha_7.ativo = false;
                form_linha_8.ativo = false;
                form_linha_9.ativo = false;
                form_linha_10.ativo = false;
                form_linha_11.ativo = false;
                form_linha_12.ativo = false;
                form_linha_13.ativo = false;
                form_linha_14.ativo = false;
                form_linha_15.ativo = false;
                form_linha_16.ativo = false;
                form_linha_17.ativo = false;
                form_linha_18.ativo = false;
                form_linha_19.ativo = false;
                form_linha_20.ativo = false;

                break;

            case 9:
                form_linha_1.ativo = true;
                form_linha_2.ativo = true;
                form_linha_3.ativo = true;
                form_linha_4.ativo = true;
                form_linha_5.ativo = true;
                form_linha_6.ativo = true;
                form_linha_7.ativo = true;
                form_linha_8.ativo = true;
                form_linha_9.ativo = true;
                form_linha_10.ativo = false;
                form_linha_11.ativo = false;
                form_linha_12.ativo = false;
                form_linha_13.ativo = false;
                form_linha_14.ativo = false;
                form_linha_15.ativo = false;
                form_linha_16.ativo = false;
                form_linha_17.ativo = false;
                form_linha_18.ativo = false;
                form_linha_19.ativo = false;
                form_linha_20.ativo = false;

                break;

            case 15:
                form_linha_1.ativo = true;
                form_linha_2.ativo = true;
                form_linha_3.ativo = true;
                form_linha_4.ativo = true;
                form_linha_5.ativo = true;
                form_linha_6.ativo = true;
                form_linha_7.ativo = true;
                form_linha_8.ativo = true;
                form_linha_9.ativo = true;
                form_linha_10.ativo = true;
                form_linha_11.ativo = true;
                form_linha_12.ativo = true;
                form_linha_13.ativo = true;
                form_linha_14.ativo = true;
                form_linha_15.ativo = true;
                form_linha_16.ativo = false;
                form_linha_17.ativo = false;
                form_linha_18.ativo = false;
                form_linha_19.ativo = false;
                form_linha_20.ativo = false;

                break;

            case 20:
                form_linha_1.ativo = true;
                form_linha_2.ativo = true;
                form_linha_3.ativo = true;
                form_linha_4.ativo = true;
                form_linha_5.ativo = true;
                form_linha_6.ativo = true;
                form_linha_7.ativo = true;
                form_linha_8.ativo = true;
                form_linha_9.ativo = true;
                form_linha_10.ativo = true;
                form_linha_11.ativo = true;
                form_linha_12.ativo = true;
                form_linha_13.ativo = true;
                form_linha_14.ativo = true;
                form_linha_15.ativo = true;
                form_linha_16.ativo = true;
                form_linha_17.ativo = true;
                form_linha_18.ativo = true;
                form_linha_19.ativo = true;
                form_linha_20.ativo = true;

                break;
            // Any other total, such as 0, 10 or 25, disables all twenty forms, because no partial
            // mapping exists for values outside the five recognised totals.
            default:
                form_linha_1.ativo = false;
                form_linha_2.ativo = false;
                form_linha_3.ativo = false;
                form_linha_4.ativo = false;
                form_linha_5.ativo = false;
                form_linha_6.ativo = false;
                form_linha_7.ativo = false;
                form_linha_8.ativo = false;
                form_linha_9.ativo = false;
                form_linha_10.ativo = false;
                form_linha_11.ativo = false;
                form_linha_12.ativo = false;
                form_linha_13.ativo = false;
                form_linha_14.ativo = false;
                form_linha_15.ativo = false;
                form_linha_16.ativo = false;
                form_linha_17.ativo = false;
                form_linha_18.ativo = false;
                form_linha_19.ativo = false;
                form_linha_20.ativo = false;
                break;
        }
    }
}
