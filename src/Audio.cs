/*
 * Plays the slot game's music and sound effects through static AudioSource channels kept on one
 * persistent object. Awake adds any missing channel, stores this component in ManagerSlot.audio
 * and calls inicializa to load the clips, so the static play methods work only after an Awake has
 * run. Most play methods stop a channel, set its loop flag and clip, then play it. Sounds sharing
 * a channel cut each other off, while sounds on separate channels overlap. Two instance methods
 * run coroutines that wait for an intro clip to end before starting a looping follow-up.
 */
using System.Collections;
using UnityEngine;
public class Audio : MonoBehaviour
{

    /// <summary>
    /// Static, so every Audio instance and the static methods share one set of channels. From the
    /// play methods below: me carries the intro, free-play exit, bonus and multiplier music; se
    /// carries the button, credit, reel, penguin and prize effects; jg the free-play loop; bn the
    /// bonus-1 entry; tp the paper sound; pg the payment sound; se_1 to se_7 one bonus-2 action
    /// each.
    /// </summary>
    private static AudioSource pg, me, se, bgm, jg, bn, se_1, se_2, se_3, se_4, se_5, se_6, se_7, se_8, tp;

    //contador Som Linha ganhou
    private static int contadorLinhaGanhou;

    // Clip de audio para musica de entrada
    private static AudioClip audio_ME_Acumulado;
    private static AudioClip audio_ME_Logo_Intro;
    private static AudioClip audio_ME_Jogada_Gratis_Intro;
    private static AudioClip audio_ME_Jogada_Gratis;
    private static AudioClip audio_ME_Jogada_Gratis_Fim;

    //Som Bonus 1
    private static AudioClip audio_ME_Entrada_Bonus_1;
    private static AudioClip audio_ME_Bonus_1;
    private static AudioClip audio_ME_Bonus_1_abre_geladeira;
    private static AudioClip audio_ME_Bonus_1_abre_papel;
    private static AudioClip audio_ME_Bonus_1_ganhou_1x;
    private static AudioClip audio_ME_Bonus_1_ganhou_2x;
    private static AudioClip audio_ME_Bonus_1_ganhou_5x;
    private static AudioClip audio_ME_Bonus_1_ganhou_10x;
    private static AudioClip audio_ME_Bonus_1_ganhou_20x;
    private static AudioClip audio_ME_Bonus_1_ganhou_50x;

    //Som Bonus 2
    private static AudioClip audio_ME_Bonus_2;
    private static AudioClip audio_ME_Bonus_2_saida_ganhou;
    private static AudioClip audio_ME_Bonus_2_saida_perdeu;
    private static AudioClip audio_SE_Bonus_2_abre_pinguim_5;
    private static AudioClip audio_SE_Bonus_2_abre_pinguim_6;
    private static AudioClip audio_SE_Bonus_2_abre_pinguim_7;
    private static AudioClip audio_SE_Bonus_2_abre_pinguim_outros;
    private static AudioClip audio_SE_salto_urso;
    private static AudioClip audio_SE_arremesso_pinguim;
    private static AudioClip audio_SE_pinguim_na_base;
    private static AudioClip audio_SE_erro_cesta;
    private static AudioClip audio_SE_acertou_cesta;
    private static AudioClip audio_SE_cesta_encaixou;
    private static AudioClip audio_SE_acabou_tempo;

    // Som Botão Linha
    private static AudioClip audio_SE_linha;
    private static AudioClip audio_SE_aposta;
    private static AudioClip audio_SE_aposta_max;
    private static AudioClip audio_SE_auto_jogo;

    //Som Rodilho SE
    private static AudioClip audio_SE_rodilho_girando;
    private static AudioClip audio_SE_creditando;
    private static AudioClip audio_SE_pagamento;
    private static AudioClip audio_SE_cobrar;

    //Som Linha Ganhou
    private static AudioClip audio_SE_premio_rodilho_1;
    private static AudioClip audio_SE_premio_rodilho_2;
    private static AudioClip audio_SE_premio_rodilho_3;
    private static AudioClip audio_SE_premio_rodilho_4;
    private static AudioClip audio_SE_premio_rodilho_5;
    private static AudioClip audio_SE_premio_rodilho_6;
    private static AudioClip audio_SE_premio_rodilho_7;
    private static AudioClip audio_SE_premio_rodilho_8;
    private static AudioClip audio_SE_ganho_total;

