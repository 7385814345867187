using UnityEngine;
using UnityEngine.UI;
using static SlotHost.SceneBuilder;

namespace SlotHost
{
    public static partial class Scenes
    {
        /// <summary>The operator's screen: every Text, InputField and Button that Configuracao reads, all
        /// active (its Start hides what stays locked); the input fields start empty. Each button is wired
        /// to the method it stands for; the two LAN house password changes, which have no field, are
        /// buttons under btnTrocarSenha, shown with it.</summary>
        static void Configuracao()
        {
            var root = Root("Configuracao");
            var c = root.AddComponent<global::Configuracao>();
            Fill(c);
            c.btnAutenticar.onClick.AddListener(c.autenticar);
            c.btnCancelar.onClick.AddListener(c.chama_tela_principal);
            c.btnTrocarSenha.onClick.AddListener(c.trocarSenhaConfiguracao);
            c.btnSalvarNovaSenha.onClick.AddListener(c.salvarNovaSenha);
            c.btnResetar.onClick.AddListener(c.Resetar);
            c.btnSalvar.onClick.AddListener(c.salvar);
            Add<Button>(c.btnTrocarSenha.gameObject, "btnTrocarSenhaLanHouseDesbloqueio").onClick.AddListener(c.trocarSenhaLanHouseDesbloqueio);
            Add<Button>(c.btnTrocarSenha.gameObject, "btnTrocarSenhaLanHouseSaida").onClick.AddListener(c.trocarSenhaLanHouseSaida);
            Activate(root);
        }
    }
}
