using UnityEngine;
using static SlotHost.SceneBuilder;

namespace SlotHost
{
    public static partial class Scenes
    {
        static void Tabela()
        {
            var root = Root("Tabela");
            var tabela = root.AddComponent<global::Tabela>();
            tabela.Fantasma = Add<FantasmaAnima>(root, "Fantasma").gameObject;
            Fill(tabela);
            // the pages wait off the screen on the right and slide in to x = 0 (the one going out, to -1116)
            foreach (var tela in new[] { tabela.Tela_1, tabela.Tela_2, tabela.Tela_3, tabela.Tela_4, tabela.Tela_5 })
                tela.transform.localPosition = new Vector3(1116f, 0, 0);
            Activate(root);
        }
    }
}
