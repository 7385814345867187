/*
 * Drives one spinning slot reel. Start lays out one symbol object per entry of RodaBLL.Roda_1() as
 * a vertical strip. While spinning, girarRoda scrolls every symbol down each frame and wraps it
 * back to the top. When the symbol whose idRodilho equals IdReelParada reaches the stop window,
 * the whole reel makes a 1.2-unit down-and-up iTween bounce and is then marked stopped. Update
 * starts a spin on the girar request and, while IdReelParada is positive, points posicao_1–3 at
 * the three list entries from that stop id onward.
 */
using System.Collections.Generic;
using UnityEngine;

public class Reel : MonoBehaviour
{
    public Sprite[] simbolosSprites;
    public GameObject posicao_1;
    public GameObject posicao_2;
    public GameObject posicao_3;
    public float currentReelSpeed;
    public float reelSpeed;
    public GameObject ultimosimbolo;
    public GameObject prefabSimbolo;
    /// <summary>
    /// Read by girarRoda as the extra distance below the last symbol's start at which a symbol
    /// wraps.
    /// </summary>
    public float YIncremento = -2.4f;

    /// <summary>
    /// Filled by Start in Roda_1() order; Update reads it at index stop id minus one.
    /// </summary>
    public List<GameObject> listaSimbolosReel;

    private void Start()
    {
        RodaBLL roda = new RodaBLL();
        float YIncremento = -2.4f;
        float YIncremento1 = 0;
        int index = 0;

        int i = RodaBLL.Roda_1().Count;

        foreach (var item in RodaBLL.Roda_1())
        {
            // Symbols are laid out 2.4 units apart going down: y = 0, -2.4, -4.8, and so on.
            Vector3 newPos = new Vector3(0, YIncremento1, 1);
            GameObject NewObj = Instantiate(prefabSimbolo, newPos, Quaternion.identity);
            NewObj.GetComponent<SlotSimboloPosicao>().idRodilho = item.id_roda;
            NewObj.GetComponent<SlotSimboloPosicao>().simboloId = item.id_Simbolo;
            // id_Simbolo indexes simbolosSprites directly, so every id must be below the array
            // length.
            NewObj.GetComponent<SlotSimboloPosicao>().simbolo = simbolosSprites[item.id_Simbolo];
            NewObj.transform.parent = this.transform;
            NewObj.name = item.id_roda.ToString();
            NewObj.transform.localPosition = newPos;
            YIncremento1 += YIncremento;
            listaSimbolosReel.Add(NewObj);
            index++;

            if (index == 1)
            {
                reelTopStartPosition = NewObj.transform.localPosition.y;
            }

            // i holds the entry count, so this matches the last symbol; with 10 entries its y is
            // -21.6, which becomes reelBottomEndPosition.
            if (index == i)
            {
                ultimosimbolo = NewObj;
                reelBottomEndPosition = NewObj.transform.localPosition.y;
            }
        }
    }

    public float reelBottomEndPosition;
    public float reelTopStartPosition;
    public float topoParadaReel;
    public int IdReelParada;

    // Update is called once per frame
    private void Update()
    {
        if (IdReelParada > 0)
        {
            // Stop ids are 1-based: verificaFinalRodilho wraps them and the -1 below turns them
            // into list indices. With 10 symbols and IdReelParada 9, the ids 9, 10, 11 become 9,
            // 10, 1 and then indices 8, 9, 0.
            int nextNumArr1 = verificaFinalRodilho(IdReelParada, listaSimbolosReel.Count);
            int nextNumArr2 = verificaFinalRodilho(IdReelParada + 1, listaSimbolosReel.Count);
            int nextNumArr3 = verificaFinalRodilho(IdReelParada + 2, listaSimbolosReel.Count);

            nextNumArr1 -= 1;
            nextNumArr2 -= 1;
            nextNumArr3 -= 1;

            if (posicao_1 == null)
            {
                posicao_1 = listaSimbolosReel[nextNumArr1].gameObject;
            }
            else
            {
                if (posicao_1.GetComponent<SlotSimboloPosicao>().idRodilho != listaSimbolosReel[nextNumArr1].GetComponent<SlotSimboloPosicao>().idRodilho)
                {
                    posicao_1 = listaSimbolosReel[nextNumArr1].gameObject;
                }
            }

            if (posicao_2 == null)
            {
                posicao_2 = listaSimbolosReel[nextNumArr2].gameObject;
            }
            else
            {
                if (posicao_2.GetComponent<SlotSimboloPosicao>().idRodilho != listaSimbolosReel[nextNumArr2].GetComponent<SlotSimboloPosicao>().idRodilho)
                {
                    posicao_2 = listaSimbolosReel[nextNumArr2].gameObject;
                }
            }

            if (posicao_3 == null)
            {
                posicao_3 = listaSimbolosReel[nextNumArr3].gameObject;
            }
            else
            {
                if (posicao_3.GetComponent<SlotSimboloPosicao>().idRodilho != listaSimbolosReel[nextNumArr3].GetComponent<SlotSimboloPosicao>().idRodilho)
                {
                    posicao_3 = listaSimbolosReel[nextNumArr3].gameObject;
                }
            }
        }

        // girar works as a one-shot request. If it is set during a spin it stays set and starts
        // the next spin once terminouAnimacaoReel clears girarRodilho.
        if (girar && !girarRodilho)
        {
            parou = false;
            chegou = false;
            girarRodilho = true;
            girar = false;
        }

        if (girarRodilho)
        {
            girarRoda();
        }
    }

