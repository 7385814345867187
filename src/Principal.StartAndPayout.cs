/*
 * Sets up the main slot screen and moves pending winnings into the credit balance. Start loads the
 * line and prize tables into ManagerSlot's shared static state, subscribes to the bonus animation
 * and the five reels' end-of-spin events, defaults the bet values and chooses the first message.
 * Each reel handler clears its own animating flag, and the handler that finds all five flags
 * cleared resets the spin delay timer and calls verificaAcertoLinha. transfereValorPagoAnimacao
 * accumulates Time.deltaTime, so it advances only when called every frame; on each timer tick it
 * moves a chunk of total_pago_tranferir into total_credito, or moves the whole remainder at once
 * when parartransferindoValorPago is set.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Linq;
using System.Collections;

public partial class Principal : MonoBehaviour
{
    void Start()
    {
        ManagerSlot.touchAtivo = 1;

        pagamento_ativo = false;

        // These values are assigned on every Start, overwriting whatever ManagerSlot held before.
        ManagerSlot.RTP_Parametro = 65.0f;
        ManagerSlot.parametro_carteira_bonus = 15000;
        ManagerSlot.carteiraValorAcumuladoSimbolosNormal = 130000;

        ManagerSlot.touchAtivo = 1;
        ManagerSlot.telaAtual = ManagerSlot.tipoTela.Principal;

        Screen.fullScreen = true;

        LinhaBLL linhBLL = new LinhaBLL();
        ManagerSlot.lista_Linha = linhBLL.consultaLinhas();


        PremioBLL premioBLL = new PremioBLL();
        // Normal prizes are sorted by valor_premio, highest first, while bonus and free-spin
        // prizes are sorted by total_simbolos, largest symbol count first.
        ManagerSlot.lista_Premio_Normal = premioBLL.consultaPremioNormal().OrderByDescending(p => p.valor_premio).ToList();
        ManagerSlot.lista_Premio_Bonus = premioBLL.consultaPremioBonus().OrderByDescending(p => p.total_simbolos).ToList();
        ManagerSlot.lista_Premio_Jogada_Gratis = premioBLL.consultaPremioJogadaGratis().OrderByDescending(p => p.total_simbolos).ToList();

        // Each reel has its own handler so that each one knows which animating flag to clear; the
        // int argument passed by the event is not read by any of them.
        AnimacaoBonus.GetComponent<Animacao_Bonus>().animacaoBonusEndEvent += new Animacao_Bonus.FimAnimacaoBonus(finalanimacaoBonus);
        Rodilho_1.fimSorteio += new Rodilho.FimSorteio(Principal_fimSorteio_1);
        Rodilho_2.fimSorteio += new Rodilho.FimSorteio(Principal_fimSorteio_2);
        Rodilho_3.fimSorteio += new Rodilho.FimSorteio(Principal_fimSorteio_3);
        Rodilho_4.fimSorteio += new Rodilho.FimSorteio(Principal_fimSorteio_4);
        Rodilho_5.fimSorteio += new Rodilho.FimSorteio(Principal_fimSorteio_5);

        // Inicializa as apostas nessa ordem, por causa da altarção de cor do botão ser dependente dessa ordem.
        if (ManagerSlot.total_aposta == 0)
        {
            // Zero is treated as unset and replaced with the minimum bet of 1; any other stored
            // value, including a negative one, is kept.
            ManagerSlot.total_aposta = 1;
        }

        if (ManagerSlot.linha_aposta == 0)
        {
            ManagerSlot.linha_aposta = 1;

        }

        // The selection is set from total_aposta and then cleared again, so the lines end up
        // unselected and only effects of selecionalinhas that limpaselecaolinhas does not undo
        // remain.
        limpaselecaolinhas();
        selecionalinhas(ManagerSlot.total_aposta);
        
        limpaselecaolinhas();

        // The insert-credits prompt appears only when credit is short and no free-spin prize is
        // pending; a pending free-spin prize shows the play prompt even with zero credit.
        if (!verifica_se_credito_suficiente_jogar() && !ManagerSlot.GanhouPremioJogadaGratis)
        {
            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.InsiraCreditos;
        }
        else
        {
            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.JogueDe1a400Creditos;
        }

    }

    void Principal_fimSorteio_1(int rodilho)
    {

        DisableLogging.Logger.Log("rodilho principal 1");

        // This reel's flag is cleared before the check, so whichever reel stops last sees all five
        // flags false and runs the line check exactly once for that spin.
        ManagerSlot.rodilho1Animacao = false;

        if (!ManagerSlot.rodilho1Animacao && !ManagerSlot.rodilho2Animacao && !ManagerSlot.rodilho3Animacao && !ManagerSlot.rodilho4Animacao && !ManagerSlot.rodilho5Animacao)
        {
            timeTempDelaySorteio = 0f;
            verificaAcertoLinha();
        }

    }
    void Principal_fimSorteio_2(int rodilho)
    {

        DisableLogging.Logger.Log("rodilho principal 2");
        // Same pattern as reel 1: clear this reel's flag, and if it is the last to stop, reset the
        // delay and evaluate the lines.
        ManagerSlot.rodilho2Animacao = false;

        if (!ManagerSlot.rodilho1Animacao && !ManagerSlot.rodilho2Animacao && !ManagerSlot.rodilho3Animacao && !ManagerSlot.rodilho4Animacao && !ManagerSlot.rodilho5Animacao)
        {
            timeTempDelaySorteio = 0f;
            verificaAcertoLinha();
        }

    }
    void Principal_fimSorteio_3(int rodilho)
    {

        DisableLogging.Logger.Log("rodilho principal 3");
        ManagerSlot.rodilho3Animacao = false;

        if (!ManagerSlot.rodilho1Animacao && !ManagerSlot.rodilho2Animacao && !ManagerSlot.rodilho3Animacao && !ManagerSlot.rodilho4Animacao && !ManagerSlot.rodilho5Animacao)
        {
            timeTempDelaySorteio = 0f;
            verificaAcertoLinha();
        }
    }
    void Principal_fimSorteio_4(int rodilho)
    {

        DisableLogging.Logger.Log("rodilho principal 4");
        ManagerSlot.rodilho4Animacao = false;

        if (!ManagerSlot.rodilho1Animacao && !ManagerSlot.rodilho2Animacao && !ManagerSlot.rodilho3Animacao && !ManagerSlot.rodilho4Animacao && !ManagerSlot.rodilho5Animacao)
        {
            timeTempDelaySorteio = 0f;
            verificaAcertoLinha();
        }
    }
    void Principal_fimSorteio_5(int rodilho)
    {

        DisableLogging.Logger.Log("rodilho principal 5");
        ManagerSlot.rodilho5Animacao = false;

        if (!ManagerSlot.rodilho1Animacao && !ManagerSlot.rodilho2Animacao && !ManagerSlot.rodilho3Animacao && !ManagerSlot.rodilho4Animacao && !ManagerSlot.rodilho5Animacao)
        {
            timeTempDelaySorteio = 0f;
            verificaAcertoLinha();
        }
    }

    /// <summary>
    /// Credit still waiting to be transferred counts as available. For example, credit 3 plus
    /// pending 2 against a per-line bet of 5 gives true. Any positive free-spin counter also makes
    /// it true, whatever the credit.
    /// </summary>
    private bool verifica_se_credito_suficiente_jogar()
    {
        bool valido = false;

        if ((ManagerSlot.total_credito + ManagerSlot.total_pago_tranferir) >= ManagerSlot.linha_aposta_calculado || (ManagerSlot.intTotalJogadaGratis1x + ManagerSlot.intTotalJogadaGratis2x + ManagerSlot.intTotalJogadaGratis3x + ManagerSlot.intTotalJogadaGratis5x)>0)
        {
            valido = true;
        }else{valido = false;}
        
        return valido;
    }

    /// <summary>
    /// Copies the current ManagerSlot values into the on-screen texts, so it must be called again
    /// after any of them change.
    /// </summary>
    private void atualizaTextoTela() {

        txtCredito.text = ManagerSlot.total_credito.ToString();
        txtPago.text = ManagerSlot.total_pago.ToString();
        txtValor.text = ManagerSlot.total_valor;

        CARTEIRA_ATUAL.text = ManagerSlot.carteira_atual_jogador.ToString();
        CARTEIRA_BONUS.text = ManagerSlot.carteira_bonus.ToString();
        CARTEIRA_ACUMULADO.text = ManagerSlot.carteira_acumulado.ToString();

        //Regra para Ligar Botão de Jogada grátis e jogo acumulado
        if (ManagerSlot.linha_aposta_calculado >= intValorMinimoConcorrerJogadaGratisEAcumulado)
        {
            txtAcumulado.CrossFadeAlpha(1f, 0, false);
            acumulado_desativado.SetActive(false);
        }
        else
        {
            acumulado_desativado.SetActive(true);
            txtAcumulado.CrossFadeAlpha(0.4f, 0, false);
        }

        txtAcumulado.text = ManagerSlot.total_acumulado_formatado;
       
        txtTotalAposta.text = ManagerSlot.linha_aposta.ToString();
        txtApostaLinha.text = ManagerSlot.linha_aposta_calculado.ToString();

        // The amount-to-pay field shows total_credito, not total_pago.
        txtValorAPagar.text = ManagerSlot.total_credito.ToString();
        txtCreditoValorPagar.text = ManagerSlot.total_valor;


    }

    void transfereValorPagoAnimacao()
    {
        // Leaving early also skips the timer, so the transfer pauses during screen transitions, on
        // other screens, or while a free-spin or bonus prize is active.
        if (ManagerSlot.emTransicaoDeTela || ManagerSlot.telaAtual != ManagerSlot.tipoTela.Principal)
        {return;}
        if (ManagerSlot.GanhouPremioJogadaGratis || ManagerSlot.GanhouPremioBonus) {return;}

        
        // The timer grows by scaled frame time; once it reaches tempoTransferenciaValorPago, one
        // transfer step runs and the timer is reset to zero at the end of the block.
        timeTransferenciaValorPago = timeTransferenciaValorPago + (Time.deltaTime * parametroTempoExibicaoTransferenciaValorPago);

        if (timeTransferenciaValorPago >= tempoTransferenciaValorPago)
        {

            // Pending winnings move only when every line-highlight coroutine, the free-spin and
            // accumulated coroutines, and any spin in progress or prize state are idle.
            if (ManagerSlot.total_pago_tranferir > 0
            && parartransferindoValorPago == false
            && processandoCourotineLinhaFinal == false
            && processandoCourotineLinha_1 == false
            && processandoCourotineLinha_2 == false
            && processandoCourotineLinha_3 == false
            && processandoCourotineLinha_4 == false
            && processandoCourotineLinha_5 == false
            && processandoCourotineLinha_6 == false
            && processandoCourotineLinha_7 == false
            && processandoCourotineLinha_8 == false
            && processandoCourotineLinha_9 == false
            && processandoCourotineLinha_10 == false
            && processandoCourotineLinha_11 == false
            && processandoCourotineLinha_12 == false
            && processandoCourotineLinha_13 == false
            && processandoCourotineLinha_14 == false
            && processandoCourotineLinha_15 == false
            && processandoCourotineLinha_16 == false
            && processandoCourotineLinha_17 == false
            && processandoCourotineLinha_18 == false
            && processandoCourotineLinha_19 == false
           && processandoCourotineLinha_20 == false
           && processandoCourotine_jogada_gratis == false
            && processandoCourotineAcumulado == false
            && ManagerSlot.sorteioAndamento == false
            && ManagerSlot.GanhouPremioJogadaGratis == false
            && ManagerSlot.GanhouPremioBonus == false
            && ManagerSlot.GanhouPremioAcumulado == false)
            {
                transferindoValorPago = true;

                Audio.som_SE_pagamento();

                // Each tick moves the largest of 100, 50, 20 or 10 or 5 that divides the remaining
                // amount, or else 1. Example: 130 moves 10 (130 is not a multiple of 100, 50 or
                // 20), leaving 120; 120 moves 20, leaving 100; 100 moves 100, leaving 0, so three
                // ticks in total.
                if (ManagerSlot.total_pago_tranferir % 100 == 0 && ManagerSlot.total_pago_tranferir - 100 >= 0)
                {
                    ManagerSlot.total_pago_tranferir = ManagerSlot.total_pago_tranferir - 100;
                    ManagerSlot.total_credito = ManagerSlot.total_credito + 100;
                }
                else if (ManagerSlot.total_pago_tranferir % 50 == 0 && ManagerSlot.total_pago_tranferir - 50 >= 0)
                {
                    ManagerSlot.total_pago_tranferir = ManagerSlot.total_pago_tranferir - 50;
                    ManagerSlot.total_credito = ManagerSlot.total_credito + 50;
                }
                else if (ManagerSlot.total_pago_tranferir % 20 == 0 && ManagerSlot.total_pago_tranferir - 20 >= 0)
                {
                    ManagerSlot.total_pago_tranferir = ManagerSlot.total_pago_tranferir - 20;
                    ManagerSlot.total_credito = ManagerSlot.total_credito + 20;
                }
                else if (ManagerSlot.total_pago_tranferir % 10 == 0 && ManagerSlot.total_pago_tranferir - 10 >= 0)
                {
                    ManagerSlot.total_pago_tranferir = ManagerSlot.total_pago_tranferir - 10;
                    ManagerSlot.total_credito = ManagerSlot.total_credito + 10;
                }
                else if (ManagerSlot.total_pago_tranferir % 5 == 0 && ManagerSlot.total_pago_tranferir - 5 >= 0)
                {
                    ManagerSlot.total_pago_tranferir = ManagerSlot.total_pago_tranferir - 5;
                    ManagerSlot.total_credito = ManagerSlot.total_credito + 5;
                }
                else
                {
                    ManagerSlot.total_pago_tranferir = ManagerSlot.total_pago_tranferir - 1;
                    ManagerSlot.total_credito = ManagerSlot.total_credito + 1;
                }

                // The flag was set to true above, so the message always shows the amount still
                // left after this step.
                if (transferindoValorPago == true)
                {
                    textoInformativo.Mensagem = TextoInformativo.TipoMensagem.GanhoTotal;
                    textoInformativo.valor = ManagerSlot.total_pago_tranferir.ToString();
                }



            }
            else if (parartransferindoValorPago == true && ManagerSlot.total_pago_tranferir > 0 && ManagerSlot.GanhouPremioJogadaGratis == false)
            {
                transferindoValorPago = false;
                parartransferindoValorPago = false;

                ManagerSlot.total_credito = ManagerSlot.total_credito + ManagerSlot.total_pago_tranferir;
                ManagerSlot.total_pago_tranferir = 0;
                textoInformativo.Mensagem = TextoInformativo.TipoMensagem.JogueDe1a400Creditos;
                textoInformativo.valor = ManagerSlot.total_pago_tranferir.ToString();
            }
            else if (parartransferindoValorPago == true && ManagerSlot.total_pago_tranferir == 0 && ManagerSlot.GanhouPremioJogadaGratis == false)
            {
                transferindoValorPago = false;
                parartransferindoValorPago = false;

                ManagerSlot.total_credito = ManagerSlot.total_credito + ManagerSlot.total_pago_tranferir;
                ManagerSlot.total_pago_tranferir = 0;
                textoInformativo.Mensagem = TextoInformativo.TipoMensagem.JogueDe1a400Creditos;
                textoInformativo.valor = ManagerSlot.total_pago_tranferir.ToString();
            }
            else if (ManagerSlot.total_pago_tranferir == 0)
            {
                transferindoValorPago = false;
                parartransferindoValorPago = false;
            }

            // Once the amount reaches zero, the total-win message is replaced by the play prompt,
            // so the zero balance is not left on screen.
            if((textoInformativo.Mensagem==TextoInformativo.TipoMensagem.GanhoTotal) && ManagerSlot.total_pago_tranferir==0 && transferindoValorPago==false)
            {
                textoInformativo.Mensagem = TextoInformativo.TipoMensagem.JogueDe1a400Creditos;
            }

            timeTransferenciaValorPago = 0;

        }



    }

    /// <summary>
    /// Both branches wait 0.001 seconds whether or not P was released, and the coroutine changes no
    /// state.
    /// </summary>
    IEnumerator tInsereCreditos()
    {
        if (Input.GetKeyUp(KeyCode.P))
        {
            yield return new WaitForSeconds(0.001f);

        }
        else
        {
            yield return new WaitForSeconds(0.001f);

        }
    }
}
