// The host's scene builders: what each scene of the game holds (the GameObjects with their
// components, the serialized references the scripts were given in the editor, and the inspector
// numbers the scripts leave at 0, given a plain working value).
using System;
using UnityEngine;
using UnityEngine.UI;
using static SlotHost.SceneBuilder;

namespace SlotHost
{
    public static partial class Scenes
    {
        /// <summary>The folder under Resources where the scene manager's configuration lies.</summary>
        public const string ConfigurationFolder = "SceneManager";

        public static void Register()
        {
            PanelObjects.Clear();
            Resources.RegisterFolderType("audio", typeof(AudioClip));
            Resources.Register(ConfigurationFolder, new SMSceneConfiguration
            {
                name = "SlotScenes",
                activeConfiguration = true,
                levels = new[] { "Slot", "bonus_3", "bonus_4", "Tabela", "Acumulado" },
                screens = new[] { "Configuracao" },
            });
            SMSceneManager.ConfigurationLoader = () => SMSceneConfigurationLoader.LoadActiveConfiguration(ConfigurationFolder);
            Engine.RegisterScene("Slot", Slot);
            Engine.RegisterScene("Configuracao", Configuracao);
            Engine.RegisterScene("bonus_3", Bonus3);
            Engine.RegisterScene("bonus_4", Bonus4);
            Engine.RegisterScene("Tabela", Tabela);
            Engine.RegisterScene("Acumulado", AcumuladoScene);
        }

        static void Slot()
        {
            var slot = Root("GAME_SLOT");
            var principal = slot.AddComponent<Principal>();
            principal.principal = slot;
            principal.GAME_SLOT = slot;
            principal.Rodilho_1 = Reel(slot, 1);
            principal.Rodilho_2 = Reel(slot, 2);
            principal.Rodilho_3 = Reel(slot, 3);
            principal.Rodilho_4 = Reel(slot, 4);
            principal.Rodilho_5 = Reel(slot, 5);
            var animacaoBonus = Filled<Animacao_Bonus>(slot, "AnimacaoBonus");
            animacaoBonus.objetoAtual = animacaoBonus.gameObject;
            animacaoBonus.TempoExecucao = 2f;
            principal.AnimacaoBonus = animacaoBonus.gameObject;
            principal.PainelAcumulado = Filled<AnimacaoAcumulado>(slot, "PainelAcumulado").gameObject;
            principal.PainelAcumulado.AddComponent<ClipAcumulado>();
            principal.PainelBonusAnimacao = Filled<PainelBonus>(slot, "PainelBonusAnimacao").gameObject;
            var qr = Child(slot, "qrCode");
            qr.AddComponent<Renderer>();
            principal.qrCode = qr.AddComponent<EasyQRCode>();
            var info = Filled<TextoInformativo>(slot, "textoInformativo");
            info.parametroTempoBlink = 1f;
            info.timeBlink = 0.5f;
            principal.textoInformativo = info;
            ArrayLengths["Principal.simbolos"] = 13;
            ArrayLengths["Principal.imageBtnAuto"] = 2;
            ArrayLengths["TextoInformativo.mensagens"] = 6;
            principal.intMinimoAPagar = 1;
            principal.parametroTempoExibicaoTransferenciaValorPago = 1f;
            principal.intValorMinimoConcorrerJogadaGratisEAcumulado = 20;
            Fill(principal);
            // what a panel shows lies inside it
            Under(principal.Leitura, principal.qrCode, principal.txtcontador_maquina, principal.txtcontador_entrada,
                principal.txtcontador_saida, principal.txtcontador_saida_acumulado, principal.txtcontador_contador);
            Under(principal.PainelPagamento, principal.txtValorAPagar, principal.txtCreditoValorPagar);
            Under(principal.PainelJogadaGratis, principal.txtJogadaGratis1X, principal.txtJogadaGratis2X,
                principal.txtJogadaGratis3X, principal.txtJogadaGratis5X);
            // the panels that the code opens start closed
            Panels(principal.ajuda_1, principal.ajuda_2, principal.ajuda_3, principal.Leitura, principal.PainelPagamento,
                principal.telaCredito, principal.PainelJogadaGratis, principal.ButtonAuto, principal.AnimacaoBonus);
            var credito = Add<Credito>(slot, "Credito");
            credito.telaCredito = principal.telaCredito;

            var audio = Root("Audio");
            // back from another scene the first Audio is still there (DontDestroyOnLoad): no second copy
            if (ManagerSlot.audio == null) audio.AddComponent<Audio>();
            var optimizer = Root("Optimizer");
            AddOptimizer(optimizer);
            var others = Root("Others");
            AddOtherBehaviours(others);
            Activate(slot, audio, optimizer, others);
        }

