using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Controller of the penguin-throwing bonus ("bonus_4"), on the object named MainCamera. The power
/// bar sweeps from 0 to 4 and back while a penguin waits on the base; B or botao_arremessar throws
/// it with the bar's value. Each of the five shots that ends inside the field is a hit, and the
/// prize is the bonus table's column for the number of hits, times the bet.
/// </summary>
public class Bonus_4 : MonoBehaviour
{
    public bool TiroEmAndamento; //Informa se um pinguim está em voo (ligado e desligado pelo pinguim)
    public bool arremessou; //Informa que o player mandou arremessar o pinguim da base
    public int contadorTiros = 5; //Quantidade de arremessos que restam
    public bool pinguimnaBaseParaLancamento; //Informa se o pinguim está na base e pode ser lançado
    public float valorBarraForca; //Valor da barra de força, de 0 a 4
    public float velocidadeBarraForca = 2f; //Quanto a barra de força sobe ou desce por segundo
    public int acertos; //Quantidade de pinguins que acertaram a cesta
    public int valorGanhou; //Prêmio do bonus, creditado no final

    public Text txtTiros; //Texto com os arremessos que restam
    public Text txtAcertos; //Texto com os acertos
    public Text txtBarraForca; //Texto com o valor da barra de força
    public Text txtPago; //Texto com o prêmio

    private GameObject principal;
    private bool barraSubindo = true; //Informa se a barra de força está subindo ou descendo
    private bool acompanhaTiro; //Informa se o tiro atual já foi visto em andamento
    private PersonagemPinguin pinguimLancado; //Pinguim que o player mandou arremessar
    private bool terminouBonus; //Informa que os arremessos acabaram

    void Start()
    {
        Audio.som_ME_Bonus_2();
        principal = ManagerSlot.principalReferencia;
        ManagerSlot.telaAtual = ManagerSlot.tipoTela.Bonus4;
        txtPago.text = string.Empty;
    }

    void Update()
    {
        //A barra de força sobe e desce enquanto o pinguim espera na base
        if (pinguimnaBaseParaLancamento && !arremessou && !TiroEmAndamento && contadorTiros >= 1)
        {
            // The penguin sets the bar back to 0 when a shot ends, so each throw starts rising.
            if (valorBarraForca <= 0)
            {
                barraSubindo = true;
            }
            valorBarraForca += (barraSubindo ? 1 : -1) * velocidadeBarraForca * Time.deltaTime;
            if (valorBarraForca >= 4)
            {
                valorBarraForca = 4;
                barraSubindo = false;
            }
            if (valorBarraForca < 0)
            {
                valorBarraForca = 0;
            }
        }

        if (Input.GetKeyDown(KeyCode.B))
        {
            arremessa();
        }

        //O pinguim liga TiroEmAndamento ao ser lançado e desliga ao acertar ou sair do campo
        if (TiroEmAndamento)
        {
            acompanhaTiro = true;
        }
        else if (acompanhaTiro)
        {
            acompanhaTiro = false;
            fimTiro();
        }

        txtTiros.text = contadorTiros.ToString();
        txtAcertos.text = acertos.ToString();
        txtBarraForca.text = valorBarraForca.ToString("0.0");
    }

    /// <summary>
    /// Touch handler for the throw, the same as the B key.
    /// </summary>
    public void botao_arremessar()
    {
        if (ManagerSlot.touchAtivo == 1)
        {
            arremessa();
        }
    }

    /// <summary>
    /// Orders the throw of the penguin on the base; the penguin launches itself once the bear's
    /// jump has finished, with the bar's value, which stays still until the shot ends.
    /// </summary>
    private void arremessa()
    {
        if (terminouBonus || arremessou || TiroEmAndamento || !pinguimnaBaseParaLancamento || contadorTiros < 1)
        {
            return;
        }
        // The waiting successors and the penguins left in the basket are frozen, so the one on the
        // base is the only one that is not.
        pinguimLancado = FindObjectsOfType<PersonagemPinguin>().FirstOrDefault(p => !p.congela);
        arremessou = true;
    }

    /// <summary>
    /// A penguin that misses leaves the field (below y -3.3 or past x 1.7) and is destroyed; one
    /// that hits ends its shot inside the field, is counted and stays frozen in the basket. After
    /// the last shot the prize is paid.
    /// </summary>
    private void fimTiro()
    {
        if (pinguimLancado != null && pinguimLancado.transform.position.y >= -3.3f && pinguimLancado.transform.position.x <= 1.7f)
        {
            acertos++;
            Audio.som_SE_cesta_encaixou();
            pinguimLancado.congela = true;
            pinguimLancado.rigid.velocity = Vector2.zero;
        }
        pinguimLancado = null;

        if (contadorTiros < 1)
        {
            terminouBonus = true;
            StartCoroutine(WaitCalculaPremio(2f));
        }
    }

    /// <summary>
    /// Reads the bonus table row for the number of bonus symbols (5, else 4) and pays the column
    /// of the number of hits, valor_premio_bonus_1 for one hit to valor_premio_bonus_5 for five,
    /// times the bet, as Bonus_3 pays; no hit pays nothing.
    /// </summary>
    private IEnumerator<UnityEngine.WaitForSeconds> WaitCalculaPremio(float duration)
    {
        int totalSimbolos = principal.GetComponent<Principal>().total_bonus == 5 ? 5 : 4;
        Premio premio = ManagerSlot.lista_Premio_Bonus.First(p => p.total_simbolos == totalSimbolos);
        switch (acertos)
        {
            case 1:
                valorGanhou = premio.valor_premio_bonus_1 * ManagerSlot.linha_aposta_calculado;
                break;
            case 2:
                valorGanhou = premio.valor_premio_bonus_2 * ManagerSlot.linha_aposta_calculado;
                break;
            case 3:
                valorGanhou = premio.valor_premio_bonus_3 * ManagerSlot.linha_aposta_calculado;
                break;
            case 4:
                valorGanhou = premio.valor_premio_bonus_4 * ManagerSlot.linha_aposta_calculado;
                break;
            case 5:
                valorGanhou = premio.valor_premio_bonus_5 * ManagerSlot.linha_aposta_calculado;
                break;
            default:
                valorGanhou = 0;
                break;
        }

        if (valorGanhou > 0)
        {
            Audio.som_ME_Bonus_2_saida_ganhou();
        }
        else
        {
            Audio.som_ME_Bonus_2_saida_perdeu();
        }
        yield return new UnityEngine.WaitForSeconds(duration);

        if (valorGanhou > 0)
        {
            ManagerSlot.total_pago += valorGanhou;
            ManagerSlot.total_pago_tranferir += valorGanhou;
            ManagerSlot.populaCarteira(valorGanhou);
            SaveInformation.saveContadores();
        }
        txtPago.text = valorGanhou.ToString();
        StartCoroutine(voltarTelaPrincipal(5f));
    }

    private IEnumerator<UnityEngine.WaitForSeconds> voltarTelaPrincipal(float duration)
    {
        yield return new UnityEngine.WaitForSeconds(duration);
        ManagerSlot.telaAtual = ManagerSlot.tipoTela.Principal;
        GameEnvironment.Instance.SceneManager.TransitionPrefab = "Transitions/SMFadeTransition";
        ManagerSlot.GanhouPremioBonus = false;
        ManagerSlot.sorteioAndamento = false;
        GameEnvironment.Instance.SceneManager.LoadLevel("Slot");
    }
}
