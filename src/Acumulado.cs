/*
 * Counts a jackpot amount up on screen in small steps and then returns to the slot scene. Start
 * reads the total from Principal, marks the Acumulado screen as current and slides the title in.
 * Only after that tween ends does Update begin moving units from TotalAcumuladoGanho into
 * incrementoAcumuladoGanho, one step every tempoTransferenciaValorPago seconds. The text is
 * redrawn every frame from incrementoAcumuladoGanho as a two-decimal value. When the remainder
 * reaches zero, a coroutine waits three seconds, resets the shared ManagerSlot flags and loads the
 * "Slot" level.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System;
using DG.Tweening;

public class Acumulado : MonoBehaviour
{
    public Text txtValorPremio;

    /// <summary>
    /// Gates the count-up in Update; it is set only by the title tween's completion callback.
    /// </summary>
    bool TerminouAnimacaoTituloAcumulado = false;
    /// <summary>
    /// Seconds since the last step; it restarts from zero each time a step is taken.
    /// </summary>
    float timeTransferenciaValorPago;

    /// <summary>
    /// Seconds between steps, set in the Inspector; at zero or below, a step is taken every frame.
    /// </summary>
    public float tempoTransferenciaValorPago;
    public GameObject TituloAcumulado;

    /// <summary>
    /// Amount still to transfer, in hundredths of the shown value; each step moves the same amount
    /// into incrementoAcumuladoGanho, so the two always sum to the starting total.
    /// </summary>
    int TotalAcumuladoGanho;
    int incrementoAcumuladoGanho;

    /// <summary>
    /// Keeps the closing coroutine to a single start, because the zero branch is reached on every
    /// frame after the count ends.
    /// </summary>
    bool terminouRepasseValorAcumulado;

    void Start()
    {
        txtValorPremio.text = "0";

        TotalAcumuladoGanho = Principal.transferirTotalAcumulado;
        ManagerSlot.telaAtual = ManagerSlot.tipoTela.Acumulado;
        // The title reaches local x -0.18 over 2.5 seconds; its OnComplete callback is what
        // enables the transfer.
        TituloAcumulado.transform.DOLocalMoveX(-0.18f, 2.5f).SetEase(Ease.OutQuad).OnComplete(this.terminouMovimentacaoTituloAcumulado);
    }
    void AtualizaTexto()
    {
        // The counter holds hundredths: 1234 becomes 12.34 and is shown as "12,34" once the dot is
        // swapped for a comma.
        double centavos = incrementoAcumuladoGanho*0.01;

        txtValorPremio.text = doFormatDouble_Reais(centavos).Replace(".",",");
    }

    string doFormatDouble_Reais(double myNumber)
    {
        return String.Format("{0:0.00}", myNumber);
    }

    // Update is called once per frame
    void Update()
    {
        if (!ManagerSlot.emTransicaoDeTela && ManagerSlot.telaAtual == ManagerSlot.tipoTela.Acumulado && TerminouAnimacaoTituloAcumulado)
        {
            transfereValorPagoAnimacao();
        }
        // Runs even while the transfer is paused, so the label always matches the counter.
        AtualizaTexto();
    }

    void terminouMovimentacaoTituloAcumulado()
    {
        TerminouAnimacaoTituloAcumulado = true;

        // Starts an endless ping-pong scale of the title toward 0.95; the name lets
        // finalizaAcumulado stop it.
        iTween.ScaleTo(TituloAcumulado, iTween.Hash("x", 0.95f, "y", 0.95f, "islocal", true, "EaseType", "easeOutQuad", "onCompleteTarget", gameObject, "loopType", iTween.LoopType.pingPong, "speed", 0.1f, "reverse", true, "name", "AnimaTituloAcumulado"));
    }

    void transfereValorPagoAnimacao()
    {
        timeTransferenciaValorPago += Time.deltaTime;
        if (timeTransferenciaValorPago >= tempoTransferenciaValorPago)
        {
            if (TotalAcumuladoGanho > 0)
            {
                // The step size is the first of 100, 50, 20, then 16 down to 2 that divides
                // ManagerSlot.total_pago_tranferir and still fits in the remainder; otherwise it
                // is 1. Example: with 30 there and 25 left, 100, 50, 20 and 16 fail the divisor
                // test and 15 is taken, leaving 10. On the next step 15 no longer fits, 14 to 11
                // fail, and 10 fits and empties it. A value of 0 passes every divisor test, so 100
                // is used while it fits.
                if (ManagerSlot.total_pago_tranferir % 100 == 0 && (TotalAcumuladoGanho - 100) >= 0)
                {
                    incrementoAcumuladoGanho += 100;
                    TotalAcumuladoGanho -= 100;
                }
                else if (ManagerSlot.total_pago_tranferir % 50 == 0 && (TotalAcumuladoGanho - 50) >= 0)
                {
                    incrementoAcumuladoGanho += 50;
                    TotalAcumuladoGanho -= 50;
                }
                else if (ManagerSlot.total_pago_tranferir % 20 == 0 && (TotalAcumuladoGanho - 20) >= 0)
                {
                    incrementoAcumuladoGanho += 20;
                    TotalAcumuladoGanho -= 20;
                }
                else if (ManagerSlot.total_pago_tranferir % 16 == 0 && (TotalAcumuladoGanho - 16) >= 0)
                {
                    incrementoAcumuladoGanho += 16;
                    TotalAcumuladoGanho -= 16;
                }
                else if (ManagerSlot.total_pago_tranferir % 15 == 0 && (TotalAcumuladoGanho - 15) >= 0)
                {
                    incrementoAcumuladoGanho += 15;
                    TotalAcumuladoGanho -= 15;
                }
                else if (ManagerSlot.total_pago_tranferir % 14 == 0 && (TotalAcumuladoGanho - 14) >= 0)
                {
                    incrementoAcumuladoGanho += 14;
                    TotalAcumuladoGanho -= 14;
                }
                else if (ManagerSlot.total_pago_tranferir % 13 == 0 && (TotalAcumuladoGanho - 13) >= 0)
                {
                    incrementoAcumuladoGanho += 13;
                    TotalAcumuladoGanho -= 13;
                }
                else if (ManagerSlot.total_pago_tranferir % 12 == 0 && (TotalAcumuladoGanho - 12) >= 0)
                {
                    incrementoAcumuladoGanho += 12;
                    TotalAcumuladoGanho -= 12;
                }
                else if (ManagerSlot.total_pago_tranferir % 11 == 0 && (TotalAcumuladoGanho - 11) >= 0)
                {
                    incrementoAcumuladoGanho += 11;
                    TotalAcumuladoGanho -= 11;
                }
                else if (ManagerSlot.total_pago_tranferir % 10 == 0 && (TotalAcumuladoGanho - 10) >= 0)
                {
                    incrementoAcumuladoGanho += 10;
                    TotalAcumuladoGanho -= 10;
                }
                else if (ManagerSlot.total_pago_tranferir % 9 == 0 && (TotalAcumuladoGanho - 9) >= 0)
                {
                    incrementoAcumuladoGanho += 9;
                    TotalAcumuladoGanho -= 9;
                }
                else if (ManagerSlot.total_pago_tranferir % 8 == 0 && (TotalAcumuladoGanho - 8) >= 0)
                {
                    incrementoAcumuladoGanho += 8;
                    TotalAcumuladoGanho -= 8;
                }
                else if (ManagerSlot.total_pago_tranferir % 7 == 0 && (TotalAcumuladoGanho - 7) >= 0)
                {
                    incrementoAcumuladoGanho += 7;
                    TotalAcumuladoGanho -= 7;
                }
                else if (ManagerSlot.total_pago_tranferir % 6 == 0 && (TotalAcumuladoGanho - 6) >= 0)
                {
                    incrementoAcumuladoGanho += 6;
                    TotalAcumuladoGanho -= 6;
                }
                else if (ManagerSlot.total_pago_tranferir % 5 == 0 && (TotalAcumuladoGanho - 5) >= 0)
                {
                    incrementoAcumuladoGanho += 5;
                    TotalAcumuladoGanho -= 5;
                }
                else if (ManagerSlot.total_pago_tranferir % 4 == 0 && (TotalAcumuladoGanho - 4) >= 0)
                {
                    incrementoAcumuladoGanho += 4;
                    TotalAcumuladoGanho -= 4;
                }
                else if (ManagerSlot.total_pago_tranferir % 3 == 0 && (TotalAcumuladoGanho - 3) >= 0)
                {
                    incrementoAcumuladoGanho += 3;
                    TotalAcumuladoGanho -= 3;
                }
                else if (ManagerSlot.total_pago_tranferir % 2 == 0 && (TotalAcumuladoGanho - 2) >= 0)
                {
                    incrementoAcumuladoGanho += 2;
                    TotalAcumuladoGanho -= 2;
                }
                else if ((TotalAcumuladoGanho - 1) >= 0)
                {
                    incrementoAcumuladoGanho++;
                    TotalAcumuladoGanho--;
                }
                // The last branch takes 1 whenever anything remains, so a step always happens here
                // and the timer always restarts.
                timeTransferenciaValorPago = 0;
            }
            else if (!terminouRepasseValorAcumulado && TotalAcumuladoGanho == 0)
            {
                // The timer is not reset on this path, so the check repeats on every later frame;
                // the flag limits it to one coroutine.
                terminouRepasseValorAcumulado = true;
                StartCoroutine(finalizaAcumulado(3f));
            }
        }
    }

    IEnumerator finalizaAcumulado(float duration)
    {
        yield return new WaitForSeconds(duration);
        // Clears the jackpot and draw flags and points ManagerSlot back at the main screen before
        // the level load.
        ManagerSlot.GanhouPremioAcumulado = false;
        ManagerSlot.telaAtual = ManagerSlot.tipoTela.Principal;
        ManagerSlot.sorteioAndamento = false;
        GameEnvironment.Instance.SceneManager.TransitionPrefab = "Transitions/SMTilesTransition";
        GameEnvironment.Instance.SceneManager.LoadLevel("Slot");
        // Stops the named looping scale along with any tween named MovimentaTituloAcumulado.
        iTween.StopByName("MovimentaTituloAcumulado");
        iTween.StopByName("AnimaTituloAcumulado");
    }
}
