/*
 * Coroutine that shows every winning pay line together once a spin's other prize animations have
 * finished. It returns at once while any free-spin counter is nonzero. Otherwise it clears the
 * free-spin flag and multiplier. If nothing was won or is left to pay, it resets the bet to a
 * single line and re-enables the credit button. If something was won, it sets a shared busy flag
 * and waits for the twenty per-line coroutines and the free-spin, bonus and jackpot coroutines to
 * finish. It then marks every paying line for animation, shows the total win, and clears the busy
 * flag after half a second.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public partial class Principal : MonoBehaviour
{
    public IEnumerator UltimaAnimacaoLinhaGanhadora(float time)
    {
        // The free-spin state is reset only when all four counters are zero. For example,
        // intTotalJogadaGratis2x = 3 takes the else branch, and the routine ends without touching
        // the lines, the message or the credit button.
        if (ManagerSlot.intTotalJogadaGratis1x == 0 && ManagerSlot.intTotalJogadaGratis2x == 0 &&
            ManagerSlot.intTotalJogadaGratis3x == 0 && ManagerSlot.intTotalJogadaGratis5x == 0)
        {
            // This flag is cleared before the check below reads it. A finished free-spin round
            // with no credit, no transfer, no bonus and no jackpot therefore takes the reset path.
            ManagerSlot.GanhouPremioJogadaGratis = false;
            jogada_gratis_multiplicador_atual = 1;
        }
        else
        {
            yield break;
        }

        // Nothing was won and nothing is pending, so the animation is skipped and the routine
        // returns to the default single-line bet.
        if (
            ManagerSlot.total_credito == 0 &&
            ManagerSlot.total_pago_tranferir == 0 &&
            !ManagerSlot.GanhouPremioBonus &&
            !ManagerSlot.GanhouPremioAcumulado &&
            !ManagerSlot.GanhouPremioJogadaGratis)
        {
            limpa_animacao();
            selecionalinhas(1);
            limpaselecaolinhas();
            // The bet line count is set to 1 to match the one line selected just above.
            ManagerSlot.linha_aposta = 1;
            btn_credito.gameObject.SetActive(true);
            yield break;
        }

        // The flag is raised before the wait and stays true until after the final half-second
        // pause.
        processandoCourotineLinhaFinal = true;

        // This checks every 0.1 s. If any of these flags is never cleared, the loop never exits
        // and the final display never runs.
        while (
            processandoCourotineLinha_1 ||
            processandoCourotineLinha_2 ||
            processandoCourotineLinha_3 ||
            processandoCourotineLinha_4 ||
            processandoCourotineLinha_5 ||
            processandoCourotineLinha_6 ||
            processandoCourotineLinha_7 ||
            processandoCourotineLinha_8 ||
            processandoCourotineLinha_9 ||
            processandoCourotineLinha_10 ||
            processandoCourotineLinha_11 ||
            processandoCourotineLinha_12 ||
            processandoCourotineLinha_13 ||
            processandoCourotineLinha_14 ||
            processandoCourotineLinha_15 ||
            processandoCourotineLinha_16 ||
            processandoCourotineLinha_17 ||
            processandoCourotineLinha_18 ||
            processandoCourotineLinha_19 ||
            processandoCourotineLinha_20 ||
            processandoCourotine_jogada_gratis ||
            processandoCourotine_Bonus ||
            processandoCourotineAcumulado
        )
            yield return new WaitForSeconds(0.1f);

        // Animation state left by the individual animations is cleared before the combined display
        // is built.
        limpa_animacao();
        // Every line with a positive prize gets both its active and animate flags. Lines with no
        // prize are not set here.
        if (form_linha_1.valorPremioLinha > 0)
        {
            linha_1_ativo = true;
            linha_1_anima = true;
        }

        if (form_linha_2.valorPremioLinha > 0)
        {
            linha_2_ativo = true;
            linha_2_anima = true;
        }

        if (form_linha_3.valorPremioLinha > 0)
        {
            linha_3_ativo = true;
            linha_3_anima = true;
        }

        if (form_linha_4.valorPremioLinha > 0)
        {
            linha_4_ativo = true;
            linha_4_anima = true;
        }

        if (form_linha_5.valorPremioLinha > 0)
        {
            linha_5_ativo = true;
            linha_5_anima = true;
        }

        if (form_linha_6.valorPremioLinha > 0)
        {
            linha_6_ativo = true;
            linha_6_anima = true;
        }

        if (form_linha_7.valorPremioLinha > 0)
        {
            linha_7_ativo = true;
            linha_7_anima = true;
        }

        if (form_linha_8.valorPremioLinha > 0)
        {
            linha_8_ativo = true;
            linha_8_anima = true;
        }

        if (form_linha_9.valorPremioLinha > 0)
        {
            linha_9_ativo = true;
            linha_9_anima = true;
        }

        if (form_linha_10.valorPremioLinha > 0)
        {
            linha_10_ativo = true;
            linha_10_anima = true;
        }

        if (form_linha_11.valorPremioLinha > 0)
        {
            linha_11_ativo = true;
            linha_11_anima = true;
        }

        if (form_linha_12.valorPremioLinha > 0)
        {
            linha_12_ativo = true;
            linha_12_anima = true;
        }

        if (form_linha_13.valorPremioLinha > 0)
        {
            linha_13_ativo = true;
            linha_13_anima = true;
        }

        if (form_linha_14.valorPremioLinha > 0)
        {
            linha_14_ativo = true;
            linha_14_anima = true;
        }

        if (form_linha_15.valorPremioLinha > 0)
        {
            linha_15_ativo = true;
            linha_15_anima = true;
        }

        if (form_linha_16.valorPremioLinha > 0)
        {
            linha_16_ativo = true;
            linha_16_anima = true;
        }

        if (form_linha_17.valorPremioLinha > 0)
        {
            linha_17_ativo = true;
            linha_17_anima = true;
        }

        if (form_linha_18.valorPremioLinha > 0)
        {
            linha_18_ativo = true;
            linha_18_anima = true;
        }

        if (form_linha_19.valorPremioLinha > 0)
        {
            linha_19_ativo = true;
            linha_19_anima = true;
        }

        if (form_linha_20.valorPremioLinha > 0)
        {
            linha_20_ativo = true;
            linha_20_anima = true;
        }

        // The total-win message appears only for a positive payout, and the amount is passed as
        // text.
        if (ManagerSlot.total_pago > 0)
        {
            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.GanhoTotal;
            textoInformativo.valor = ManagerSlot.total_pago.ToString();
        }

        // After this half-second hold, the busy flag is cleared and the credit button comes back.
        yield return new WaitForSeconds(0.5f);
        processandoCourotineLinhaFinal = false;
        btn_credito.gameObject.SetActive(true);
    }
}