    void Awake()
    {

        // Keeps this object, and with it the channels added below, alive across scene loads, so
        // sounds on them are not cut when a scene changes.
        DontDestroyOnLoad(gameObject);

        // Reset on every Awake. som_SE_linha_ganhou increases the counter before choosing a clip,
        // so the first prize sound after this is premio_rodilho_2, not 1.
        contadorLinhaGanhou = 1;

        // The channels are static, so each check adds a source only when none exists yet or Unity
        // reports the earlier one destroyed; a later Awake while the first set is still alive adds
        // nothing.
        if (me == null)
        {
            me = gameObject.AddComponent<AudioSource>();
        }

        if (se == null)
        {
            se = gameObject.AddComponent<AudioSource>();
        }

        if (bgm == null)
        {
            bgm = gameObject.AddComponent<AudioSource>();
        }

        if (bn == null)
        {
            bn = gameObject.AddComponent<AudioSource>();
        }

        if (pg == null)
        {
            pg = gameObject.AddComponent<AudioSource>();
        }

        if (jg == null)
        {
            jg = gameObject.AddComponent<AudioSource>();
        }

        if (tp == null)
        {
            tp = gameObject.AddComponent<AudioSource>();
        }

        if (se_1 == null)
        {
            se_1 = gameObject.AddComponent<AudioSource>();
        }
        if (se_2 == null)
        {
            se_2 = gameObject.AddComponent<AudioSource>();
        }
        if (se_3 == null)
        {
            se_3 = gameObject.AddComponent<AudioSource>();
        }
        if (se_4 == null)
        {
            se_4 = gameObject.AddComponent<AudioSource>();
        }
        if (se_5 == null)
        {
            se_5 = gameObject.AddComponent<AudioSource>();
        }
        if (se_6 == null)
        {
            se_6 = gameObject.AddComponent<AudioSource>();
        }
        if (se_7 == null)
        {
            se_7 = gameObject.AddComponent<AudioSource>();
        }
        if (se_8 == null)
        {
            se_8 = gameObject.AddComponent<AudioSource>();
        }
        // Exposes this instance so other code can call the coroutine-based methods, which need an
        // instance for StartCoroutine.
        ManagerSlot.audio = gameObject.GetComponent<Audio>();
        // Must follow the AddComponent calls: inicializa writes playOnAwake on me, se, bgm and pg,
        // and would throw a NullReferenceException if they were still null.
        inicializa();
    }

    // Use this for initialization
    void Start()
    {

    }

