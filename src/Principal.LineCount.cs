/*
 * Sets which of twenty lines are active, based on the shared static counter
 * ManagerSlot.total_aposta. The increment handler steps that counter from 1 to 20, wrapping back
 * to 1, and then activates that many lines. The total handler activates all twenty directly. Both
 * paths end in ativaLinhas, which turns on a leading run of lines and sets each animation flag to
 * match.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;

public partial class Principal : MonoBehaviour
{
    private void selecionalinhasIncremento()
    {
        // At the top it wraps, so 20 becomes 1; any other value is simply incremented, even one
        // already past 20.
        if (ManagerSlot.total_aposta == 20)
        {
            ManagerSlot.total_aposta = 1;
        }
        else
        {
            ManagerSlot.total_aposta++;
        }

        // Fora do intervalo 1..20 nenhuma linha fica ativa.
        if (ManagerSlot.total_aposta >= 1 && ManagerSlot.total_aposta <= 20)
        {
            ativaLinhas(ManagerSlot.total_aposta);
        }
        else
        {
            ativaLinhas(0);
        }
    }

    /// <summary>
    /// Turns on all twenty lines but leaves ManagerSlot.total_aposta unchanged, so the next
    /// increment continues from the stored value.
    /// </summary>
    private void selecionalinhasTotal()
    {
        ativaLinhas(20);
    }

    private void ativaLinhas(int quantidade)
    {
        linha_1_ativo = quantidade >= 1;
        // Each animation flag copies the active flag set just before it.
        linha_1_anima = linha_1_ativo;
        linha_2_ativo = quantidade >= 2;
        linha_2_anima = linha_2_ativo;
        linha_3_ativo = quantidade >= 3;
        linha_3_anima = linha_3_ativo;
        linha_4_ativo = quantidade >= 4;
        linha_4_anima = linha_4_ativo;
        linha_5_ativo = quantidade >= 5;
        linha_5_anima = linha_5_ativo;
        linha_6_ativo = quantidade >= 6;
        linha_6_anima = linha_6_ativo;
        linha_7_ativo = quantidade >= 7;
        linha_7_anima = linha_7_ativo;
        linha_8_ativo = quantidade >= 8;
        linha_8_anima = linha_8_ativo;
        linha_9_ativo = quantidade >= 9;
        linha_9_anima = linha_9_ativo;
        linha_10_ativo = quantidade >= 10;
        linha_10_anima = linha_10_ativo;
        linha_11_ativo = quantidade >= 11;
        linha_11_anima = linha_11_ativo;
        linha_12_ativo = quantidade >= 12;
        linha_12_anima = linha_12_ativo;
        linha_13_ativo = quantidade >= 13;
        linha_13_anima = linha_13_ativo;
        linha_14_ativo = quantidade >= 14;
        linha_14_anima = linha_14_ativo;
        linha_15_ativo = quantidade >= 15;
        linha_15_anima = linha_15_ativo;
        linha_16_ativo = quantidade >= 16;
        linha_16_anima = linha_16_ativo;
        linha_17_ativo = quantidade >= 17;
        linha_17_anima = linha_17_ativo;
        linha_18_ativo = quantidade >= 18;
        linha_18_anima = linha_18_ativo;
        linha_19_ativo = quantidade >= 19;
        linha_19_anima = linha_19_ativo;
        linha_20_ativo = quantidade >= 20;
        linha_20_anima = linha_20_ativo;
    }
}
