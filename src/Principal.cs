/*
 * Drives the main slot screen's buttons and panels. Each public handler first checks a long guard
 * over local flags (help pages, payment panel, reading panel, line-win coroutine flags) and static
 * game state on ManagerSlot (spin running, auto-play, prize screens, screen transitions), then
 * changes the bet, the lines, auto-play, the payout or the current screen. Awake keeps one
 * persistent instance and restores saved state on the first start. Most handlers set
 * parartransferindoValorPago before acting. Payout takes two calls: btnPagar opens
 * PainelPagamento, then btnPagamentoConcretizar or btnPagamentoCancelar closes it.
 */
using System;
using System.Collections.Generic;
using BayatGames.SaveGameFree;
using BayatGames.SaveGameFree.Serializers;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public partial class Principal : MonoBehaviour
{
    /// <summary>
    /// Stored in ManagerSlot.principalReferencia by the first Awake that finds it unset.
    /// </summary>
    public GameObject principal;
    /// <summary>
    /// Credit screen opened by TelaCredito; while it is active in the hierarchy, almost every
    /// handler here refuses to act.
    /// </summary>
    public GameObject telaCredito;
    public Button btn_aposta;
    public Button btn_aposta_maxima;
    public Button btn_linha;
    /// <summary>
    /// Auto-play button sprites: btnJogarAuto shows index 0 when auto-play is off and index 1 when
    /// it is on, so the array needs at least two entries.
    /// </summary>
    public Sprite[] imageBtnAuto;
    public Button btn_tabela;
    public Button btn_jogar;
    public Button btn_jogar_auto;
    public Button btn_credito;

    bool acumuladoExiste = false;
    /// <summary>
    /// Assigned to ManagerSlot.Principal by the first Awake; a non-null ManagerSlot.Principal is
    /// what makes later instances destroy themselves.
    /// </summary>
    public GameObject GAME_SLOT;
    private int contaIncrementoAcumulado;
    private int contaIncrementoCarteiraAcumulado;
    private bool alternaValorAcumulado;
    private bool alternaValorCarteiraAcumulado;
    public GameObject PainelAcumulado;

    /// <summary>
    /// Three help pages that exibirTelaAjuda shows one at a time in order.
    /// </summary>
    public GameObject ajuda_1;
    public GameObject ajuda_2;
    public GameObject ajuda_3;

    public Text CARTEIRA_ATUAL;
    public Text CARTEIRA_BONUS;
    public Text CARTEIRA_ACUMULADO;
    public Text SORTEIO_ATUAL;

    public GameObject acumulado_desativado;
    private int contaJogadasAcumuladoIncrementa;
    public FundoRodilho fundo;

    public GameObject PainelBonusAnimacao;

    public float parametroTempoExibicaoTransferenciaValorPago = 0f;
    public float tempoTransferenciaValorPago = 0.04f;
    public float tempoExibicaoGanhou = 1.0f;
    public float tempoExibicaoPremioLinhas = 0.0f;
    public float tempoDelaySorteio = 0.3f;
    public static int transferirTotalAcumulado = 0;


    private float timeTemp;
    private float timeTempDelaySorteio;
    private float timeTransferenciaValorPago = 0;
    public int jogada_gratis_1_x = 0;
    public int jogada_gratis_2_x = 0;
    public int jogada_gratis_3_x = 0;
    public int jogada_gratis_5_x = 0;

    /// <summary>
    /// While true, a btnJogar press only requests a stop through parartransferindoValorPago instead
    /// of starting a spin, and btnPagar and btnPagamentoConcretizar are blocked.
    /// </summary>
    public bool transferindoValorPago;
    public bool animandolinhasganhas;
    /// <summary>
    /// Stop request for the paid-value transfer; nearly every handler sets it to true before
    /// acting.
    /// </summary>
    public bool parartransferindoValorPago;
    private bool ganhou;
    public int total_bonus;
    /// <summary>
    /// True from btnPagar opening PainelPagamento until btnPagamentoConcretizar or
    /// btnPagamentoCancelar closes it; most handlers refuse to act while it is set.
    /// </summary>
    private bool pagamento_ativo = false;

    /// <summary>
    /// Busy flags, one for the final line stage and one for each of the 20 pay lines. btnJogar can
    /// clear the 20 numbered flags, but never the final one.
    /// </summary>
    private bool processandoCourotineLinhaFinal;
    private bool processandoCourotineLinha_1;
    private bool processandoCourotineLinha_2;
    private bool processandoCourotineLinha_3;
    private bool processandoCourotineLinha_4;
    private bool processandoCourotineLinha_5;
    private bool processandoCourotineLinha_6;
    private bool processandoCourotineLinha_7;
    private bool processandoCourotineLinha_8;
    private bool processandoCourotineLinha_9;
    private bool processandoCourotineLinha_10;
    private bool processandoCourotineLinha_11;
    private bool processandoCourotineLinha_12;
    private bool processandoCourotineLinha_13;
    private bool processandoCourotineLinha_14;
    private bool processandoCourotineLinha_15;
    private bool processandoCourotineLinha_16;
    private bool processandoCourotineLinha_17;
    private bool processandoCourotineLinha_18;
    private bool processandoCourotineLinha_19;
    private bool processandoCourotineLinha_20;
    private bool processandoCourotineAcumulado;
    private bool processandoCourotine_jogada_gratis;
    private bool processandoCourotine_Bonus;

    public GameObject PainelJogadaGratis;
    public UnityEngine.UI.Text txtJogadaGratis1X;
    public UnityEngine.UI.Text txtJogadaGratis2X;
    public UnityEngine.UI.Text txtJogadaGratis3X;
    public UnityEngine.UI.Text txtJogadaGratis5X;
    /// <summary>
    /// True while the Leitura counter panel is open; TelaLeitura toggles it along with the panel.
    /// </summary>
    bool leitura_ativo = false;
    /// <summary>
    /// While true, play and both payment steps are blocked.
    /// </summary>
    bool pagamento_em_animacao;

    List<linhaSimboloSorteioAnimacao> consultaLinhasAnimacao = new List<linhaSimboloSorteioAnimacao>();
    public int alternaTelaBonus3Itens;
    public GameObject Leitura;
    /// <summary>
    /// TelaLeitura fills textToEncode and sets gerarQRCode to request a new code.
    /// </summary>
    public EasyQRCode qrCode;
    /// <summary>
    /// These five labels are filled by TelaLeitura from the ManagerSlot counters each time it runs.
    /// </summary>
    public UnityEngine.UI.Text txtcontador_maquina;
    public UnityEngine.UI.Text txtcontador_entrada;
    public UnityEngine.UI.Text txtcontador_saida;
    public UnityEngine.UI.Text txtcontador_saida_acumulado;
    public UnityEngine.UI.Text txtcontador_contador;
    public UnityEngine.UI.Text txtRTP;

    public GameObject slotPrincipal;

    public int img_1_1;
    public int img_1_2;
    public int img_1_3;
    public int img_2_1;
    public int img_2_2;
    public int img_2_3;
    public int img_3_1;
    public int img_3_2;
    public int img_3_3;
    public int img_4_1;
    public int img_4_2;
    public int img_4_3;
    public int img_5_1;
    public int img_5_2;
    public int img_5_3;
    public int jogada_gratis_multiplicador_atual = 1;

    public UnityEngine.UI.Text txtValorAPagar;
    public UnityEngine.UI.Text txtCreditoValorPagar;

    private static float tempTimeSalvaCredito = 0.0f;

    public Text txtCredito;
    public Text txtValor;
    public Text txtPago;
    public Text txtTotalAposta;
    public Text txtApostaLinha;
    public Text txtAcumulado;

    public TextoInformativo textoInformativo;
    public GameObject PainelPagamento;
    public GameObject AnimacaoBonus;

    public GameObject ButtonAuto;
    public Rodilho Rodilho_1;
    public Rodilho Rodilho_2;
    public Rodilho Rodilho_3;
    public Rodilho Rodilho_4;
    public Rodilho Rodilho_5;

    public bool linha_1_ativo;
    public bool linha_2_ativo;
    public bool linha_3_ativo;
    public bool linha_4_ativo;
    public bool linha_5_ativo;
    public bool linha_6_ativo;
    public bool linha_7_ativo;
    public bool linha_8_ativo;
    public bool linha_9_ativo;
    public bool linha_10_ativo;
    public bool linha_11_ativo;
    public bool linha_12_ativo;
    public bool linha_13_ativo;
    public bool linha_14_ativo;
    public bool linha_15_ativo;
    public bool linha_16_ativo;
    public bool linha_17_ativo;
    public bool linha_18_ativo;
    public bool linha_19_ativo;
    public bool linha_20_ativo;

    public bool linha_1_anima;
    public bool linha_2_anima;
    public bool linha_3_anima;
    public bool linha_4_anima;
    public bool linha_5_anima;
    public bool linha_6_anima;
    public bool linha_7_anima;
    public bool linha_8_anima;
    public bool linha_9_anima;
    public bool linha_10_anima;
    public bool linha_11_anima;
    public bool linha_12_anima;
    public bool linha_13_anima;
    public bool linha_14_anima;
    public bool linha_15_anima;
    public bool linha_16_anima;
    public bool linha_17_anima;
    public bool linha_18_anima;
    public bool linha_19_anima;
    public bool linha_20_anima;

    public FormLinha form_linha_1;
    public FormLinha form_linha_2;
    public FormLinha form_linha_3;
    public FormLinha form_linha_4;
    public FormLinha form_linha_5;
    public FormLinha form_linha_6;
    public FormLinha form_linha_7;
    public FormLinha form_linha_8;
    public FormLinha form_linha_9;
    public FormLinha form_linha_10;
    public FormLinha form_linha_11;
    public FormLinha form_linha_12;
    public FormLinha form_linha_13;
    public FormLinha form_linha_14;
    public FormLinha form_linha_15;
    public FormLinha form_linha_16;
    public FormLinha form_linha_17;
    public FormLinha form_linha_18;
    public FormLinha form_linha_19;
    public FormLinha form_linha_20;

    public Sprite[] simbolos;

    /// <summary>
    /// True while a help page is shown. exibirTelaAjuda sets it, and btnJogar clears it when it
    /// cuts the line-win display short. Most handlers require it to be false.
    /// </summary>
    public bool ajuda = false;
    public bool animarMoedaGanhou = false;

    /// <summary>
    /// Credit must be at least this value for btnPagar to open the payment panel and for
    /// btnPagamentoConcretizar to pay out.
    /// </summary>
    public int intMinimoAPagar;
    /// <summary>
    /// Compared with ManagerSlot.linha_aposta_calculado to pick the status message: below it gives
    /// JogueDe1a400Creditos, at or above it gives BoaSorte.
    /// </summary>
    public int intValorMinimoConcorrerJogadaGratisEAcumulado;

    /// <summary>
    /// Cycles the help pages: none, then page 1, then page 2, then page 3, then none again. It
    /// decides by reading which page is active in the hierarchy. If more than one page is active at
    /// once, no branch matches and nothing changes. ajuda stays true while a page is visible and
    /// becomes false only when the cycle hides page 3.
    /// </summary>
    void exibirTelaAjuda()
    {
        if (!ajuda_1.activeInHierarchy && !ajuda_2.activeInHierarchy && !ajuda_3.activeInHierarchy)
        {
            ajuda = true;
            ajuda_1.SetActive(true);
            ajuda_2.SetActive(false);
            ajuda_3.SetActive(false);
        }
        else if (ajuda_1.activeInHierarchy && !ajuda_2.activeInHierarchy && !ajuda_3.activeInHierarchy)
        {
            ajuda = true;
            ajuda_2.SetActive(true);
            ajuda_1.SetActive(false);
            ajuda_3.SetActive(false);
        }
        else if (!ajuda_1.activeInHierarchy && ajuda_2.activeInHierarchy && !ajuda_3.activeInHierarchy)
        {
            ajuda = true;
            ajuda_3.SetActive(true);
            ajuda_2.SetActive(false);
            ajuda_1.SetActive(false);
        }
        else if (!ajuda_1.activeInHierarchy && !ajuda_2.activeInHierarchy && ajuda_3.activeInHierarchy)
        {
            // Last step of the cycle: all pages hidden, so the next call starts again at page 1.
            ajuda = false;
            ajuda_3.SetActive(false);
            ajuda_2.SetActive(false);
            ajuda_1.SetActive(false);
        }
    }


    /// <summary>
    /// Leaves the main screen for the configuration screen, but only when nothing is running, no
    /// prize or payment is pending and no overlay is open.
    /// </summary>
    public void TelaConfiguracao()
    {
        if (!ajuda
            && !ManagerSlot.emTransicaoDeTela
            && ManagerSlot.telaAtual == ManagerSlot.tipoTela.Principal
            && !this.telaCredito.activeInHierarchy
            && !pagamento_ativo
            && !ManagerSlot.sorteioAndamento
            && !ManagerSlot.GanhouPremioBonus
            && !ManagerSlot.GanhouPremioAcumulado
            && !ManagerSlot.GanhouPremioJogadaGratis
            && !ManagerSlot.animacaoTelaganhouJogadaGratis
            && !ManagerSlot.animacaoTelaganhouBonus
            && !ManagerSlot.sorteioAutomatico
            && !leitura_ativo)
        {
            // telaAtual changes before the load starts, so a second press during the fade fails
            // the telaAtual == Principal check and cannot queue another load.
            ManagerSlot.telaAtual = ManagerSlot.tipoTela.Configuracao;
            GameEnvironment.Instance.SceneManager.TransitionPrefab = "Transitions/SMFadeTransition";
            GameEnvironment.Instance.SceneManager.LoadScreen("Configuracao");
        }
    }

    /// <summary>
    /// Opens the credit screen over the main screen under the same guard as TelaConfiguracao.
    /// Activating telaCredito before calling abrirTelaCredito makes every handler that checks
    /// telaCredito.activeInHierarchy refuse input until the screen is closed.
    /// </summary>
    public void TelaCredito()
    {
        if (!ajuda
            && !ManagerSlot.emTransicaoDeTela
            && ManagerSlot.telaAtual == ManagerSlot.tipoTela.Principal
            && !this.telaCredito.activeInHierarchy
            && !pagamento_ativo
            && !ManagerSlot.sorteioAndamento
            && !ManagerSlot.GanhouPremioBonus
            && !ManagerSlot.GanhouPremioAcumulado
            && !ManagerSlot.GanhouPremioJogadaGratis
            && !ManagerSlot.animacaoTelaganhouJogadaGratis
            && !ManagerSlot.animacaoTelaganhouBonus
            && !ManagerSlot.sorteioAutomatico
            && !leitura_ativo)
        {
            parartransferindoValorPago = true;
            this.telaCredito.gameObject.SetActive(true);
            Credito.the.abrirTelaCredito();
        }
    }

    /// <summary>
    /// Toggles the Leitura counter panel. It rebuilds the QR text and the counter labels on every
    /// call, whether the panel is opening or closing. Unlike TelaCredito, the guard does not check
    /// sorteioAndamento or the prize flags.
    /// </summary>
    public void TelaLeitura()
    {
        if (!ajuda
            && !ManagerSlot.emTransicaoDeTela
            && !this.telaCredito.activeInHierarchy
            && ManagerSlot.telaAtual == ManagerSlot.tipoTela.Principal
            && !pagamento_ativo
            && !ManagerSlot.sorteioAutomatico
            && !pagamento_ativo)
        {
            // The QR payload has six pipe-separated fields: machine, entrada, saida,
            // saida_acumulado, contador_leitura, then a timestamp. For example, with
            // contador_leitura 7 the payload ends in "|7|" followed by the local date and time.
            string conteudo = ManagerSlot.maquina + "|";
            conteudo = conteudo + ManagerSlot.entrada + "|";
            conteudo = conteudo + ManagerSlot.saida + "|";
            conteudo = conteudo + ManagerSlot.saida_acumulado + "|";
            conteudo = conteudo + ManagerSlot.contador_leitura + "|";
            // Uses local time, formatted as day-month-year with a 24-hour clock and seconds.
            conteudo = conteudo + string.Format("{0:dd-MM-yyyy HH:mm:ss}", DateTime.Now);

            qrCode.textToEncode = conteudo;
            qrCode.gerarQRCode = true;

            txtcontador_contador.text = ManagerSlot.contador_leitura.ToString();
            txtcontador_maquina.text = ManagerSlot.maquina;
            txtcontador_entrada.text = ManagerSlot.entrada.ToString();
            txtcontador_saida.text = ManagerSlot.saida.ToString();
            txtcontador_saida_acumulado.text = ManagerSlot.saida_acumulado.ToString();
            parartransferindoValorPago = true;

            // Closing only hides the panel and clears leitura_ativo; the reading counter does not
            // change.
            if (Leitura.activeInHierarchy)
            {
                Leitura.SetActive(false);
                leitura_ativo = false;
            }
            else
            {
                leitura_ativo = true;
                Leitura.SetActive(true);
                // The counter goes up only when the panel opens, and only after the payload and
                // labels were built. With a count of 7, the code shows 7 and the saved value
                // becomes 8.
                ManagerSlot.contador_leitura++;
                SaveInformation.saveContadorLeitura();
            }
        }
    }

    /// <summary>
    /// Shows the free-play panel when the four counts sum to more than zero. Each label is
    /// rewritten only when its own count is positive. For example, (0, 2, 0, 0) shows the panel and
    /// sets the 2X label to "2", while the 1X, 3X and 5X labels keep whatever text they had before.
    /// </summary>
    void atualizaJogadaGratis(int intJogadaGratis1x, int intJogadaGratis2x, int intJogadaGratis3x, int intJogadaGratis5x)
    {
        if (intJogadaGratis1x + intJogadaGratis2x + intJogadaGratis3x + intJogadaGratis5x > 0)
        {
            PainelJogadaGratis.SetActive(true);
        }
        else
        {
            PainelJogadaGratis.SetActive(false);
        }

        if (intJogadaGratis5x > 0)
        {
            txtJogadaGratis5X.text = intJogadaGratis5x.ToString();
        }
        if (intJogadaGratis3x > 0)
        {
            txtJogadaGratis3X.text = intJogadaGratis3x.ToString();
        }
        if (intJogadaGratis2x > 0)
        {
            txtJogadaGratis2X.text = intJogadaGratis2x.ToString();
        }
        if (intJogadaGratis1x > 0)
        {
            txtJogadaGratis1X.text = intJogadaGratis1x.ToString();
        }
    }

    /// <summary>
    /// Keeps one persistent main-screen object. The first instance records its references in
    /// ManagerSlot and loads saved data; later instances find ManagerSlot.Principal already set and
    /// destroy their own GameObject.
    /// </summary>
    void Awake()
    {
        if (ManagerSlot.principalReferencia == null)
        {
            ManagerSlot.principalReferencia = principal;
        }

        if (ManagerSlot.Principal == null)
        {
            ManagerSlot.Principal = GAME_SLOT;
            // The first start of the main screen restores the saved game state.
            LoadInformation.loadInformation();
            LoadInformation.loadMT();
        }
        else if (ManagerSlot.Principal != this)
        {
            Destroy(this.gameObject);
        }

        // Runs on both paths, so the surviving instance outlives scene loads such as the one
        // TelaConfiguracao starts.
        DontDestroyOnLoad(this.gameObject);
    }

    /// <summary>
    /// Runs three checks in order within a single press. First, it cuts short a line-win display by
    /// clearing the 20 line flags. Second, it asks a running paid-value transfer to stop. Third,
    /// when nothing is busy, it starts a spin if credit allows. Because the first check runs before
    /// the third, clearing the line flags can let the same press start a spin, as long as
    /// processandoCourotineLinhaFinal and the other busy flags are false.
    /// </summary>
    public void btnJogar()
    {
        if (!pagamento_ativo
            && !ajuda
            && !leitura_ativo
            && !telaCredito.activeInHierarchy
            && !pagamento_em_animacao
            && !ManagerSlot.sorteioAndamento)
        {
            // Only when some line coroutine is still flagged; the numbered flags are cleared only
            // if no jackpot coroutine or prize state is active.
            if (processandoCourotineLinha_1 ||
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
               processandoCourotineLinha_20)
            {
                if (!processandoCourotineAcumulado
                    && !ManagerSlot.GanhouPremioJogadaGratis
                    && !ManagerSlot.GanhouPremioBonus
                    && !ManagerSlot.GanhouPremioAcumulado)
                {
                    ajuda = false;
                    ajuda_1.SetActive(false);
                    ajuda_2.SetActive(false);
                    ajuda_3.SetActive(false);
                    processandoCourotineLinha_1 = false;
                    processandoCourotineLinha_2 = false;
                    processandoCourotineLinha_3 = false;
                    processandoCourotineLinha_4 = false;
                    processandoCourotineLinha_5 = false;
                    processandoCourotineLinha_6 = false;
                    processandoCourotineLinha_7 = false;
                    processandoCourotineLinha_8 = false;
                    processandoCourotineLinha_9 = false;
                    processandoCourotineLinha_10 = false;
                    processandoCourotineLinha_11 = false;
                    processandoCourotineLinha_12 = false;
                    processandoCourotineLinha_13 = false;
                    processandoCourotineLinha_14 = false;
                    processandoCourotineLinha_15 = false;
                    processandoCourotineLinha_16 = false;
                    processandoCourotineLinha_17 = false;
                    processandoCourotineLinha_18 = false;
                    processandoCourotineLinha_19 = false;
                    processandoCourotineLinha_20 = false;
                }
            }
        }

        // Second check: during a transfer, with no coroutine or prize state pending, the press
        // only requests a stop. The third check requires transferindoValorPago to be false, so a
        // spin cannot start until a later press after the transfer ends.
        if (!pagamento_ativo
            && !ajuda
            && !leitura_ativo
            && !telaCredito.activeInHierarchy
            && !pagamento_em_animacao
            && transferindoValorPago
            && !ManagerSlot.sorteioAndamento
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
            && !processandoCourotineAcumulado
            && !processandoCourotine_Bonus
            && !processandoCourotine_jogada_gratis
            && !ManagerSlot.GanhouPremioBonus
            && !ManagerSlot.GanhouPremioAcumulado
            && !ManagerSlot.GanhouPremioJogadaGratis)
        {
            parartransferindoValorPago = true;
        }

        // Third check: everything idle and no transfer in progress, so a new draw may start.
        if (!pagamento_ativo
            && !ajuda
            && !leitura_ativo
            && !telaCredito.activeInHierarchy
            && !pagamento_em_animacao
            && !transferindoValorPago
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
            // This message is set first and is overwritten by InsiraCreditos below when credit is
            // too low.
            if (ManagerSlot.total_credito > 0 && !ManagerSlot.sorteioAndamento)
            {
                this.textoInformativo.Mensagem = TextoInformativo.TipoMensagem.JogueDe1a400Creditos;
            }

            // sorteia runs only when verifica_se_credito_suficiente_jogar returns true; otherwise
            // the player is asked to insert credits.
            if (verifica_se_credito_suficiente_jogar())
            {
                sorteia();
            }
            else
            {
                this.textoInformativo.Mensagem = TextoInformativo.TipoMensagem.InsiraCreditos;
            }
        }
    }
    /// <summary>
    /// Stops any paid-value transfer and advances the help pages through exibirTelaAjuda, under the
    /// same idle guard as the screen changes.
    /// </summary>
    public void btnTabela()
    {
        if (!ManagerSlot.emTransicaoDeTela
            && !ajuda
            && ManagerSlot.telaAtual == ManagerSlot.tipoTela.Principal
            && !pagamento_ativo
            && !telaCredito.activeInHierarchy
            && !ManagerSlot.sorteioAndamento
            && !ManagerSlot.GanhouPremioBonus
            && !ManagerSlot.GanhouPremioAcumulado
            && !ManagerSlot.GanhouPremioJogadaGratis
            && !ManagerSlot.animacaoTelaganhouJogadaGratis
            && !ManagerSlot.animacaoTelaganhouBonus
            && !ManagerSlot.sorteioAutomatico
            && !pagamento_ativo
            && !leitura_ativo)
        {
            parartransferindoValorPago = true;
            exibirTelaAjuda();
        }
    }
    /// <summary>
    /// Toggles auto-play and uses ButtonAuto's visibility as the current state. The guard requires
    /// positive credit even to switch auto-play off.
    /// </summary>
    public void btnJogarAuto()
    {
        if (!ManagerSlot.emTransicaoDeTela
            && !ajuda
            && ManagerSlot.telaAtual == ManagerSlot.tipoTela.Principal
            && !pagamento_ativo
            && !Credito.creditando
            && ManagerSlot.total_credito > 0
            && !pagamento_ativo
            && !leitura_ativo
            && !ManagerSlot.GanhouPremioJogadaGratis
            && !ManagerSlot.GanhouPremioAcumulado)
        {
            // Status message example: with intValorMinimoConcorrerJogadaGratisEAcumulado at 10 and
            // linha_aposta_calculado at 5, JogueDe1a400Creditos is shown (only when no draw is
            // running); with 10 or more, BoaSorte is shown.
            if (ManagerSlot.total_credito > 0 && ManagerSlot.linha_aposta_calculado < this.intValorMinimoConcorrerJogadaGratisEAcumulado && !ManagerSlot.sorteioAndamento)
            {
                this.textoInformativo.Mensagem = TextoInformativo.TipoMensagem.JogueDe1a400Creditos;
            }

            if (ManagerSlot.total_credito > 0 && ManagerSlot.linha_aposta_calculado >= this.intValorMinimoConcorrerJogadaGratisEAcumulado)
            {
                this.textoInformativo.Mensagem = TextoInformativo.TipoMensagem.BoaSorte;
            }

            parartransferindoValorPago = true;

            // Turning auto-play off restores the idle sprite and shows the credit button again.
            if (ButtonAuto.activeInHierarchy)
            {
                btn_jogar_auto.image.sprite = imageBtnAuto[0];
                ButtonAuto.SetActive(false);
                ManagerSlot.sorteioAutomatico = false;
                btn_credito.gameObject.SetActive(true);
            }
            else
            {
                // Turning auto-play on hides the credit button, so the credit screen cannot be
                // opened while spins run on their own.
                btn_jogar_auto.image.sprite = imageBtnAuto[1];
                ManagerSlot.sorteioAutomatico = true;
                parartransferindoValorPago = true;
                ButtonAuto.SetActive(true);
                btn_credito.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// First payout step: it only opens the confirmation panel. No credit moves until
    /// btnPagamentoConcretizar runs.
    /// </summary>
    public void btnPagar()
    {
        if (!ajuda
            && !ManagerSlot.emTransicaoDeTela
            && !ajuda
            && ManagerSlot.telaAtual == ManagerSlot.tipoTela.Principal
            && !telaCredito.activeInHierarchy
            && !ManagerSlot.sorteioAutomatico
            && ManagerSlot.total_credito > 0
            && !leitura_ativo
            && !leitura_ativo
            && !pagamento_em_animacao
            && !transferindoValorPago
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

            // Example: with intMinimoAPagar at 50 and 40 credits, the panel stays closed, but the
            // transfer-stop request above has already been set.
            if (ManagerSlot.total_credito >= intMinimoAPagar
                && !pagamento_ativo
                && !pagamento_em_animacao
                && !ManagerSlot.sorteioAutomatico
                && !ManagerSlot.sorteioAndamento
                && !ManagerSlot.GanhouPremioAcumulado
                && !ManagerSlot.GanhouPremioBonus
                && !telaCredito.activeInHierarchy
                && !ManagerSlot.GanhouPremioAcumulado
                && !ManagerSlot.GanhouPremioJogadaGratis
                && !ManagerSlot.animacaoTelaganhouJogadaGratis
                && !ManagerSlot.animacaoTelaganhouBonus
                && !leitura_ativo)
            {
                pagamento_ativo = true;
                this.PainelPagamento.SetActive(true);
                parartransferindoValorPago = true;
            }
        }
    }
    /// <summary>
    /// Second payout step: pays out all credit when the panel is open and credit meets
    /// intMinimoAPagar. It clears the line selection, selects one line, clears again, then resets
    /// the bet to one line and one unit.
    /// </summary>
    public void btnPagamentoConcretizar()
    {
        if (!ajuda
            && !ManagerSlot.emTransicaoDeTela
            && !ajuda
            && ManagerSlot.telaAtual == ManagerSlot.tipoTela.Principal
            && !telaCredito.activeInHierarchy
            && !ManagerSlot.sorteioAutomatico
            && ManagerSlot.total_credito > 0
            && !leitura_ativo
            && !leitura_ativo
            && !pagamento_em_animacao
            && !transferindoValorPago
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

            // Requires pagamento_ativo, so this step only works after btnPagar opened the panel.
            if (ManagerSlot.total_credito >= intMinimoAPagar
                && pagamento_ativo
                && !pagamento_em_animacao)
            {
                pagamento_ativo = false;
                this.PainelPagamento.SetActive(false);
                limpaselecaolinhas();
                selecionalinhas(1);
                limpaselecaolinhas();
                // saida must be updated before total_credito is zeroed; in the other order it
                // would add 0. Example: saida 1000 with 250 credits becomes 1250, and credit
                // becomes 0.
                ManagerSlot.saida = ManagerSlot.saida + ManagerSlot.total_credito;
                ManagerSlot.linha_aposta = 1;
                ManagerSlot.total_aposta = 1;
                ManagerSlot.timeExecucaoLanHouse = 0;
                ManagerSlot.total_credito = 0;
                ManagerSlot.total_pago = 0;
                ManagerSlot.total_pago_tranferir = 0;

                Audio.som_SE_cobrar();
                // Saves the counters after the reset, so the stored saida already includes this
                // payout.
                SaveInformation.saveContadores();

                if (ManagerSlot.total_credito > 0 && ManagerSlot.linha_aposta_calculado < this.intValorMinimoConcorrerJogadaGratisEAcumulado && !ManagerSlot.sorteioAndamento)
                {
                    this.textoInformativo.Mensagem = TextoInformativo.TipoMensagem.JogueDe1a400Creditos;
                }

                if (ManagerSlot.total_credito > 0 && ManagerSlot.linha_aposta_calculado >= this.intValorMinimoConcorrerJogadaGratisEAcumulado)
                {
                    this.textoInformativo.Mensagem = TextoInformativo.TipoMensagem.BoaSorte;
                }
            }
        }
    }
    /// <summary>
    /// Closes the payout panel without touching credit or counters; it does nothing unless the
    /// panel is open.
    /// </summary>
    public void btnPagamentoCancelar()
    {
        if (!ajuda
            && !ManagerSlot.emTransicaoDeTela
            && ManagerSlot.telaAtual == ManagerSlot.tipoTela.Principal
            && !telaCredito.activeInHierarchy
            && !ManagerSlot.sorteioAutomatico
            && !leitura_ativo
            && pagamento_ativo)
        {
            pagamento_ativo = false;
            this.PainelPagamento.SetActive(false);
        }
    }
    /// <summary>
    /// Sets the maximum bet of 20 and selects every line, with the same guard as btnAposta plus the
    /// free-play and prize checks.
    /// </summary>
    public void btnApostaMaxima()
    {
        if (!ajuda
            && !ManagerSlot.emTransicaoDeTela
            && !ajuda
            && ManagerSlot.telaAtual == ManagerSlot.tipoTela.Principal
            && !telaCredito.activeInHierarchy
            && !pagamento_ativo
            && !ManagerSlot.sorteioAutomatico
            && ManagerSlot.total_credito > 0
            && !pagamento_ativo
            && !leitura_ativo)
        {
            parartransferindoValorPago = true;

            if (!ManagerSlot.sorteioAndamento
                && !ManagerSlot.GanhouPremioAcumulado
                && !ManagerSlot.GanhouPremioBonus
                && !ManagerSlot.GanhouPremioAcumulado
                && !telaCredito.activeInHierarchy
                && !ManagerSlot.GanhouPremioJogadaGratis
                && !ManagerSlot.animacaoTelaganhouJogadaGratis)
            {
                // Always gives 20: linha_aposta + (20 - linha_aposta). For example, 7 + 13 = 20.
                ManagerSlot.linha_aposta = ManagerSlot.linha_aposta + (20 - ManagerSlot.linha_aposta);
                ManagerSlot.total_aposta = 20;
                limpa_animacao();
                selecionalinhasTotal();
                Audio.som_SE_aposta_max();
            }
        }
    }

    /// <summary>
    /// Moves the per-line bet one step up, from 1 to 20 and wrapping back to 1; total_aposta is not
    /// changed here.
    /// </summary>
    public void btnAposta()
    {
        if (!ajuda
            && !ManagerSlot.GanhouPremioAcumulado
            && !ajuda
            && !ManagerSlot.emTransicaoDeTela
            && ManagerSlot.telaAtual == ManagerSlot.tipoTela.Principal
            && !telaCredito.activeInHierarchy
            && !pagamento_ativo
            && ManagerSlot.total_credito > 0
            && !pagamento_ativo
            && !leitura_ativo
            && !ManagerSlot.sorteioAutomatico
            && !ManagerSlot.sorteioAndamento)
        {
            parartransferindoValorPago = true;

            if (!ManagerSlot.sorteioAndamento
                && !ManagerSlot.GanhouPremioBonus
                && !ManagerSlot.GanhouPremioAcumulado
                && !ManagerSlot.GanhouPremioJogadaGratis
                && !telaCredito.activeInHierarchy
                && !ManagerSlot.animacaoTelaganhouJogadaGratis)
            {
                Audio.som_SE_aposta();

                // The check is <= 19, so 19 goes to 20 and 20 wraps to 1.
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
    }
    /// <summary>
    /// Clears the current line animations, then calls selecionalinhasIncremento to change the set
    /// of selected lines, under the same idle guard as btnAposta.
    /// </summary>
    public void btnLinha()
    {
        if (!ajuda
            && !ManagerSlot.GanhouPremioAcumulado
            && !ajuda
            && !ManagerSlot.emTransicaoDeTela
            && ManagerSlot.telaAtual == ManagerSlot.tipoTela.Principal
            && !telaCredito.activeInHierarchy
            && !pagamento_ativo
            && !ManagerSlot.sorteioAutomatico
            && ManagerSlot.total_credito > 0
            && !pagamento_ativo
            && !leitura_ativo
            && !ManagerSlot.sorteioAutomatico
            && !ManagerSlot.sorteioAndamento)
        {
            parartransferindoValorPago = true;

            if (!ManagerSlot.sorteioAndamento
                && !ManagerSlot.GanhouPremioBonus
                && !ManagerSlot.GanhouPremioAcumulado
                && !ManagerSlot.GanhouPremioJogadaGratis
                && !telaCredito.activeInHierarchy
                && !ManagerSlot.animacaoTelaganhouJogadaGratis)
            {
                limpa_animacao();
                selecionalinhasIncremento();
                Audio.som_SE_linha();
            }
        }
    }
}