    /// <summary>
    /// Loads each clip by its path under a Resources folder. Resources.Load returns null for a
    /// missing path and the as cast returns null for an asset that is not a clip, so a bad path
    /// leaves that field null instead of throwing here. Calling this before any Awake throws,
    /// because the channels are still null.
    /// </summary>
    public static void inicializa()
    {
        me.playOnAwake = false;
        se.playOnAwake = false;
        bgm.playOnAwake = false;
        pg.playOnAwake = false;

        //jogos sons entrada
        audio_ME_Acumulado = Resources.Load("audio/acumulado") as AudioClip;
        audio_ME_Logo_Intro = Resources.Load("audio/abertura") as AudioClip;
        audio_ME_Jogada_Gratis_Intro = Resources.Load("audio/jogada_gratis/entrada_gratis") as AudioClip;
        audio_ME_Jogada_Gratis = Resources.Load("audio/jogada_gratis/fundo_jogada_gratis") as AudioClip;
        audio_ME_Jogada_Gratis_Fim = Resources.Load("audio/jogada_gratis/saida_gratis") as AudioClip;

        //som bonus_1
        audio_ME_Entrada_Bonus_1 = Resources.Load("audio/bonus_I/entrada") as AudioClip;
        audio_ME_Bonus_1_abre_papel = Resources.Load("audio/bonus_I/tira_papel") as AudioClip;
        audio_ME_Bonus_1 = Resources.Load("audio/bonus_I/fundo") as AudioClip;
        audio_ME_Bonus_1_abre_geladeira = Resources.Load("audio/bonus_I/abre_geladeira") as AudioClip;
        audio_ME_Bonus_1_ganhou_1x = Resources.Load("audio/bonus_I/ganhou_1x") as AudioClip;
        audio_ME_Bonus_1_ganhou_2x = Resources.Load("audio/bonus_I/ganhou_2x") as AudioClip;
        audio_ME_Bonus_1_ganhou_5x = Resources.Load("audio/bonus_I/ganhou_5x") as AudioClip;
        audio_ME_Bonus_1_ganhou_10x = Resources.Load("audio/bonus_I/ganhou_10x") as AudioClip;
        audio_ME_Bonus_1_ganhou_20x = Resources.Load("audio/bonus_I/ganhou_20x") as AudioClip;
        audio_ME_Bonus_1_ganhou_50x = Resources.Load("audio/bonus_I/ganhou_50x") as AudioClip;

        //som bonus_2
        audio_SE_Bonus_2_abre_pinguim_5 = Resources.Load("audio/bonus_I/ani_pinguim_caixa") as AudioClip;
        audio_SE_Bonus_2_abre_pinguim_6 = Resources.Load("audio/bonus_I/ani_pinguim_bailarina") as AudioClip;
        audio_SE_Bonus_2_abre_pinguim_7 = Resources.Load("audio/bonus_I/ani_pinguim_chapeu") as AudioClip;
        audio_SE_Bonus_2_abre_pinguim_outros = Resources.Load("audio/bonus_I/ani_pinguim_bunda") as AudioClip;
        audio_ME_Bonus_2 = Resources.Load("audio/bonus_II/fundo_bonusII") as AudioClip;
        audio_ME_Bonus_2_saida_ganhou = Resources.Load("audio/bonus_II/saida_ganhou") as AudioClip;
        audio_ME_Bonus_2_saida_perdeu = Resources.Load("audio/bonus_II/saida_perdeu") as AudioClip;

        // Sons Bonus 2
        audio_SE_arremesso_pinguim = Resources.Load("audio/bonus_II/salto_pinguim") as AudioClip;
        audio_SE_salto_urso = Resources.Load("audio/bonus_II/pula_urso") as AudioClip;
        audio_SE_pinguim_na_base = Resources.Load("audio/bonus_II/pulo_pinguim") as AudioClip;
        audio_SE_erro_cesta = Resources.Load("audio/bonus_II/erro_cesta") as AudioClip;
        audio_SE_acertou_cesta = Resources.Load("audio/bonus_II/erro_cesta") as AudioClip;
        audio_SE_cesta_encaixou = Resources.Load("audio/bonus_II/acertou_cesta") as AudioClip;
        audio_SE_acabou_tempo = Resources.Load("audio/bonus_II/despertador") as AudioClip;

        //som Botão
        audio_SE_aposta = Resources.Load("audio/aposta_mais") as AudioClip;
        audio_SE_aposta_max = Resources.Load("audio/linha_max") as AudioClip;
        audio_SE_linha = Resources.Load("audio/linha_mais") as AudioClip;
        audio_SE_auto_jogo = Resources.Load("audio/autojogo") as AudioClip;

        //som Rodilho_SE
        audio_SE_rodilho_girando = Resources.Load("audio/rodilho_girando") as AudioClip;
        audio_SE_creditando = Resources.Load("audio/creditando") as AudioClip;
        audio_SE_pagamento = Resources.Load("audio/pagamento") as AudioClip;
        audio_SE_cobrar = Resources.Load("audio/cobrar") as AudioClip;

        //som Linha Ganhou
        audio_SE_premio_rodilho_1 = Resources.Load("audio/premio_rodilho1") as AudioClip;
        audio_SE_premio_rodilho_2 = Resources.Load("audio/premio_rodilho2") as AudioClip;
        audio_SE_premio_rodilho_3 = Resources.Load("audio/premio_rodilho3") as AudioClip;
        audio_SE_premio_rodilho_4 = Resources.Load("audio/premio_rodilho4") as AudioClip;
        audio_SE_premio_rodilho_5 = Resources.Load("audio/premio_rodilho5") as AudioClip;
        audio_SE_premio_rodilho_6 = Resources.Load("audio/premio_rodilho6") as AudioClip;
        audio_SE_premio_rodilho_7 = Resources.Load("audio/premio_rodilho7") as AudioClip;
        audio_SE_premio_rodilho_8 = Resources.Load("audio/premio_rodilho8") as AudioClip;
        audio_SE_ganho_total = Resources.Load("audio/premios_valor_total/valor_total_2") as AudioClip;

    }
    // Sons de função de ações

