using UnityEngine;
using static SlotHost.SceneBuilder;

namespace SlotHost
{
    public static partial class Scenes
    {
        /// <summary>"bonus_3": eleven penguins to pick; each one's "animacao" child stands in for its
        /// opening clip (its flag turns true 1 s after "ABRE").</summary>
        static void Bonus3()
        {
            var root = Root("Bonus_3");
            var bonus = root.AddComponent<Bonus_3>();
            bonus.item_1_selecionado = true; // the inspector's value: Start highlights penguin 1 only then
            for (int n = 1; n <= 11; n++)
            {
                var pinguim = Child(root, "PINGUIN_" + n);
                var selecao = pinguim.AddComponent<PinguimSelecao>();
                selecao.animacaoPinguinPlayer = pinguim.AddComponent<Animator>();
                var flag = Add<FlagTerminouAnimacaoPinguinBonus>(pinguim, "animacao");
                flag.animacaoPinguin = selecao.animacaoPinguinPlayer;
                flag.tempoAnimacao = 1f;
                selecao.animacao = flag.gameObject;
                selecao.parametroTempoAlternaCor = 1f;
                selecao.tempoAltenaCor = 0.25f;
                Fill(selecao);
                typeof(Bonus_3).GetField("PINGUIN_" + n).SetValue(bonus, pinguim);
                typeof(Bonus_3).GetField("PINGUIN_animando_" + n).SetValue(bonus, flag.gameObject);
            }
            Fill(bonus);
            bonus.TEXTO_2.SetActive(false); // shown with the prize
            Activate(root);
        }

        /// <summary>"bonus_4": the bear throws the penguin from the base towards the basket.</summary>
        static void Bonus4()
        {
            var camera = Root("MainCamera");
            Fill(camera.AddComponent<Bonus_4>());
            var urso = Root("urso");
            Fill(urso.AddComponent<UrsoTrampolim>());
            urso.AddComponent<PuloUrso>();
            var solo = Root("base");
            solo.layer = 8;
            solo.transform.position = new Vector3(-1.068f, 0.38f, 0f);
            solo.AddComponent<BoxCollider2D>().size = new Vector2(0.5f, 0.1f);
            var prefabs = Root("prefabs"); // stays inactive: the templates that Instantiate copies
            // two templates, each naming the other: Instantiate would turn a self-reference into the copy
            GameObject a = Child(prefabs, "PINGUIM"), b = Child(prefabs, "PINGUIM");
            Pinguim(a, urso, b);
            Pinguim(b, urso, a);
            Fill(Add<BolaCanhao>(prefabs, "BolaCanhao"));
            var primeiro = Pinguim(Root("PINGUIM_ARREMESSO"), urso, a);
            primeiro.transform.position = new Vector3(-1.068f, 0.58f, 21.47f);
            var cesta = Root("cesta");
            cesta.transform.position = new Vector3(0.69f, -0.6f, 0f);
            var alvo = cesta.AddComponent<BoxCollider2D>();
            alvo.isTrigger = true;
            alvo.size = new Vector2(0.4f, 0.2f);
            Activate(camera, urso, solo, primeiro.gameObject, cesta);
        }

        /// <summary>A penguin: trigger box (off until launch), a solid foot "GROUND" that holds it on
        /// the base, and the ground check under it.</summary>
        static PersonagemPinguin Pinguim(GameObject go, GameObject urso, GameObject proximo)
        {
            var p = go.AddComponent<PersonagemPinguin>();
            p.PINGUIM = proximo;
            go.AddComponent<Rigidbody2D>();
            go.AddComponent<SpriteRenderer>();
            var box = go.AddComponent<BoxCollider2D>();
            box.isTrigger = true;
            box.size = new Vector2(0.3f, 0.3f);
            p.whatIsGround = 1 << 8;
            p.urso = urso;
            p.parametroAnimaPinguim = 2f;
            p.TempoAnimaPinguim = 0.5f;
            Fill(p);
            p.Groundcheck.localPosition = new Vector3(0f, -0.15f, 0f);
            p.GROUND.transform.localPosition = new Vector3(0f, -0.15f, 0f);
            p.GROUND.AddComponent<BoxCollider2D>().size = new Vector2(0.3f, 0.02f);
            return p;
        }
    }

    /// <summary>Stands in for the bear's jump clip, which set UrsoTrampolim.terminouPulo in the
    /// original: true 0.5 s after the Animator's "pula" turns true, false as soon as it is false.</summary>
    public class PuloUrso : MonoBehaviour
    {
        float tempo;

        void Update()
        {
            var urso = GetComponent<UrsoTrampolim>();
            tempo = urso.urso.GetBool("pula") ? tempo + Time.deltaTime : 0f;
            urso.terminouPulo = tempo >= 0.5f;
        }
    }
}
