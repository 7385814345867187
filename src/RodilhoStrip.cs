/*
 * Holds one reel strip's five symbol slots and tracks which of the reel's three slots the strip
 * occupies; at start it reports its own local position to the owning Rodilho as that slot's
 * coordinates.
 */
using UnityEngine;
using DG.Tweening;

public class RodilhoStrip : MonoBehaviour
{
    public GameObject posicao_1;
    public SlotSimboloPosicao posicao_1_script;

    public GameObject posicao_2;
    public SlotSimboloPosicao posicao_2_script;

    public GameObject posicao_3;
    public SlotSimboloPosicao posicao_3_script;

    public GameObject posicao_4;
    public SlotSimboloPosicao posicao_4_script;

    public GameObject posicao_5;
    public SlotSimboloPosicao posicao_5_script;

    public Rodilho Rodilho;

    public Vector3 posicaoVector3Origem;

    public TipoPosicao PosicaoOriginal;

    public TipoPosicao PosicaoAtual;

    public enum TipoPosicao{
        Topo,
        Meio,
        Rodape
    };

    // Use this for initialization
    void Start()
    {
        // Each strip fills only the vector for its PosicaoOriginal, so the three strips must start
        // in different slots for all three vectors to be set.
        posicaoVector3Origem = transform.localPosition;

        if (PosicaoOriginal == TipoPosicao.Topo)
        {
            Rodilho.posicaoTopo = posicaoVector3Origem;
        }
        if (PosicaoOriginal == TipoPosicao.Meio)
        {
            Rodilho.posicaoMeio = posicaoVector3Origem;
        }
        if (PosicaoOriginal == TipoPosicao.Rodape)
        {
            Rodilho.posicaoRodape = posicaoVector3Origem;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