    public static void som_SE_cobrar()
    {
        // Stop first so that a repeat call restarts the clip from the beginning. Because se is
        // shared, this also cuts off any button, reel, penguin or prize sound still playing on it.
        se.Stop();
        se.loop = false;
        se.clip = audio_SE_cobrar;
        se.Play();
    }
    public static void som_SE_creditando()
    {
        se.Stop();
        se.loop = false;
        se.clip = audio_SE_creditando;
        se.Play();
    }

    /// <summary>
    /// All four penguin sounds share se, so a new reveal interrupts the one before it.
    /// </summary>
    public static void som_SE_pinguim_5()
    {
        se.Stop();
        se.loop = false;
        se.clip = audio_SE_Bonus_2_abre_pinguim_5;
        se.Play();
    }
    public static void som_SE_pinguim_6()
    {
        se.Stop();
        se.loop = false;
        se.clip = audio_SE_Bonus_2_abre_pinguim_6;
        se.Play();
    }
    public static void som_SE_pinguim_7()
    {
        se.Stop();
        se.loop = false;
        se.clip = audio_SE_Bonus_2_abre_pinguim_7;
        se.Play();
    }
    public static void som_SE_pinguim_outros()
    {
        se.Stop();
        se.loop = false;
        se.clip = audio_SE_Bonus_2_abre_pinguim_outros;
        se.Play();
    }
    /// <summary>
    /// Plays once on me; any later me call, such as a bonus or free-play sound, replaces it.
    /// </summary>
    public static void som_ME_EntradaLogo()
    {
        me.Stop();
        me.loop = false;
        me.clip = audio_ME_Logo_Intro;
        me.Play();
    }
    /// <summary>
    /// Each bonus-2 action from here to som_SE_acabou_tempo has its own channel, se_1 to se_7. A
    /// throw, a bear jump, a landing, a basket result and the timer can therefore sound together,
    /// and repeating one restarts only its own channel.
    /// </summary>
    public static void som_SE_arremesso_pinguim()
    {
        se_1.Stop();
        se_1.clip = audio_SE_arremesso_pinguim;
        se_1.loop = false;
        se_1.Play();
    }
    public static void som_SE_salto_urso()
    {
        se_2.Stop();
        se_2.clip = audio_SE_salto_urso;
        se_2.loop = false;
        se_2.Play();
    }
    public static void som_SE_pinguim_na_base()
    {
        se_3.Stop();
        se_3.clip = audio_SE_pinguim_na_base;
        se_3.loop = false;
        se_3.Play();
    }
    public static void som_SE_errou_cesta()
    {
        se_4.Stop();
        se_4.loop = false;
        se_4.clip = audio_SE_erro_cesta;
        se_4.Play();
    }
    public static void som_SE_acertou_cesta()
    {
        se_5.Stop();
        se_5.loop = false;
        se_5.clip = audio_SE_acertou_cesta;
        se_5.Play();
    }
    public static void som_SE_cesta_encaixou()
    {
        se_6.Stop();
        se_6.loop = false;
        se_6.clip = audio_SE_cesta_encaixou;
        se_6.Play();
    }
    public static void som_SE_acabou_tempo()
    {
        se_7.Stop();
        se_7.loop = false;
        se_7.clip = audio_SE_acabou_tempo;
        se_7.Play();
    }
    /// <summary>
    /// Instance method because it starts a coroutine; reach it through an Audio instance such as
    /// ManagerSlot.audio.
    /// </summary>
    public void som_ME_EntradaJogadaGratisTotal()
    {
        me.Stop();
        StartCoroutine(iesomEntradaJogadaGratisTotal());
    }
    public static void som_ME_JogadaGratis()
    {
        // Starts the loop only for a free-play win with no bonus and no accumulated prize.
        // Example: free-play true, bonus false and accumulated false start the loop; once the
        // bonus flag becomes true, the next call takes the else branch and stops jg.
        if (!ManagerSlot.GanhouPremioBonus && ManagerSlot.GanhouPremioJogadaGratis && ManagerSlot.GanhouPremioAcumulado == false)
        {
            // Skipping when already playing lets this be called repeatedly without restarting the
            // loop from its beginning.
            if (jg.isPlaying == false)
            {
                jg.loop = true;
                jg.clip = audio_ME_Jogada_Gratis;
                jg.Play();
            }
        }
        else
        {
            jg.Stop();
        }
    }
    public static void som_ME_JogadaGratisFinal()
    {
        // Stops the free-play loop before the exit clip plays on me, so the two do not overlap.
        jg.Stop();
        me.Stop();
        me.loop = false;
        me.clip = audio_ME_Jogada_Gratis_Fim;
        me.Play();
    }
    //som Entrada Jogada totas
    IEnumerator iesomEntradaJogadaGratisTotal()
    {
        jg.Stop();
        me.Stop();
        me.clip = audio_ME_Jogada_Gratis_Intro;
        me.loop = false;
        me.Play();

        // Polls every 0.1 s, so the loop starts up to 0.1 s after the intro ends. If another call
        // puts a different clip on me, the wait lasts until that clip ends; if me is stopped, the
        // wait ends at once.
        while (me.isPlaying)
        {
            yield return new WaitForSeconds(0.1f);
        }
        // The flags are read only now, after the intro, so if they changed during it, jg is
        // stopped rather than started.
        som_ME_JogadaGratis();
    }

