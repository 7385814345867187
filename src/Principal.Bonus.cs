/*
 * Handles the bonus and win-line side of Principal. The VerificaAcertoBonus coroutine first waits
 * until every line coroutine flag and the free-play flag are clear. It then counts the fifteen
 * reel cells in ManagerSlot whose image id is 2. For three or more, it highlights those cells,
 * stores the count in total_bonus, starts the PainelBonus animation and, once that panel reports
 * it is finished, calls finalanimacaoBonus to load a bonus scene. processandoCourotine_Bonus stays
 * raised from the coroutine's start until just before the scene load, or until its end.
 * anima_linha_selecionada separately marks one of twenty win lines for animation with its prize
 * and arrow type.
 */
using DisableLogging;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class Principal : MonoBehaviour
{
    /// <summary>
    /// Static, so one value is shared by every Principal instance and is kept across the scene
    /// loads requested in finalanimacaoBonus.
    /// </summary>
    private static bool SalvouCredito = true;

    // toda parte de Bonus
    private IEnumerator VerificaAcertoBonus(float tempo_Execucao, PainelBonus bonus)
    {
        // Raised before the wait below, so the flag is already set while this coroutine is only
        // waiting its turn.
        processandoCourotine_Bonus = true;

        // Polls every 0.01 s until the twenty line coroutines and the free-play coroutine have all
        // cleared their flags, so counting and highlighting start only after line-win handling is
        // done; while any of these flags stays set, this coroutine keeps waiting.
        while (processandoCourotineLinha_1 || processandoCourotineLinha_2 || processandoCourotineLinha_3 || processandoCourotineLinha_4 || processandoCourotineLinha_5 || processandoCourotineLinha_6
              || processandoCourotineLinha_7 || processandoCourotineLinha_8 || processandoCourotineLinha_9 || processandoCourotineLinha_10
              || processandoCourotineLinha_11 || processandoCourotineLinha_12 || processandoCourotineLinha_13 || processandoCourotineLinha_14 || processandoCourotineLinha_15 || processandoCourotineLinha_16
              || processandoCourotineLinha_17 || processandoCourotineLinha_18 || processandoCourotineLinha_19 || processandoCourotineLinha_20 || processandoCourotine_jogada_gratis)
        {
            yield return new WaitForSeconds(0.01f);
        }

        // Number of matching cells out of fifteen; each _roda_R_P flag below records which cell
        // matched, so the same cells can be highlighted once the threshold is known.
        int contaBonus = 0;

        bool _roda_1_1_ativo = false;
        bool _roda_1_2_ativo = false;
        bool _roda_1_3_ativo = false;
        bool _roda_2_1_ativo = false;
        bool _roda_2_2_ativo = false;
        bool _roda_2_3_ativo = false;
        bool _roda_3_1_ativo = false;
        bool _roda_3_2_ativo = false;
        bool _roda_3_3_ativo = false;
        bool _roda_4_1_ativo = false;
        bool _roda_4_2_ativo = false;
        bool _roda_4_3_ativo = false;
        bool _roda_5_1_ativo = false;
        bool _roda_5_2_ativo = false;
        bool _roda_5_3_ativo = false;

        #region verificacao Bonus
        // Each test reads cell roda_R_P, where R runs over 1–5 and P over 1–3; for example, image
        // id 2 at 1_1, 3_2 and 5_3 gives contaBonus 3 and sets those three flags.
        if (ManagerSlot.roda_1_1_id_image == 2)
        {
            contaBonus++;
            _roda_1_1_ativo = true;
        }

        if (ManagerSlot.roda_1_2_id_image == 2)
        {
            contaBonus++;
            _roda_1_2_ativo = true;
        }

        if (ManagerSlot.roda_1_3_id_image == 2)
        {
            contaBonus++;
            _roda_1_3_ativo = true;
        }

        if (ManagerSlot.roda_2_1_id_image == 2)
        {
            contaBonus++;
            _roda_2_1_ativo = true;
        }

        if (ManagerSlot.roda_2_2_id_image == 2)
        {
            contaBonus++;
            _roda_2_2_ativo = true;
        }

        if (ManagerSlot.roda_2_3_id_image == 2)
        {
            contaBonus++;
            _roda_2_3_ativo = true;
        }

        if (ManagerSlot.roda_3_1_id_image == 2)
        {
            contaBonus++;
            _roda_3_1_ativo = true;
        }

        if (ManagerSlot.roda_3_2_id_image == 2)
        {
            contaBonus++;
            _roda_3_2_ativo = true;
        }

        if (ManagerSlot.roda_3_3_id_image == 2)
        {
            contaBonus++;
            _roda_3_3_ativo = true;
        }

        if (ManagerSlot.roda_4_1_id_image == 2)
        {
            contaBonus++;
            _roda_4_1_ativo = true;
        }

        if (ManagerSlot.roda_4_2_id_image == 2)
        {
            contaBonus++;
            _roda_4_2_ativo = true;
        }

        if (ManagerSlot.roda_4_3_id_image == 2)
        {
            contaBonus++;
            _roda_4_3_ativo = true;
        }

        if (ManagerSlot.roda_5_1_id_image == 2)
        {
            contaBonus++;
            _roda_5_1_ativo = true;
        }

        if (ManagerSlot.roda_5_2_id_image == 2)
        {
            contaBonus++;
            _roda_5_2_ativo = true;
        }

        if (ManagerSlot.roda_5_3_id_image == 2)
        {
            contaBonus++;
            _roda_5_3_ativo = true;
        }
        #endregion

        // Three matches is the threshold for every bonus effect in this method; with fewer, the
        // only thing that happens below is clearing the busy flag.
        if (contaBonus >= 3)
        {
            #region animações dos elementos
            // The matched cells are flagged after these two calls, so any animarSimbolo or opaco
            // value those calls leave on them is replaced with animate and non-opaque.
            Audio.som_ME_EntradaBonus_1();
            limpaselecaolinhasSalvandoValor();
            opacoOsQueNaoAcertaram();

            // Raised here, before the panel animation starts; the count branch below sets
            // GanhouPremioBonus again.
            ManagerSlot.GanhouPremioBonus = true;
            ganhou = true;

            // Cell roda_R_P maps to Rodilho_R's posicao_P_script; only the cells recorded as
            // matching are switched to animate and made non-opaque.
            if (_roda_1_1_ativo)
            {
                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
            }

            if (_roda_1_2_ativo)
            {
                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
            }

            if (_roda_1_3_ativo)
            {
                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
            }

            if (_roda_2_1_ativo)
            {
                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
            }

            if (_roda_2_2_ativo)
            {
                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
            }

            if (_roda_2_3_ativo)
            {
                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
            }

            if (_roda_3_1_ativo)
            {
                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
            }

            if (_roda_3_2_ativo)
            {
                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
            }

            if (_roda_3_3_ativo)
            {
                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
            }

            if (_roda_4_1_ativo)
            {
                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
            }

            if (_roda_4_2_ativo)
            {
                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
            }

            if (_roda_4_3_ativo)
            {
                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
            }

            if (_roda_5_1_ativo)
            {
                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
            }

            if (_roda_5_2_ativo)
            {
                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
            }

            if (_roda_5_3_ativo)
            {
                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
                Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
            }
            #endregion
        }

        #region verificacao valor acumulado
        // Counts of 3, 4 or 5 set total_bonus, and a count of 6 or more is treated as 5.
        // finalanimacaoBonus chooses its scene from that value.
        if (contaBonus >= 5)
        {
            // Only 3, 4 or 5 are ever written to total_bonus here; with fewer than three matches
            // total_bonus keeps whatever value it already held.
            total_bonus = 5;
            DisableLogging.Logger.Log("Bonus caso foi 5");
            ManagerSlot.GanhouPremioBonus = true;
        }
        else if (contaBonus == 4)
        {
            total_bonus = 4;
            DisableLogging.Logger.Log("bonus caso foi 4");
            ManagerSlot.GanhouPremioBonus = true;
        }
        else if (contaBonus == 3)
        {
            total_bonus = 3;
            DisableLogging.Logger.Log("bonus caso foi 3");
            ManagerSlot.GanhouPremioBonus = true;
        }
        #endregion

        if (contaBonus >= 3)
        {
            // inicia animação do bonus no painel
            textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Bonus;
            // The wait loop below ends only once AnimarBonus is cleared and FimAnimacaoBonus is
            // set on this panel, and nothing in this method does either.
            bonus.AnimarBonus = true;
            bonus.AnimarBonus = true;
            bonus.AnimarBonus = true;
            bonus.AnimarBonus = true;
            // da um tempo pra começar a animar as imagens do painel
            yield return new WaitForSeconds(0.9f);
            // Polls every 0.1 s, and both conditions must hold together: a panel that has cleared
            // AnimarBonus but not yet set FimAnimacaoBonus still holds back the scene change.
            while (bonus.AnimarBonus || bonus.FimAnimacaoBonus == false)
            {
                yield return new WaitForSeconds(0.1f);
            }
            // Cleared before finalanimacaoBonus, so the flag is already down when the scene load
            // is requested.
            processandoCourotine_Bonus = false;
            finalanimacaoBonus();
        }

        // On the fewer-than-three path this is the only place the flag is cleared; after a bonus
        // it only sets false again.
        processandoCourotine_Bonus = false;
    }

    /// <summary>
    /// Raises ManagerSlot.animacaoTelaganhouBonus and shows the AnimacaoBonus object;
    /// finalanimacaoBonus lowers the same flag when it loads a bonus scene.
    /// </summary>
    private void anima_tela_Bonus()
    {
        DisableLogging.Logger.Log("animou tela Bonus");
        ManagerSlot.animacaoTelaganhouBonus = true;
        AnimacaoBonus.SetActive(true);
    }

    /// <summary>
    /// Picks the scene from total_bonus, which VerificaAcertoBonus sets just before calling this: 5
    /// or 4 loads bonus_4 and 3 loads bonus_3, each through the fade transition prefab. Any other
    /// value matches no case, so nothing is loaded and the flag stays as it was.
    /// </summary>
    private void finalanimacaoBonus()
    {
        switch (total_bonus)
        {
            case 5:
                // TransitionPrefab is assigned before LoadLevel so that this load uses the fade
                // transition.
                GameEnvironment.Instance.SceneManager.TransitionPrefab = "Transitions/SMFadeTransition";
                GameEnvironment.Instance.SceneManager.LoadLevel("bonus_4");
                // Lowered right after the load is requested; this is the counterpart of the raise
                // in anima_tela_Bonus.
                ManagerSlot.animacaoTelaganhouBonus = false;
                DisableLogging.Logger.Log("final animacao bonus");
                break;
            case 4:
                GameEnvironment.Instance.SceneManager.TransitionPrefab = "Transitions/SMFadeTransition";
                GameEnvironment.Instance.SceneManager.LoadLevel("bonus_4");
                ManagerSlot.animacaoTelaganhouBonus = false;
                DisableLogging.Logger.Log("final animacao bonus");
                break;
            case 3:
                GameEnvironment.Instance.SceneManager.TransitionPrefab = "Transitions/SMFadeTransition";
                GameEnvironment.Instance.SceneManager.LoadLevel("bonus_3");
                ManagerSlot.animacaoTelaganhouBonus = false;
                DisableLogging.Logger.Log("final animacao bonus");
                break;
        }
    }

    /// <summary>
    /// Plays the line-win sound, then, for intIdLinha 1–20, marks that line active and animating
    /// and passes valorPremio and TipoAcerto to its FormLinha. For example, 7 sets linha_7_ativo,
    /// linha_7_anima and form_linha_7. An id outside 1–20 matches no case, so only the sound plays.
    /// </summary>
    private void anima_linha_selecionada(int intIdLinha, int valorPremio, FormLinha.seta TipoAcerto)
    {
        // Played before the id is checked, so it sounds even for an id that matches no line.
        Audio.som_SE_linha_ganhou();
        switch (intIdLinha)
        {
            case 1:
                linha_1_ativo = true;
                linha_1_anima = true;
                form_linha_1.valorPremioLinha = valorPremio;
                form_linha_1.SetaAcionada = TipoAcerto;
                break;
            case 2:
                linha_2_ativo = true;
                linha_2_anima = true;
                form_linha_2.valorPremioLinha = valorPremio;
                form_linha_2.SetaAcionada = TipoAcerto;
                break;
            case 3:
                linha_3_ativo = true;
                linha_3_anima = true;
                form_linha_3.valorPremioLinha = valorPremio;
                form_linha_3.SetaAcionada = TipoAcerto;
                break;
            case 4:
                linha_4_ativo = true;
                linha_4_anima = true;
                form_linha_4.valorPremioLinha = valorPremio;
                form_linha_4.SetaAcionada = TipoAcerto;
                break;
            case 5:
                linha_5_ativo = true;
                linha_5_anima = true;
                form_linha_5.valorPremioLinha = valorPremio;
                form_linha_5.SetaAcionada = TipoAcerto;
                break;
            case 6:
                linha_6_ativo = true;
                linha_6_anima = true;
                form_linha_6.valorPremioLinha = valorPremio;
                form_linha_6.SetaAcionada = TipoAcerto;
                break;
            case 7:
                linha_7_ativo = true;
                linha_7_anima = true;
                form_linha_7.valorPremioLinha = valorPremio;
                form_linha_7.SetaAcionada = TipoAcerto;
                break;
            case 8:
                linha_8_ativo = true;
                linha_8_anima = true;
                form_linha_8.valorPremioLinha = valorPremio;
                form_linha_8.SetaAcionada = TipoAcerto;
                break;
            case 9:
                linha_9_ativo = true;
                linha_9_anima = true;
                form_linha_9.valorPremioLinha = valorPremio;
                form_linha_9.SetaAcionada = TipoAcerto;
                break;
            case 10:
                linha_10_ativo = true;
                linha_10_anima = true;
                form_linha_10.valorPremioLinha = valorPremio;
                form_linha_10.SetaAcionada = TipoAcerto;
                break;
            case 11:
                linha_11_ativo = true;
                linha_11_anima = true;
                form_linha_11.valorPremioLinha = valorPremio;
                form_linha_11.SetaAcionada = TipoAcerto;
                break;
            case 12:
                linha_12_ativo = true;
                linha_12_anima = true;
                form_linha_12.valorPremioLinha = valorPremio;
                form_linha_12.SetaAcionada = TipoAcerto;
                break;
            case 13:
                linha_13_ativo = true;
                linha_13_anima = true;
                form_linha_13.valorPremioLinha = valorPremio;
                form_linha_13.SetaAcionada = TipoAcerto;
                break;
            case 14:
                linha_14_ativo = true;
                linha_14_anima = true;
                form_linha_14.valorPremioLinha = valorPremio;
                form_linha_14.SetaAcionada = TipoAcerto;
                break;
            case 15:
                linha_15_ativo = true;
                linha_15_anima = true;
                form_linha_15.valorPremioLinha = valorPremio;
                form_linha_15.SetaAcionada = TipoAcerto;
                break;
            case 16:
                linha_16_ativo = true;
                linha_16_anima = true;
                form_linha_16.valorPremioLinha = valorPremio;
                form_linha_16.SetaAcionada = TipoAcerto;
                break;
            case 17:
                linha_17_ativo = true;
                linha_17_anima = true;
                form_linha_17.valorPremioLinha = valorPremio;
                form_linha_17.SetaAcionada = TipoAcerto;
                break;
            case 18:
                linha_18_ativo = true;
                linha_18_anima = true;
                form_linha_18.valorPremioLinha = valorPremio;
                form_linha_18.SetaAcionada = TipoAcerto;
                break;
            case 19:
                linha_19_ativo = true;
                linha_19_anima = true;
                form_linha_19.valorPremioLinha = valorPremio;
                form_linha_19.SetaAcionada = TipoAcerto;
                break;
            case 20:
                linha_20_ativo = true;
                linha_20_anima = true;
                form_linha_20.valorPremioLinha = valorPremio;
                form_linha_20.SetaAcionada = TipoAcerto;
                break;
        }
    }
}