        /// <summary>The run-time optimizer's components (Scenes.Optimizer.cs).</summary>
        static partial void AddOptimizer(GameObject root);
        /// <summary>The behaviours of "Slot" that Principal does not reference (Scenes.Others.cs).</summary>
        static partial void AddOtherBehaviours(GameObject root);

        /// <summary>The panels that "show" lists when they are open; they start closed.</summary>
        public static readonly System.Collections.Generic.List<GameObject> PanelObjects = new System.Collections.Generic.List<GameObject>();

        static void Panels(params GameObject[] panels)
        {
            foreach (var p in panels) p.SetActive(false);
            PanelObjects.AddRange(panels);
        }

        static void Under(GameObject panel, params Component[] parts)
        {
            foreach (var c in parts) c.transform.SetParent(panel.transform, false);
        }

        /// <summary>The jackpot screen: it counts the won amount and goes back to "Slot".</summary>
        static void AcumuladoScene()
        {
            var root = Root("Acumulado");
            var acumulado = Filled<global::Acumulado>(root, "Acumulado");
            acumulado.tempoTransferenciaValorPago = 0.02f;
            Activate(root);
        }

        static T Filled<T>(GameObject parent, string name) where T : Component
        {
            var c = Add<T>(parent, name);
            Fill(c);
            return c;
        }

        /// <summary>A reel: three strips of five symbol cells, in the top, middle and bottom slots.</summary>
        static Rodilho Reel(GameObject parent, int id)
        {
            var reel = Add<Rodilho>(parent, "Rodilho_" + id);
            reel.idRodilho = id;
            reel.SentidoAnimacao = Rodilho.tipoSentidoAnimacao.Baixo;
            reel.velocidadeAnimacaoRodilho = 3f;
            reel.transform.localPosition = new Vector3(id * 2f, 0, 0);
            var slots = new[] { RodilhoStrip.TipoPosicao.Topo, RodilhoStrip.TipoPosicao.Meio, RodilhoStrip.TipoPosicao.Rodape };
            var strips = new RodilhoStrip[3];
            for (int s = 0; s < 3; s++)
            {
                var strip = Add<RodilhoStrip>(reel.gameObject, "Strip_" + "ABC"[s]);
                strip.Rodilho = reel;
                strip.PosicaoOriginal = strip.PosicaoAtual = slots[s];
                strip.transform.localPosition = new Vector3(0, 10f - 10f * s, 0);
                var cells = new SlotSimboloPosicao[5];
                for (int p = 0; p < 5; p++)
                {
                    var cell = Child(strip.gameObject, "posicao_" + (p + 1));
                    cell.transform.localPosition = new Vector3(0, 4f - 2f * p, 0);
                    cell.AddComponent<SpriteRenderer>();
                    cells[p] = cell.AddComponent<SlotSimboloPosicao>();
                    cells[p].idRodilho = id;
                }
                strip.posicao_1 = cells[0].gameObject; strip.posicao_1_script = cells[0];
                strip.posicao_2 = cells[1].gameObject; strip.posicao_2_script = cells[1];
                strip.posicao_3 = cells[2].gameObject; strip.posicao_3_script = cells[2];
                strip.posicao_4 = cells[3].gameObject; strip.posicao_4_script = cells[3];
                strip.posicao_5 = cells[4].gameObject; strip.posicao_5_script = cells[4];
                strips[s] = strip;
            }
            reel.Strip_A = strips[0].gameObject; reel.Strip_A_script = strips[0];
            reel.Strip_B = strips[1].gameObject; reel.Strip_B_script = strips[1];
            reel.Strip_C = strips[2].gameObject; reel.Strip_C_script = strips[2];
            reel.objetoRodilhoAnimacao = reel.Strip_B;
            reel.objetoRodilhoAnimacao_Script = strips[1];
            return reel;
        }
    }

    /// <summary>
    /// Stands in for the jackpot animation clip of PainelAcumulado, which the host has no clips
    /// for: when VerificaAcertoAcumulado asks for the animation ("anima"), the animation runs
    /// (animandoAcumulado) and the jackpot screen "Acumulado" opens; once that screen has gone back
    /// to the main screen, the animation ends, and with it the spin.
    /// </summary>
    public class ClipAcumulado : MonoBehaviour
    {
        bool tocando;

        void LateUpdate()
        {
            var anima = GetComponent<AnimacaoAcumulado>();
            if (!tocando && anima.animacaoObjeto.GetBool("anima"))
            {
                tocando = anima.animandoAcumulado = true;
                GameEnvironment.Instance.SceneManager.LoadLevel("Acumulado");
            }
            else if (tocando && ManagerSlot.telaAtual == ManagerSlot.tipoTela.Principal
                && UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "Slot")
            {
                tocando = anima.animandoAcumulado = false;
            }
        }
    }
}