    //Bonus 1 Som
    public static void som_SE_bonus_1_abre_papel()
    {
        // Also stops bn, cutting off the bonus-1 entry clip when the paper sound starts.
        tp.Stop();
        bn.Stop();
        tp.loop = false;
        tp.clip = audio_ME_Bonus_1_abre_papel;
        tp.Play();

    }
    public static void som_ME_EntradaBonus_1()
    {
        // Stops the free-play loop so it does not play under the bonus-1 entry.
        jg.Stop();
        bn.Stop();
        bn.loop = false;
        bn.clip = audio_ME_Entrada_Bonus_1;
        bn.Play();
    }
    /// <summary>
    /// Instance method for the same reason as som_ME_EntradaJogadaGratisTotal.
    /// </summary>
    public void som_ME_bonus_1()
    {
        StartCoroutine(som_ME_bonus_1_abre_geladeira());
    }

    IEnumerator som_ME_bonus_1_abre_geladeira()
    {
        me.Stop();
        me.loop = false;
        me.clip = audio_ME_Bonus_1_abre_geladeira;
        me.Play();
        // Same 0.1 s polling as the free-play intro; the looping background starts only once the
        // fridge clip has stopped.
        while (me.isPlaying)
        {
            yield return new WaitForSeconds(0.1f);
        }
        som_ME_Bonus_1_fundo();

    }
    void som_ME_Bonus_1_fundo()
    {
        me.Stop();
        me.loop = true;
        me.clip = audio_ME_Bonus_1;
        me.Play();
    }
    /// <summary>
    /// Sets the same looping background as som_ME_Bonus_1_fundo, but is static, so it can be called
    /// without an instance.
    /// </summary>
    public static void som_ME_Bonus_1_Final()
    {
        me.Stop();
        me.loop = true;
        me.clip = audio_ME_Bonus_1;
        me.Play();
    }
    /// <summary>
    /// The multiplier clips play once on me and replace the looping background. Nothing here
    /// restarts it, so the background returns only through som_ME_Bonus_1_Final or som_ME_bonus_1.
    /// </summary>
    public static void som_ME_Bonus_1_1x()
    {
        me.Stop();
        me.loop = false;
        me.clip = audio_ME_Bonus_1_ganhou_1x;
        me.Play();
    }
    public static void som_ME_Bonus_1_2x()
    {
        me.Stop();
        me.loop = false;
        me.clip = audio_ME_Bonus_1_ganhou_2x;
        me.Play();
    }
    public static void som_ME_Bonus_1_5x()
    {
        me.Stop();
        me.loop = false;
        me.clip = audio_ME_Bonus_1_ganhou_5x;
        me.Play();
    }
    public static void som_ME_Bonus_1_10x()
    {
        me.Stop();
        me.loop = false;
        me.clip = audio_ME_Bonus_1_ganhou_10x;
        me.Play();
    }
    public static void som_ME_Bonus_1_20x()
    {
        me.Stop();
        me.loop = false;
        me.clip = audio_ME_Bonus_1_ganhou_20x;
        me.Play();
    }
    public static void som_ME_Bonus_1_50x()
    {
        me.Stop();
        me.loop = false;
        me.clip = audio_ME_Bonus_1_ganhou_50x;
        me.Play();

    }

