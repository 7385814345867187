/*
 * Builds the behaviours of "Slot" that Principal does not reference, under the root that Slot
 * passes in and later activates, plus an IapManager on a root of its own that is activated at
 * once. Each component gets the companion components it reads (particle systems, sprite renderer,
 * animator, mesh renderer) and working values for numbers left at 0. The Reel gets a symbol
 * template and blank sprites by hand.
 */
using System.Collections.Generic;
using UnityEngine;
using static SlotHost.SceneBuilder;

namespace SlotHost
{
    public static partial class Scenes
    {
        static partial void AddOtherBehaviours(GameObject root)
        {
            // a root of its own: IapManager keeps its object with DontDestroyOnLoad, which keeps a whole root
            var iap = Root("IapManager");
            // Filling comes before Activate because Root creates the object inactive, so the
            // references exist before Awake runs.
            Fill(iap.AddComponent<IapManager>());
            Activate(iap);

            Filled<animaPescador>(root, "animaPescador");
            var bau = Filled<BauSelecao>(root, "BauSelecao");
            // Filled already created these effect objects as placeholders, so the particle systems
            // go onto those placeholders.
            bau.efeitoSelecionado.AddComponent<ParticleSystem>();
            bau.efeitoAtivado.AddComponent<ParticleSystem>();
            var bauValor = Add<BauBonusValor>(root, "BauBonusValor");
            bauValor.gameObject.AddComponent<SpriteRenderer>();
            bauValor.transparencia = 1f;
            Add<Animacao_Caixao>(root, "Animacao_Caixao").gameObject.AddComponent<Animator>();
            var jogadaGratis = Add<Animacao_Jogada_Gratis>(root, "Animacao_Jogada_Gratis");
            jogadaGratis.objetoAtual = jogadaGratis.gameObject;
            jogadaGratis.TempoExecucao = 2f;
            var sorteio = Add<Animacao_Rodilho_sorteio>(root, "Animacao_Rodilho_sorteio");
            sorteio.gameObject.AddComponent<MeshRenderer>();
            sorteio.idRodilho = 1;
            sorteio.velocidadeMovimentoRodilho = 1f;
            sorteio.RodilhoAnimacaoTemp = 2f;
            Fill(sorteio);
            Add<TransfereCreditoAnimacao>(root, "TransfereCreditoAnimacao");

            // Reel builds its strip from RodaBLL.Roda_1() out of copies of prefabSimbolo; it fills posicao_1..3 itself
            var reel = Add<Reel>(root, "Reel");
            // The template is a child of the Reel's own object, so its copies carry the
            // SpriteRenderer and SlotSimboloPosicao added here.
            reel.prefabSimbolo = Child(reel.gameObject, "prefabSimbolo");
            reel.prefabSimbolo.AddComponent<SpriteRenderer>();
            reel.prefabSimbolo.AddComponent<SlotSimboloPosicao>();
            reel.simbolosSprites = new Sprite[13];
            // Thirteen blank sprites named by index (simbolo_0 to simbolo_12); only the count and
            // the names are set.
            for (int i = 0; i < 13; i++) reel.simbolosSprites[i] = new Sprite { name = "simbolo_" + i };
            reel.listaSimbolosReel = new List<GameObject>();
            reel.reelSpeed = 24f;
            reel.diferencaParaVerificarPosicao = 0.5f;
        }
    }
}
