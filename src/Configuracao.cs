/*
 * Runs a password-gated settings screen for a slot scene. Start hides every setting and leaves
 * only the password prompt with authenticate and cancel. autenticar then either reveals the
 * settings, filled from the static ManagerSlot values, or hides them again. A successful login
 * sets autenticado, which salvar needs before it validates the fields, copies them into
 * ManagerSlot, persists them through SaveInformation, reloads them through LoadInformation and
 * loads the Slot scene. The three trocarSenha methods only record in trocaSenha which password
 * salvarNovaSenha will replace, and show the two entry fields.
 */
using Common.BigInteger;
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Configuracao : MonoBehaviour
{

    #region Variaveis

    //Conguração
    public Text tituloHardwareID;
    public Text lblHardwareID;
    public InputField NomeMaquina;
    public InputField IntervaloEnvio;
    public Button btnSalvar;
    public Button btnCancelar;
    public Button btnAutenticar;
    public Button btnResetar;
    public Button btnTrocarSenha;
    public Button btnSalvarNovaSenha;

    public Text tituloSenhaAntiga;
    public InputField txtSenhaAntiga;

    public Text tituloSenhaNova;
    public InputField txtSenhaNova;

    public Text Mensagem;
    public Text textoEntrada;
    public Text textoSaida;

    public InputField Acumulado;
    public InputField AcumuladoMinimo;
    public InputField AcumuladoMaximo;
    public Text textoSaidaAcumulado;

    //Textos de identificação
    public Text titulo_nome_maquina;
    public Text titulo_cicloMersenneTwister;
    public Text texto_cicloMersenneTwister;
    public Text titulo_intervalo_envio;
    public Text titulo_entrada;
    public Text titulo_saida;
    public Text titulo_acumulado;
    public Text titulo_acumuladoMinimo;
    public Text titulo_acumuladoMaximo;
    public Text titulo_saida_acumulado;
    public Text titulo_cateira_acumulado;
    public Text texto_cateira_acumulado;

    /// <summary>
    /// Set by the trocarSenha methods and read by salvarNovaSenha to choose which ManagerSlot field
    /// and SaveInformation call a password change goes to; left unset it holds
    /// senhaTelaConfiguracao, the enum's first member.
    /// </summary>
    public tipoTrocaSenha trocaSenha;
    /// <summary>
    /// Accepted by autenticar as an alternative to ManagerSlot.pwd; a configuration password change
    /// through salvarNovaSenha does not alter this value.
    /// </summary>
    private string senha = "<SUPPORT_PASSWORD>";
    public Text titulo_senha;
    public InputField Senha;
    private AsyncOperation async;
    /// <summary>
    /// Set true only by a matching password in autenticar; salvar writes nothing while it is false.
    /// </summary>
    private bool autenticado = false;
    public bool emMovimentacaoTela;

    public enum tipoTrocaSenha
    {
        senhaTelaConfiguracao,
        senhaLanHouseDesbloqueio,
        senhaLanHouseSaida
    }
    #endregion
    /// <summary>
    /// Starts the screen locked: settings, counters and password-change widgets are hidden, only
    /// the password prompt with authenticate and cancel stays visible, and focus goes to the
    /// password field.
    /// </summary>
    void Start()
    {
        // The hardware key is filled in now, but its label stays hidden until a successful
        // autenticar shows it.
        lblHardwareID.text = ManagerSlot.key_hardware;
        tituloHardwareID.gameObject.SetActive(false);
        lblHardwareID.gameObject.SetActive(false);
        btnTrocarSenha.gameObject.SetActive(false);
        // Hides the text box a mobile on-screen keyboard shows above itself, so typed text appears
        // only in the focused field.
        TouchScreenKeyboard.hideInput = true;

        btnSalvarNovaSenha.gameObject.SetActive(false);
        btnTrocarSenha.gameObject.SetActive(false);
        tituloSenhaAntiga.gameObject.SetActive(false);
        txtSenhaAntiga.gameObject.SetActive(false);

        tituloSenhaNova.gameObject.SetActive(false);
        txtSenhaNova.gameObject.SetActive(false);

        titulo_nome_maquina.gameObject.SetActive(false);
        NomeMaquina.gameObject.SetActive(false);

        titulo_intervalo_envio.gameObject.SetActive(false);
        IntervaloEnvio.gameObject.SetActive(false);

        titulo_cicloMersenneTwister.gameObject.SetActive(false);
        texto_cicloMersenneTwister.gameObject.SetActive(false);

        titulo_entrada.gameObject.SetActive(false);
        textoEntrada.gameObject.SetActive(false);

        titulo_saida.gameObject.SetActive(false);
        textoSaida.gameObject.SetActive(false);

        titulo_saida_acumulado.gameObject.SetActive(false);
        textoSaidaAcumulado.gameObject.SetActive(false);

        titulo_cateira_acumulado.gameObject.SetActive(false);
        texto_cateira_acumulado.gameObject.SetActive(false);

        Acumulado.gameObject.SetActive(false);
        titulo_acumulado.gameObject.SetActive(false);

        titulo_acumuladoMinimo.gameObject.SetActive(false);
        AcumuladoMinimo.gameObject.SetActive(false);

        titulo_acumuladoMaximo.gameObject.SetActive(false);
        AcumuladoMaximo.gameObject.SetActive(false);

        btnAutenticar.gameObject.SetActive(true);
        btnCancelar.gameObject.SetActive(true);
        btnResetar.gameObject.SetActive(false);
        btnSalvar.gameObject.SetActive(false);
        titulo_senha.enabled = true;
        Senha.enabled = true;
        Senha.Select();

        Mensagem.text = string.Empty;
    }

    //Desabilitado
    void Update()
    {
    }

    /// <summary>
    /// Marks the main screen as current before starting the fade transition to the Slot scene;
    /// salvar calls this as its last step, after persisting.
    /// </summary>
    public void chama_tela_principal()
    {
        ManagerSlot.telaAtual = ManagerSlot.tipoTela.Principal;

        GameEnvironment.Instance.SceneManager.TransitionPrefab = "Transitions/SMFadeTransition";
        GameEnvironment.Instance.SceneManager.LoadLevel("Slot");
    }

    /// <summary>
    /// Each of the three trocarSenha methods records its target in trocaSenha and shows the two
    /// entry fields with the save button while hiding the change button; they differ only in the
    /// target they record.
    /// </summary>
    public void trocarSenhaConfiguracao()
    {
        trocaSenha = tipoTrocaSenha.senhaTelaConfiguracao;
        tituloSenhaAntiga.gameObject.SetActive(true);
        tituloSenhaNova.gameObject.SetActive(true);
        txtSenhaNova.gameObject.SetActive(true);
        txtSenhaAntiga.gameObject.SetActive(true);
        btnSalvarNovaSenha.gameObject.SetActive(true);
        btnTrocarSenha.gameObject.SetActive(false);

    }

    public void trocarSenhaLanHouseDesbloqueio()
    {
        trocaSenha = tipoTrocaSenha.senhaLanHouseDesbloqueio;
        tituloSenhaAntiga.gameObject.SetActive(true);
        tituloSenhaNova.gameObject.SetActive(true);
        txtSenhaNova.gameObject.SetActive(true);
        txtSenhaAntiga.gameObject.SetActive(true);
        btnSalvarNovaSenha.gameObject.SetActive(true);
        btnTrocarSenha.gameObject.SetActive(false);

    }

    public void trocarSenhaLanHouseSaida()
    {
        trocaSenha = tipoTrocaSenha.senhaLanHouseSaida;
        tituloSenhaAntiga.gameObject.SetActive(true);
        tituloSenhaNova.gameObject.SetActive(true);
        txtSenhaNova.gameObject.SetActive(true);
        txtSenhaAntiga.gameObject.SetActive(true);
        btnSalvarNovaSenha.gameObject.SetActive(true);
        btnTrocarSenha.gameObject.SetActive(false);
    }

    /// <summary>
    /// Replaces the password chosen by trocaSenha only when both fields match after trimming and
    /// are not empty. The old-password field serves as the first entry and the new-password field
    /// as its confirmation; neither is checked against the current password. Example: "1234" and "
    /// 1234 " both trim to "1234", so "1234" is stored. On success the entry widgets hide and the
    /// change button returns.
    /// </summary>
    public void salvarNovaSenha()
    {
        if (trocaSenha == tipoTrocaSenha.senhaTelaConfiguracao)
        {
            if (txtSenhaAntiga.text.Trim() == txtSenhaNova.text.Trim() && txtSenhaAntiga.text.Trim().Length > 0)
            {
                ManagerSlot.pwd = txtSenhaAntiga.text.Trim();
                SaveInformation.savepwdConfiguracao();
                this.tituloSenhaAntiga.gameObject.SetActive(false);
                this.tituloSenhaNova.gameObject.SetActive(false);
                this.txtSenhaNova.gameObject.SetActive(false);
                this.txtSenhaAntiga.gameObject.SetActive(false);
                this.btnSalvarNovaSenha.gameObject.SetActive(false);
                this.btnTrocarSenha.gameObject.SetActive(true);
                Mensagem.text = "Senha Alterada com sucesso!";

            }
            else if (txtSenhaAntiga.text.Trim().Length == 0)
            {
                this.Mensagem.text = "O campo de senha não pode ficar vazio!";
            }
            else if (txtSenhaAntiga.text.Trim() != txtSenhaNova.text.Trim())
            {
                Mensagem.text = "As senhas estão divergentes!!";
            }
        }

        if (trocaSenha == tipoTrocaSenha.senhaLanHouseDesbloqueio)
        {
            if (txtSenhaAntiga.text.Trim() == txtSenhaNova.text.Trim() && txtSenhaAntiga.text.Trim().Length > 0)
            {
                ManagerSlot.senhaTelaDesbloqueio = txtSenhaAntiga.text.Trim();
                SaveInformation.savepwdLanHouseDesbloqueio();
                this.tituloSenhaAntiga.gameObject.SetActive(false);
                this.tituloSenhaNova.gameObject.SetActive(false);
                this.txtSenhaNova.gameObject.SetActive(false);
                this.txtSenhaAntiga.gameObject.SetActive(false);
                this.btnSalvarNovaSenha.gameObject.SetActive(false);
                this.btnTrocarSenha.gameObject.SetActive(true);
                Mensagem.text = "Senha Alterada com sucesso!";
            }
            else if (txtSenhaAntiga.text.Trim().Length == 0)
            {
                this.Mensagem.text = "O campo de senha não pode ficar vazio!";
            }
            else if (txtSenhaAntiga.text.Trim() != txtSenhaNova.text.Trim())
            {
                Mensagem.text = "As senhas estão divergentes!!";
            }
        }

        if (trocaSenha == tipoTrocaSenha.senhaLanHouseSaida)
        {
            if (txtSenhaAntiga.text.Trim() == txtSenhaNova.text.Trim() && txtSenhaAntiga.text.Trim().Length > 0)
            {
                ManagerSlot.senhaTelaDesbloqueioDesligar = txtSenhaAntiga.text.Trim();
                SaveInformation.savepwdLanHouseDesliga();
                this.tituloSenhaAntiga.gameObject.SetActive(false);
                this.tituloSenhaNova.gameObject.SetActive(false);
                this.txtSenhaNova.gameObject.SetActive(false);
                this.txtSenhaAntiga.gameObject.SetActive(false);
                this.btnSalvarNovaSenha.gameObject.SetActive(false);
                this.btnTrocarSenha.gameObject.SetActive(true);
                Mensagem.text = "Senha Alterada com sucesso!";
            }
            else if (txtSenhaAntiga.text.Trim().Length == 0)
            {
                this.Mensagem.text = "O campo de senha não pode ficar vazio!";
            }
            else if (txtSenhaAntiga.text.Trim() != txtSenhaNova.text.Trim())
            {
                Mensagem.text = "As senhas estão divergentes!!";
            }
        }

    }

    /// <summary>
    /// Clears the stored configuration and counters through SaveInformation, then rewrites the
    /// name, interval, entry, exit and accumulated-exit displays from ManagerSlot. Acumulado,
    /// AcumuladoMinimo, AcumuladoMaximo and texto_cateira_acumulado keep the text they showed.
    /// btnResetar is visible only after a successful login.
    /// </summary>
    public void Resetar()
    {
        SaveInformation.resetDadosConfiguracao();
        SaveInformation.resetDadosContadores();
        NomeMaquina.text = ManagerSlot.maquina.ToUpper();
        IntervaloEnvio.text = ManagerSlot.intervaloEnvio.ToString();
        textoEntrada.text = ManagerSlot.entrada.ToString();
        textoSaida.text = ManagerSlot.saida.ToString();
        textoSaidaAcumulado.text = ManagerSlot.saida_acumulado.ToString();
        Mensagem.text = "Dados zerados...";
    }

    /// <summary>
    /// Compares the trimmed password text with both the senha field and ManagerSlot.pwd; either
    /// match unlocks. On success the settings are shown and loaded from ManagerSlot, the password
    /// prompt is hidden, and telaAtual becomes Configuracao. Otherwise every settings widget is
    /// hidden again, autenticado is cleared and a retry message is shown.
    /// </summary>
    public void autenticar()
    {
        if (senha.ToString() == Senha.text.Trim() || ManagerSlot.pwd == Senha.text.Trim())
        {
            lblHardwareID.text = ManagerSlot.key_hardware;
            tituloHardwareID.gameObject.SetActive(true);
            lblHardwareID.gameObject.SetActive(true);
            btnTrocarSenha.gameObject.SetActive(true);
            btnSalvarNovaSenha.gameObject.SetActive(false);
            tituloSenhaAntiga.gameObject.SetActive(false);
            txtSenhaAntiga.gameObject.SetActive(false);
            tituloSenhaNova.gameObject.SetActive(false);
            txtSenhaNova.gameObject.SetActive(false);

            titulo_cateira_acumulado.gameObject.SetActive(true);
            texto_cateira_acumulado.gameObject.SetActive(true);

            titulo_nome_maquina.gameObject.SetActive(true);
            NomeMaquina.gameObject.SetActive(true);

            titulo_entrada.gameObject.SetActive(true);
            textoEntrada.gameObject.SetActive(true);

            titulo_saida.gameObject.SetActive(true);
            textoSaida.gameObject.SetActive(true);

            titulo_saida_acumulado.gameObject.SetActive(true);
            textoSaidaAcumulado.gameObject.SetActive(true);
            Acumulado.gameObject.SetActive(true);

            titulo_acumulado.gameObject.SetActive(true);
            titulo_acumuladoMinimo.gameObject.SetActive(true);
            AcumuladoMinimo.gameObject.SetActive(true);
            titulo_acumuladoMaximo.gameObject.SetActive(true);
            AcumuladoMaximo.gameObject.SetActive(true);
            btnTrocarSenha.gameObject.SetActive(true);


            autenticado = true;
            Mensagem.text = string.Empty;

            titulo_nome_maquina.enabled = true;
            NomeMaquina.ActivateInputField();

            titulo_entrada.enabled = true;
            titulo_acumulado.enabled = true;
            Acumulado.ActivateInputField();
            textoEntrada.enabled = true;
            titulo_saida.enabled = true;
            textoSaida.enabled = true;
            titulo_saida_acumulado.enabled = true;
            textoSaidaAcumulado.enabled = true;

            AcumuladoMaximo.enabled = true;
            AcumuladoMinimo.enabled = true;
            AcumuladoMaximo.ActivateInputField();
            AcumuladoMinimo.ActivateInputField();

            NomeMaquina.text = ManagerSlot.maquina.ToUpper().Trim();
            IntervaloEnvio.text = ManagerSlot.intervaloEnvio.ToString();

            titulo_senha.enabled = false;
            Senha.gameObject.SetActive(false);

            NomeMaquina.Select();

            btnResetar.gameObject.SetActive(true);
            btnAutenticar.gameObject.SetActive(false);
            btnSalvar.gameObject.SetActive(true);

            ManagerSlot.telaAtual = ManagerSlot.tipoTela.Configuracao;


            // NomeMaquina is written three times here. The last write, the upper-cased name
            // without Trim, is what salvar later measures in its four-character test.
            NomeMaquina.text = string.Empty;

            NomeMaquina.text = ManagerSlot.maquina.ToUpper();
            // IntervaloEnvio stays hidden after login, yet its text is still filled here, which
            // gives salvar a value to parse.
            IntervaloEnvio.text = ManagerSlot.intervaloEnvio.ToString();

            // textoEntrada, textoSaida, texto_cateira_acumulado and textoSaidaAcumulado are
            // display-only Text fields. Acumulado, AcumuladoMaximo and AcumuladoMinimo are
            // editable InputFields that salvar parses back into ManagerSlot.
            Acumulado.text = ManagerSlot.total_acumulado.ToString();

            textoEntrada.text = ManagerSlot.entrada.ToString();
            textoSaida.text = ManagerSlot.saida.ToString();
            texto_cateira_acumulado.text = ManagerSlot.carteira_acumulado.ToString();
            textoSaidaAcumulado.text = ManagerSlot.saida_acumulado.ToString();
            AcumuladoMaximo.text = ManagerSlot.acumuladoMaximo.ToString();
            AcumuladoMinimo.text = ManagerSlot.acumuladoMinimo.ToString();
        }
        else
        {
            btnTrocarSenha.gameObject.SetActive(false);
            tituloSenhaAntiga.gameObject.SetActive(false);
            txtSenhaAntiga.gameObject.SetActive(false);
            tituloSenhaNova.gameObject.SetActive(false);
            txtSenhaNova.gameObject.SetActive(false);
            btnTrocarSenha.gameObject.SetActive(false);
            titulo_cateira_acumulado.gameObject.SetActive(false);
            texto_cateira_acumulado.gameObject.SetActive(false);

            titulo_nome_maquina.gameObject.SetActive(false);
            NomeMaquina.gameObject.SetActive(false);

            titulo_intervalo_envio.gameObject.SetActive(false);
            IntervaloEnvio.gameObject.SetActive(false);

            titulo_cicloMersenneTwister.gameObject.SetActive(false);
            texto_cicloMersenneTwister.gameObject.SetActive(false);

            titulo_entrada.gameObject.SetActive(false);
            textoEntrada.gameObject.SetActive(false);

            titulo_saida.gameObject.SetActive(false);
            textoSaida.gameObject.SetActive(false);

            titulo_saida_acumulado.gameObject.SetActive(false);
            textoSaidaAcumulado.gameObject.SetActive(false);

            Acumulado.gameObject.SetActive(false);
            titulo_acumulado.gameObject.SetActive(false);

            titulo_acumuladoMinimo.gameObject.SetActive(false);
            AcumuladoMinimo.gameObject.SetActive(false);

            titulo_acumuladoMaximo.gameObject.SetActive(false);
            AcumuladoMaximo.gameObject.SetActive(false);

            btnResetar.gameObject.SetActive(false);
            btnAutenticar.gameObject.SetActive(true);
            btnSalvar.gameObject.SetActive(false);

            // Refocuses the password field with the caret at the start, so another attempt can be
            // typed right away.
            Senha.ActivateInputField();

            Senha.Select();

            Senha.selectionFocusPosition = 0;
            autenticado = false;
            Mensagem.text = "Digite  a senha correta.";
        }
    }

    /// <summary>
    /// Validates the edited values, copies them into ManagerSlot and persists them. The two early
    /// checks only set a message. The real gate is the next condition, which needs the untrimmed
    /// name to be exactly four characters, a positive interval and a prior login. Example: the name
    /// "ABCDE" passes the first check, fails the gate, and nothing happens, with no message shown.
    /// </summary>
    public void salvar()
    {
        if (NomeMaquina.text.ToString().Trim().Length < 4)
        {
            Mensagem.text = "O texto deve ter 4 caracteres..";
            NomeMaquina.Select();
        }

        // int.Parse throws on empty or non-numeric text, which ends the method before anything is
        // written. A negative interval gets no message here but still fails the gate below.
        if (int.Parse(IntervaloEnvio.text) == 0)
        {
            Mensagem.text = "O intervalo tem que ser maior ou igual a 1 minuto..";
        }
        if (NomeMaquina.text.ToString().Length == 4 && int.Parse(IntervaloEnvio.text) > 0 && autenticado)
        {
            // An empty field stops the save with a message, and each later empty field does the
            // same. Values parsed before the stop are already in ManagerSlot but unsaved. Example:
            // a valid Acumulado with an empty AcumuladoMaximo leaves total_acumulado changed in
            // memory only.
            if (Acumulado.text.Length > 0)
            {
                ManagerSlot.total_acumulado = int.Parse(Acumulado.text.ToString());

                // carteira_acumulado is lowered to the new total when it exceeds it, and never
                // raised. Example: a total of 500 with carteira 800 makes carteira 500; a total of
                // 900 leaves it at 800.
                if (int.Parse(Acumulado.text.ToString()) < ManagerSlot.carteira_acumulado)
                {
                    ManagerSlot.carteira_acumulado = int.Parse(Acumulado.text.ToString());
                }
            }
            else
            {

                Mensagem.text = "Digite um valor válido no Acumulado Atual";
                Acumulado.Select();
                return;

            }

            // AcumuladoMinimo is never compared with AcumuladoMaximo, so the two values are stored
            // in whatever order they were entered.
            if (AcumuladoMaximo.text.Length > 0)
            {
                ManagerSlot.acumuladoMaximo = int.Parse(AcumuladoMaximo.text.ToString());

            }
            else
            {

                Mensagem.text = "Digite um valor válido no Acumulado Máximo";
                AcumuladoMaximo.Select();
                return;

            }

            if (AcumuladoMinimo.text.Length > 0)
            {
                ManagerSlot.acumuladoMinimo = int.Parse(AcumuladoMinimo.text.ToString());
            }
            else
            {
                Mensagem.text = "Digite um valor válido no Acumulado Mínimo";
                AcumuladoMinimo.Select();
                return;
            }


            ManagerSlot.touchAtivo =1;
            

            // Name and interval are committed only after all three amount fields have parsed.
            // SaveInformation then persists the configuration and LoadInformation reloads it
            // before the scene change.
            ManagerSlot.maquina = NomeMaquina.text.ToUpper().Trim();
            ManagerSlot.intervaloEnvio = int.Parse(IntervaloEnvio.text);
           
            SaveInformation.saveConfiguracao();
            Mensagem.text = "Salvo com sucesso.";

            LoadInformation.loadConfiguracao();
            chama_tela_principal();
        }
    }
}