    // som Bonus_2
    public static void som_ME_Bonus_2()
    {
        // Loops on me until another me call, such as one of the two exit clips below, replaces it.
        me.Stop();
        me.loop = true;
        me.clip = audio_ME_Bonus_2;
        me.Play();
    }
    public static void som_ME_Bonus_2_saida_perdeu()
    {
        me.Stop();
        me.loop = false;
        me.clip = audio_ME_Bonus_2_saida_perdeu;
        me.Play();
    }
    public static void som_ME_Bonus_2_saida_ganhou()
    {
        me.Stop();
        me.loop = false;
        me.clip = audio_ME_Bonus_2_saida_ganhou;
        me.Play();
    }

    //Som botao LInha 
    public static void som_SE_linha()
    {
        se.Stop();
        se.loop = false;
        se.clip = audio_SE_linha;
        se.Play();
    }
    public static void som_SE_aposta()
    {
        se.Stop();
        se.loop = false;
        se.clip = audio_SE_aposta;
        se.Play();
    }
    public static void som_SE_aposta_max()
    {
        se.Stop();
        se.loop = false;
        se.clip = audio_SE_aposta_max;
        se.Play();
    }
    // som Rodilho_SE
    public static void som_SE_rodilho_girando()
    {
        se.Stop();
        se.loop = false;
        se.clip = audio_SE_rodilho_girando;
        se.Play();
    }
    public static void som_SE_pagamento()
    {
        // pg is used only by this method, so no Stop is needed; AudioSource.Play restarts the clip
        // if it is still playing.
        pg.loop = false;
        pg.clip = audio_SE_pagamento;
        pg.Play();
    }
    // som linha Ganhou

    public static void som_SE_linha_ganhou()
    {
        // Counts 2, 3 up to 8, then wraps: at 8 the else branch sets 1, otherwise the counter is
        // increased first. Example: after Awake sets 1, consecutive wins play clips 2, 3, 4, 5, 6,
        // 7, 8, then 1, 2 again.
        if (contadorLinhaGanhou < 8)
        {
            contadorLinhaGanhou++;
        }
        else
        {
            contadorLinhaGanhou = 1;
        }
        // No Stop here; Play restarts se with the newly assigned clip, replacing whatever se was
        // playing.
        switch (contadorLinhaGanhou)
        {
            case 1:
                se.loop = false;
                se.clip = audio_SE_premio_rodilho_1;
                se.Play();
                break;
            case 2:
                se.loop = false;
                se.clip = audio_SE_premio_rodilho_2;
                se.Play();
                break;
            case 3:
                se.loop = false;
                se.clip = audio_SE_premio_rodilho_3;
                se.Play();
                break;
            case 4:
                se.loop = false;
                se.clip = audio_SE_premio_rodilho_4;
                se.Play();
                break;
            case 5:
                se.loop = false;
                se.clip = audio_SE_premio_rodilho_5;
                se.Play();
                break;
            case 6:
                se.loop = false;
                se.clip = audio_SE_premio_rodilho_6;
                se.Play();
                break;
            case 7:
                se.loop = false;
                se.clip = audio_SE_premio_rodilho_7;
                se.Play();
                break;
            case 8:
                se.loop = false;
                se.clip = audio_SE_premio_rodilho_8;
                se.Play();
                break;
        }
    }
    public static void som_SE_ganho_total()
    {
        // Cuts off any line-win sound still playing on se, so the total sound is not heard over
        // it.
        se.Stop();
        se.loop = false;
        se.clip = audio_SE_ganho_total;
        se.Play();
    }
}