    public bool girar = false; // verifica se o botao mandou girar
    private bool girarRodilho = false; // verifica se o rodilho esta inicializado
    public bool EmAndamento = false; // esta parra quando termiar de girar
    public bool chegou = false; // verifica ilusao
    public bool parou = false; // esta parado?

    private void girarRoda()
    {
        // Once chegou is set the symbols stop scrolling, and only the iTween bounce moves the
        // reel.
        if (chegou || parou)
        {
            EmAndamento = false;
            return;
        }
        chegou = false;
        parou = false;

        EmAndamento = true;
        foreach (var item in listaSimbolosReel)
        {
            float res = item.transform.localPosition.y - topoParadaReel;

            // Matches the stop symbol when it sits at topoParadaReel or at most
            // diferencaParaVerificarPosicao above it; the chegou == false test keeps later items
            // in the same frame from starting a second bounce.
            if (res <= diferencaParaVerificarPosicao && res >= 0 && IdReelParada == item.GetComponent<SlotSimboloPosicao>().idRodilho && chegou == false)
            {
                chegou = true;
                // When this 0.5 s move down ends, iTween calls terminouAnimacaoParaBaixo on this
                // object, and that method's move back up returns the reel to its earlier y.
                iTween.MoveTo(gameObject, iTween.Hash("y", gameObject.transform.localPosition.y - 1.2f, "time", 0.5f, "onComplete", "terminouAnimacaoParaBaixo", "islocal", true, "EaseType", "easeOutQuad"));
            }

            // Scaled by Time.deltaTime, so reelSpeed is in units per second.
            currentReelSpeed = reelSpeed * Time.deltaTime;
            item.transform.localPosition += Vector3.down * currentReelSpeed;
            // A symbol that goes one spacing below the last symbol's start position is moved back
            // to the top y, less the distance it went past the limit, so the strip loops without end.
            if (item.transform.localPosition.y <= reelBottomEndPosition + YIncremento)
            {
                // With 10 symbols and the default -2.4, the limit is -21.6 - 2.4 = -24, so a
                // symbol at -24.1 moves to 0 + (-24.1) + 24 = -0.1.
                item.transform.localPosition = new Vector3(item.transform.localPosition.x, reelTopStartPosition + item.transform.localPosition.y - (reelBottomEndPosition + YIncremento), item.transform.localPosition.z);
            }
        }
    }
    public float tempoIncremento;
    private float timeTempIncremento;
    public float diferencaParaVerificarPosicao;

    private void terminouAnimacaoParaBaixo()
    {
        iTween.MoveTo(gameObject, iTween.Hash("y", gameObject.transform.localPosition.y + 1.2f, "time", 0.5f, "onComplete", "terminouAnimacaoReel", "islocal", true, "EaseType", "easeInOutQuad"));
    }

    private void terminouAnimacaoReel()
    {
        // Setting parou and chegou keeps girarRoda idle; clearing girarRodilho lets Update accept
        // the next girar, which resets both flags.
        parou = true;
        chegou = true;
        EmAndamento = false;
        girarRodilho = false;
    }

    /// <summary>
    /// Wraps indices from -arraylength upward into 0..arraylength-1; for example, -1 with length 10
    /// gives 9.
    /// </summary>
    private int verificaIndexCircular(int indexNum, int arraylength)
    {
        return (indexNum + arraylength) % arraylength;
    }

    /// <summary>
    /// Unlike verificaIndexCircular, an index equal to the length is returned as is: with 10
    /// symbols, 10 stays 10 (the last 1-based id) while 11 wraps to 1.
    /// </summary>
    private int verificaFinalRodilho(int indexNum, int arraylength)
    {
        if (indexNum == arraylength)
        {
            return indexNum;
        }
        else
        {
            return (indexNum + arraylength) % arraylength;
        }
    }
}
