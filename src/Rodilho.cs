/*
 * Animates one slot reel built from three strips that rotate through the top, middle and bottom
 * slots. Setting girarRodilho starts a spin in Update: the strip entering the middle gets the
 * staged symbols from the posicao_N fields, it and the strip leaving the middle tween one slot
 * over, and the third strip jumps to the opposite end. Each strip's completion handler clears its
 * flag, and the last one raises fimSorteio with idRodilho and clears giroEmAndamento. Setting
 * pararRodilho during a spin makes each tween finish early once it is past half way. The three
 * slot positions are supplied by RodilhoStrip.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class Rodilho : MonoBehaviour
{

    public GameObject Strip_A;
    public GameObject Strip_B;
    public GameObject Strip_C;

    public RodilhoStrip Strip_A_script;
    public RodilhoStrip Strip_B_script;
    public RodilhoStrip Strip_C_script;

    /// <summary>
    /// Baixo moves strips from top to middle to bottom, and Cima moves them from bottom to middle
    /// to top; the strip already at the far end is placed at the opposite end without animation.
    /// </summary>
    public tipoSentidoAnimacao SentidoAnimacao;

    public int idPosicao;
    public int idRodilho;

    /// <summary>
    /// Set by other code to request a spin; Update consumes it only when no spin is running, so a
    /// request made mid-spin waits until the current spin ends.
    /// </summary>
    public bool girarRodilho;

    /// <summary>
    /// True from the frame a spin starts until the last strip completion handler runs.
    /// </summary>
    public bool giroEmAndamento;

    /// <summary>
    /// Read only while a spin is running; a request made before a spin stays set and is acted on in
    /// the frame after that spin starts, because the stop check runs before the start check in
    /// Update.
    /// </summary>
    public bool pararRodilho;

    public delegate void FimSorteio(int rodilho);

    /// <summary>
    /// Raised once per spin with idRodilho when all three strips have settled; Start subscribes
    /// finalDoSorteio so the direct invocation in the completion handlers has at least one
    /// subscriber.
    /// </summary>
    public event FimSorteio fimSorteio;

    /// <summary>
    /// Filled in by each RodilhoStrip's Start from its own starting local position; only the y
    /// values are tween targets, while a jumping strip takes the whole vector.
    /// </summary>
    public Vector3 posicaoTopo;
    public Vector3 posicaoMeio;
    public Vector3 posicaoRodape;

    /// <summary>
    /// The strip that last received the staged symbols, which is the one at or moving into the
    /// middle slot.
    /// </summary>
    public GameObject objetoRodilhoAnimacao;
    public RodilhoStrip objetoRodilhoAnimacao_Script; 

    /// <summary>
    /// Tween duration in seconds passed to DOLocalMoveY, so a larger value gives a slower move.
    /// </summary>
    public float velocidadeAnimacaoRodilho;

    Vector3 posicaoAnimacaoRodilhoParaFinalizarStripA;
    Vector3 posicaoAnimacaoRodilhoParaFinalizarStripB;
    Vector3 posicaoAnimacaoRodilhoParaFinalizarStripC;

    /// <summary>
    /// The last tween started for each strip; it is kept after it ends, so the stop coroutines
    /// check IsActive before using it.
    /// </summary>
    Tweener animacaoStripA;
    Tweener animacaoStripB;
    Tweener animacaoStripC;

    /// <summary>
    /// Symbol data staged for the next spin; atualizaSimbolosRodilhoAtual copies these five sets
    /// into the strip that is about to enter the middle.
    /// </summary>
    public int posicao_1_simboloId;
    public int posicao_1_idRodilho;
    public Sprite posicao_1_simbolo;

    public int posicao_2_simboloId;
    public int posicao_2_idRodilho;
    public Sprite posicao_2_simbolo;

    public int posicao_3_simboloId;
    public int posicao_3_idRodilho;
    public Sprite posicao_3_simbolo;

    public int posicao_4_simboloId;
    public int posicao_4_idRodilho;
    public Sprite posicao_4_simbolo;

    public int posicao_5_simboloId;
    public int posicao_5_idRodilho;
    public Sprite posicao_5_simbolo;

    /// <summary>
    /// True while the matching strip is still moving in the current spin; the spin ends when all
    /// three are false.
    /// </summary>
    bool animacaoA;
    bool animacaoB;
    bool animacaoC;

    public enum tipoSentidoAnimacao {
        Cima,
        Baixo
    };

    /// <summary>
    /// Default subscriber to fimSorteio; it only logs the reel number.
    /// </summary>
    void finalDoSorteio(int rodilho)
    {
        DisableLogging.Logger.Log("rodilho " + rodilho.ToString());

    }
    // Use this for initialization
    void Start()
    {
        fimSorteio += new FimSorteio(finalDoSorteio);

        RodilhoStrip.TipoPosicao Strip_A_posicao = Strip_A_script.PosicaoAtual;
        RodilhoStrip.TipoPosicao Strip_B_posicao = Strip_B_script.PosicaoAtual;
        RodilhoStrip.TipoPosicao Strip_C_posicao = Strip_C_script.PosicaoAtual;

        // Picks the strip that starts in the middle slot; the checks run in the order A, B, C, so
        // if more than one strip is in the middle, the later one wins.
        if (Strip_A_posicao == RodilhoStrip.TipoPosicao.Meio)
        {
            objetoRodilhoAnimacao = Strip_A;
            objetoRodilhoAnimacao_Script = Strip_A_script;
        }

        if (Strip_B_posicao == RodilhoStrip.TipoPosicao.Meio)
        {
            objetoRodilhoAnimacao = Strip_B;
            objetoRodilhoAnimacao_Script = Strip_B_script;
        }

        if (Strip_C_posicao == RodilhoStrip.TipoPosicao.Meio)
        {
            objetoRodilhoAnimacao = Strip_C;
            objetoRodilhoAnimacao_Script = Strip_C_script;
        }
    }

    /// <summary>
    /// Starts one stop coroutine for each strip that has had a tween; the coroutines run
    /// independently, so strips can finish on different frames.
    /// </summary>
    void pararAnimacaoRodilho()
    {

        if(animacaoStripA != null){
            StartCoroutine(esperarParaPararStripA(animacaoStripA));
        }
        if(animacaoStripB != null){
            StartCoroutine(esperarParaPararStripB(animacaoStripB));
        }
        if(animacaoStripC != null){
            StartCoroutine(esperarParaPararStripC(animacaoStripC));
        }
    }

    /// <summary>
    /// Polls every 0.01 s until the tween has passed half of its full duration, loops included,
    /// then calls Complete so the strip jumps to its end position and fires its OnComplete. For
    /// example, a 2 s tween stopped at 0.3 s completes at about 1 s instead of 2 s, and one stopped
    /// at 1.5 s completes at once. If the tween stops being active first, nothing is completed.
    /// </summary>
    public IEnumerator esperarParaPararStripA(Tweener StripA)
    {
        double fullElapsedPerc = StripA.ElapsedPercentage(true);
        double parametro = 0.5;

        while (StripA.IsActive() && fullElapsedPerc <= parametro)
        {
            yield return new WaitForSeconds(0.01f);
            if (StripA.IsActive()) fullElapsedPerc = StripA.ElapsedPercentage(true);
        }

        if (StripA.IsActive()) StripA.Complete();
    }

    /// <summary>
    /// Same logic as esperarParaPararStripA, applied to strip B.
    /// </summary>
    public IEnumerator esperarParaPararStripB(Tweener StripB)
    {
        double fullElapsedPerc = StripB.ElapsedPercentage(true);
        double parametro = 0.5;

        while (StripB.IsActive() && fullElapsedPerc <= parametro)
        {
            yield return new WaitForSeconds(0.01f);
            if (StripB.IsActive()) fullElapsedPerc = StripB.ElapsedPercentage(true);
        }

        if (StripB.IsActive()) StripB.Complete();
    }

    /// <summary>
    /// Same logic as esperarParaPararStripA, applied to strip C.
    /// </summary>
    public IEnumerator esperarParaPararStripC(Tweener StripC)
    {
        double fullElapsedPerc = StripC.ElapsedPercentage(true);
        double parametro = 0.5;

        while (StripC.IsActive() && fullElapsedPerc <= parametro)
        {
            yield return new WaitForSeconds(0.01f);
            if (StripC.IsActive()) fullElapsedPerc = StripC.ElapsedPercentage(true);
        }

        if (StripC.IsActive()) StripC.Complete();
    }

    void Update()
    {
        if (giroEmAndamento)
        {
            if (pararRodilho)
            {
                // Cleared before acting, so one request triggers the stop only once.
                pararRodilho = false;
                pararAnimacaoRodilho();
            }
        }

        if (girarRodilho && !giroEmAndamento)
        {

            // Clearing girarRodilho and setting giroEmAndamento in the same frame blocks another
            // start until the completion handlers reset it.
            girarRodilho = false;
            giroEmAndamento = true;

            // All three flags are set before any strip is handled, so the strip that jumps and
            // reports done at once cannot end the spin while the other two are still tweening.
            animacaoA = true;
            animacaoB = true;
            animacaoC = true;

            if (SentidoAnimacao == tipoSentidoAnimacao.Baixo)
            {
                // Positions are captured before any are changed, so each strip matches exactly one
                // of the branches below even though PosicaoAtual is updated inside them.
                RodilhoStrip.TipoPosicao Strip_A_posicao = Strip_A_script.PosicaoAtual;
                RodilhoStrip.TipoPosicao Strip_B_posicao = Strip_B_script.PosicaoAtual;
                RodilhoStrip.TipoPosicao Strip_C_posicao = Strip_C_script.PosicaoAtual;

                // Baixo: the strip at the top gets the new symbols and slides down into the
                // middle. For example, A at Topo, B at Meio and C at Rodape gives A moving to the
                // middle, B moving to the bottom and C placed at the top.
                if (Strip_A_posicao == RodilhoStrip.TipoPosicao.Topo)
                {
                    objetoRodilhoAnimacao = Strip_A;
                    objetoRodilhoAnimacao_Script = Strip_A_script;

                    atualizaSimbolosRodilhoAtual(Strip_A_script);

                    Strip_A_script.PosicaoAtual = RodilhoStrip.TipoPosicao.Meio;

                    posicaoAnimacaoRodilhoParaFinalizarStripA = posicaoMeio;

                    animacaoStripA =
                        Strip_A.transform.DOLocalMoveY(posicaoMeio.y, velocidadeAnimacaoRodilho).SetEase(Ease.InOutQuad).OnComplete(terminouMovimentacaoRodilho_A).SetId("STRIP_A");
                }

                if (Strip_B_posicao == RodilhoStrip.TipoPosicao.Topo)
                {
                    objetoRodilhoAnimacao = Strip_B;
                    objetoRodilhoAnimacao_Script = Strip_B_script;

                    atualizaSimbolosRodilhoAtual(Strip_B_script);

                    Strip_B_script.PosicaoAtual = RodilhoStrip.TipoPosicao.Meio;

                    posicaoAnimacaoRodilhoParaFinalizarStripB = posicaoMeio;

                    animacaoStripB =
                        Strip_B.transform.DOLocalMoveY(posicaoMeio.y, velocidadeAnimacaoRodilho).SetEase(Ease.InOutQuad).OnComplete(terminouMovimentacaoRodilho_B).SetId("STRIP_B"); ;
                }

                if (Strip_C_posicao == RodilhoStrip.TipoPosicao.Topo)
                {
                    objetoRodilhoAnimacao = Strip_C;
                    objetoRodilhoAnimacao_Script = Strip_C_script;

                    atualizaSimbolosRodilhoAtual(Strip_C_script);

                    Strip_C_script.PosicaoAtual = RodilhoStrip.TipoPosicao.Meio;
    
                    posicaoAnimacaoRodilhoParaFinalizarStripC = posicaoMeio;

                    animacaoStripC =
                        Strip_C.transform.DOLocalMoveY(posicaoMeio.y, velocidadeAnimacaoRodilho).SetEase(Ease.InOutQuad).OnComplete(terminouMovimentacaoRodilho_C).SetId("STRIP_C"); ;
                }

                // The strip that was in the middle moves down to the bottom slot.
                if (Strip_A_posicao == RodilhoStrip.TipoPosicao.Meio)
                {
                    Strip_A_script.PosicaoAtual = RodilhoStrip.TipoPosicao.Rodape;

                    posicaoAnimacaoRodilhoParaFinalizarStripA = posicaoRodape;

                    animacaoStripA =
                        Strip_A.transform.DOLocalMoveY(posicaoRodape.y, velocidadeAnimacaoRodilho).SetEase(Ease.InOutQuad).OnComplete(terminouMovimentacaoRodilho_A).SetId("STRIP_A");
                }

                if (Strip_B_posicao == RodilhoStrip.TipoPosicao.Meio)
                {
                    Strip_B_script.PosicaoAtual = RodilhoStrip.TipoPosicao.Rodape;

                    posicaoAnimacaoRodilhoParaFinalizarStripB = posicaoRodape;

                    animacaoStripB =
                        Strip_B.transform.DOLocalMoveY(posicaoRodape.y, velocidadeAnimacaoRodilho).SetEase(Ease.InOutQuad).OnComplete(terminouMovimentacaoRodilho_B).SetId("STRIP_B"); ;
                }

                if (Strip_C_posicao == RodilhoStrip.TipoPosicao.Meio)
                {
                    Strip_C_script.PosicaoAtual = RodilhoStrip.TipoPosicao.Rodape;

                    posicaoAnimacaoRodilhoParaFinalizarStripC = posicaoRodape;

                    animacaoStripC =
                        Strip_C.transform.DOLocalMoveY(posicaoRodape.y, velocidadeAnimacaoRodilho).SetEase(Ease.InOutQuad).OnComplete(terminouMovimentacaoRodilho_C).SetId("STRIP_C"); ;
                }

                // The strip already at the bottom is placed at the top instantly and reports done
                // at once, ready to carry the next spin's symbols.
                if (Strip_A_posicao == RodilhoStrip.TipoPosicao.Rodape)
                {
                    Strip_A_script.PosicaoAtual = RodilhoStrip.TipoPosicao.Topo;

                    Strip_A.transform.localPosition = posicaoTopo;

                    terminouMovimentacaoRodilho_A();
                }

                if (Strip_B_posicao == RodilhoStrip.TipoPosicao.Rodape)
                {
                    Strip_B_script.PosicaoAtual = RodilhoStrip.TipoPosicao.Topo;

                    Strip_B.transform.localPosition = posicaoTopo;

                    terminouMovimentacaoRodilho_B();
                }

                if (Strip_C_posicao == RodilhoStrip.TipoPosicao.Rodape)
                {
                    Strip_C_script.PosicaoAtual = RodilhoStrip.TipoPosicao.Topo;

                    Strip_C.transform.localPosition = posicaoTopo;

                    terminouMovimentacaoRodilho_C();
                }

            }

            // Cima mirrors Baixo: the bottom strip moves up to the middle with the new symbols,
            // the middle strip moves up to the top, and the top strip is placed at the bottom.
            if (SentidoAnimacao == tipoSentidoAnimacao.Cima)
            {
                RodilhoStrip.TipoPosicao Strip_A_posicao = Strip_A_script.PosicaoAtual;
                RodilhoStrip.TipoPosicao Strip_B_posicao = Strip_B_script.PosicaoAtual;
                RodilhoStrip.TipoPosicao Strip_C_posicao = Strip_C_script.PosicaoAtual;

                if (Strip_A_posicao == RodilhoStrip.TipoPosicao.Rodape)
                {
                    objetoRodilhoAnimacao = Strip_A;
                    objetoRodilhoAnimacao_Script = Strip_A_script;

                    atualizaSimbolosRodilhoAtual(Strip_A_script);

                    Strip_A_script.PosicaoAtual = RodilhoStrip.TipoPosicao.Meio;
       
                    posicaoAnimacaoRodilhoParaFinalizarStripA = posicaoMeio;

                    animacaoStripA =
                    Strip_A.transform.DOLocalMoveY(posicaoMeio.y, velocidadeAnimacaoRodilho).SetEase(Ease.InOutQuad).OnComplete(terminouMovimentacaoRodilho_A).SetId("STRIP_A");
                }

                if (Strip_B_posicao == RodilhoStrip.TipoPosicao.Rodape)
                {
                    objetoRodilhoAnimacao = Strip_B;
                    objetoRodilhoAnimacao_Script = Strip_B_script;

                    atualizaSimbolosRodilhoAtual(Strip_B_script);

                    Strip_B_script.PosicaoAtual = RodilhoStrip.TipoPosicao.Meio;
                    
                    posicaoAnimacaoRodilhoParaFinalizarStripB = posicaoMeio;

                    animacaoStripB =
                    Strip_B.transform.DOLocalMoveY(posicaoMeio.y, velocidadeAnimacaoRodilho).SetEase(Ease.InOutQuad).OnComplete(terminouMovimentacaoRodilho_B).SetId("STRIP_B"); ;
                }

                if (Strip_C_posicao == RodilhoStrip.TipoPosicao.Rodape)
                {
                    objetoRodilhoAnimacao = Strip_C;
                    objetoRodilhoAnimacao_Script = Strip_C_script;

                    atualizaSimbolosRodilhoAtual(Strip_C_script);

                    Strip_C_script.PosicaoAtual = RodilhoStrip.TipoPosicao.Meio;
                    
                    posicaoAnimacaoRodilhoParaFinalizarStripC = posicaoMeio;

                    animacaoStripC =
                    Strip_C.transform.DOLocalMoveY(posicaoMeio.y, velocidadeAnimacaoRodilho).SetEase(Ease.InOutQuad).OnComplete(terminouMovimentacaoRodilho_C).SetId("STRIP_C"); ;
                }

                if (Strip_A_posicao == RodilhoStrip.TipoPosicao.Meio)
                {
                    Strip_A_script.PosicaoAtual = RodilhoStrip.TipoPosicao.Topo;

                    posicaoAnimacaoRodilhoParaFinalizarStripA = posicaoTopo;

                    animacaoStripA =
                        Strip_A.transform.DOLocalMoveY(posicaoTopo.y, velocidadeAnimacaoRodilho).SetEase(Ease.InOutQuad).OnComplete(terminouMovimentacaoRodilho_A).SetId("STRIP_A");
                }

                if (Strip_B_posicao == RodilhoStrip.TipoPosicao.Meio)
                {
                    Strip_B_script.PosicaoAtual = RodilhoStrip.TipoPosicao.Topo;

                    posicaoAnimacaoRodilhoParaFinalizarStripB = posicaoTopo;

                    animacaoStripB =
                        Strip_B.transform.DOLocalMoveY(posicaoTopo.y, velocidadeAnimacaoRodilho).SetEase(Ease.InOutQuad).OnComplete(terminouMovimentacaoRodilho_B).SetId("STRIP_B");
                }

                if (Strip_C_posicao == RodilhoStrip.TipoPosicao.Meio)
                {
                    Strip_C_script.PosicaoAtual = RodilhoStrip.TipoPosicao.Topo;

                    posicaoAnimacaoRodilhoParaFinalizarStripC = posicaoTopo;

                    animacaoStripC =
                        Strip_C.transform.DOLocalMoveY(posicaoTopo.y, velocidadeAnimacaoRodilho).SetEase(Ease.InOutQuad).OnComplete(terminouMovimentacaoRodilho_C).SetId("STRIP_C"); ;
                }

                // Placed at the bottom with no tween and reported finished immediately.
                if (Strip_A_posicao == RodilhoStrip.TipoPosicao.Topo)
                {
                    Strip_A_script.PosicaoAtual = RodilhoStrip.TipoPosicao.Rodape;

                    Strip_A.transform.localPosition = posicaoRodape;

                    terminouMovimentacaoRodilho_A();
                }

                if (Strip_B_posicao == RodilhoStrip.TipoPosicao.Topo)
                {
                    Strip_B_script.PosicaoAtual = RodilhoStrip.TipoPosicao.Rodape;

                    Strip_B.transform.localPosition = posicaoRodape;

                    terminouMovimentacaoRodilho_B();
                }

                if (Strip_C_posicao == RodilhoStrip.TipoPosicao.Topo)
                {
                    Strip_C_script.PosicaoAtual = RodilhoStrip.TipoPosicao.Rodape;

                    Strip_C.transform.localPosition = posicaoRodape;

                    terminouMovimentacaoRodilho_C();
                }
            }
        }
    }

    /// <summary>
    /// Each completion handler clears its own flag and ends the spin only when the other two are
    /// already clear, so fimSorteio fires once per spin, after the last tween; a Complete call from
    /// a stop coroutine also ends up here.
    /// </summary>
    void terminouMovimentacaoRodilho_A()
    {
        animacaoA = false;

        if(!animacaoB && !animacaoC){
            fimSorteio(idRodilho);
            giroEmAndamento = false;
        }
    }

    void terminouMovimentacaoRodilho_B()
    {
        animacaoB = false;

        if (!animacaoA && !animacaoC)
        {
            fimSorteio(idRodilho);
            giroEmAndamento = false;
        }
    }

    void terminouMovimentacaoRodilho_C()
    {
        animacaoC = false;

        if (!animacaoB && !animacaoA)
        {
            fimSorteio(idRodilho);
            giroEmAndamento = false;
        }
    }

    /// <summary>
    /// Copies the five staged symbols, their ids and their reel ids into the strip's five
    /// SlotSimboloPosicao slots in order; it runs before the strip starts moving, so the symbols
    /// are in place as the strip slides into the middle.
    /// </summary>
    void atualizaSimbolosRodilhoAtual(RodilhoStrip rodilhoAtual)
    {
        rodilhoAtual.posicao_1_script.simbolo = posicao_1_simbolo;
        rodilhoAtual.posicao_1_script.simboloId = posicao_1_simboloId;
        rodilhoAtual.posicao_1_script.idRodilho = posicao_1_idRodilho;

        rodilhoAtual.posicao_2_script.simbolo = posicao_2_simbolo;
        rodilhoAtual.posicao_2_script.simboloId = posicao_2_simboloId;
        rodilhoAtual.posicao_2_script.idRodilho = posicao_2_idRodilho;

        rodilhoAtual.posicao_3_script.simbolo = posicao_3_simbolo;
        rodilhoAtual.posicao_3_script.simboloId = posicao_3_simboloId;
        rodilhoAtual.posicao_3_script.idRodilho = posicao_3_idRodilho;

        rodilhoAtual.posicao_4_script.simbolo = posicao_4_simbolo;
        rodilhoAtual.posicao_4_script.simboloId = posicao_4_simboloId;
        rodilhoAtual.posicao_4_script.idRodilho = posicao_4_idRodilho;

        rodilhoAtual.posicao_5_script.simbolo = posicao_5_simbolo;
        rodilhoAtual.posicao_5_script.simboloId = posicao_5_simboloId;
        rodilhoAtual.posicao_5_script.idRodilho = posicao_5_idRodilho;

    }
}
