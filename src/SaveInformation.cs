/*
 * Copies ManagerSlot's static values and the MersenneTwister state into PlayerPrefs, one method
 * per group of keys that LoadInformation reads. Each method ends with PlayerPrefs.Save, so its
 * group is written to disk right away instead of at application quit. The reset methods work the
 * other way round: they delete a group's keys, save, and then call LoadInformation so that
 * ManagerSlot is refilled without those keys present.
 */
using UnityEngine;

/// <summary>
/// Writes the static fields of ManagerSlot into PlayerPrefs under the keys that LoadInformation
/// reads back at the next start.
/// </summary>
public class SaveInformation
{
    //Contadores e créditos do jogo
    public static void saveContadores()
    {
        PlayerPrefs.SetInt("ENTRADA", ManagerSlot.entrada);
        PlayerPrefs.SetInt("SAIDA", ManagerSlot.saida);
        PlayerPrefs.SetInt("SAIDA_ACUMULADO", ManagerSlot.saida_acumulado);
        PlayerPrefs.SetInt("TOTAL_PAGO", ManagerSlot.total_pago);
        PlayerPrefs.SetInt("TOTAL_CREDITO", ManagerSlot.total_credito);
        PlayerPrefs.SetInt("TOTAL_APOSTA", ManagerSlot.total_aposta);
        PlayerPrefs.SetInt("LINHA_APOSTA", ManagerSlot.linha_aposta);
        // saveConfiguracao also writes TOTAL_ACUMULADO and CARTEIRA_ACUMULADO under these same
        // keys, so the stored value comes from whichever method ran last.
        PlayerPrefs.SetInt("TOTAL_ACUMULADO", ManagerSlot.total_acumulado);
        PlayerPrefs.SetInt("CARTEIRA_ATUAL_JOGADOR", ManagerSlot.carteira_atual_jogador);
        PlayerPrefs.SetInt("CARTEIRA_BONUS", ManagerSlot.carteira_bonus);
        PlayerPrefs.SetInt("CARTEIRA_ACUMULADO", ManagerSlot.carteira_acumulado);
        PlayerPrefs.SetInt("TOTAL_PAGO_TRANSFERIR", ManagerSlot.total_pago_tranferir);
        PlayerPrefs.Save();
    }

    public static void saveContadorLeitura()
    {
        PlayerPrefs.SetInt("CONTADOR_LEITURA", ManagerSlot.contador_leitura);
        PlayerPrefs.Save();
    }

    //Estado do gerador, para que a sequência continue depois de reiniciar
    public static void saveCicloMersenneTwister()
    {
        // The cycle count and the generator's array and index are stored under one Save, so all
        // three keep matching values.
        PlayerPrefs.SetInt("CICLOSMT", ManagerSlot.ciclosMT);
        PPSerialization.save("MT", MersenneTwister._mt);
        PPSerialization.save("MTI", MersenneTwister._mti);
        PlayerPrefs.Save();
    }

    public static void saveConfiguracao()
    {
        PlayerPrefs.SetString("MAQUINA", ManagerSlot.maquina);
        PlayerPrefs.SetInt("INTERVALOENVIO", ManagerSlot.intervaloEnvio);
        PlayerPrefs.SetInt("TOTAL_ACUMULADO", ManagerSlot.total_acumulado);
        PlayerPrefs.SetInt("CARTEIRA_ACUMULADO", ManagerSlot.carteira_acumulado);
        PlayerPrefs.SetInt("ACUMULADO_MAXIMO", ManagerSlot.acumuladoMaximo);
        PlayerPrefs.SetInt("ACUMULADO_MINIMO", ManagerSlot.acumuladoMinimo);
        PlayerPrefs.Save();
    }

    public static void savepwdConfiguracao()
    {
        PlayerPrefs.SetString("PWD", ManagerSlot.pwd);
        PlayerPrefs.Save();
    }

    public static void savepwdLanHouseDesbloqueio()
    {
        PlayerPrefs.SetString("SENHA_DESBLOQUEIO", ManagerSlot.senhaTelaDesbloqueio);
        PlayerPrefs.Save();
    }

    public static void savepwdLanHouseDesliga()
    {
        PlayerPrefs.SetString("SENHA_DESBLOQUEIO_DESLIGAR", ManagerSlot.senhaTelaDesbloqueioDesligar);
        PlayerPrefs.Save();
    }

    //Volta a configuração aos valores de fábrica de LoadInformation
    public static void resetDadosConfiguracao()
    {
        PlayerPrefs.DeleteKey("MAQUINA");
        PlayerPrefs.DeleteKey("INTERVALOENVIO");
        PlayerPrefs.DeleteKey("ACUMULADO_MAXIMO");
        PlayerPrefs.DeleteKey("ACUMULADO_MINIMO");
        PlayerPrefs.Save();
        // The reload has to come after the deletion and the Save, or it would read the old values
        // back. Only these four keys are removed; PWD and the jackpot totals keep their stored
        // values.
        LoadInformation.loadConfiguracao();
    }

    //Zera os contadores da máquina
    public static void resetDadosContadores()
    {
        PlayerPrefs.DeleteKey("ENTRADA");
        PlayerPrefs.DeleteKey("SAIDA");
        PlayerPrefs.DeleteKey("SAIDA_ACUMULADO");
        PlayerPrefs.DeleteKey("CONTADOR_LEITURA");
        PlayerPrefs.Save();
        // Only the entry and exit totals and the reading counter are cleared. TOTAL_PAGO,
        // TOTAL_CREDITO and the wallet keys stay as they were.
        LoadInformation.loadContador();
    }
}
