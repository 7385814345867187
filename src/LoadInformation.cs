/*
 * Copies saved values from Unity PlayerPrefs into static fields on ManagerSlot, using a default
 * for each key that has never been saved. loadInformation does the full load: it runs
 * loadConfiguracao and then rereads the counters and wallets, which overlaps with loadContador, a
 * method that refreshes only counters and mode values. loadMT restores the saved MersenneTwister
 * state so the generator continues its sequence instead of restarting.
 */
using UnityEngine;

public class LoadInformation
{

    //Carrega as configurações para o jogo funcionar
    public static void loadInformation()
    {
        // Runs the configuration load first; the keys it shares with the reads below use the same
        // defaults, so reading them again changes nothing unless PlayerPrefs is written in
        // between.
        loadConfiguracao();

        ManagerSlot.product_buy_NoAds = PlayerPrefs.GetInt("BUY_NO_ADS", 0);
        ManagerSlot.senhaTelaDesbloqueio = PlayerPrefs.GetString("SENHA_DESBLOQUEIO", "<senha-desbloqueio>");
        ManagerSlot.senhaTelaDesbloqueioDesligar = PlayerPrefs.GetString("SENHA_DESBLOQUEIO_DESLIGAR", "<senha-desbloqueio-desligar>");

        ////Maquina
        ManagerSlot.contador_leitura = PlayerPrefs.GetInt("CONTADOR_LEITURA", 0);

        //Valor apenas no modo LanHouse.
        ManagerSlot.total_pago_tranferir = PlayerPrefs.GetInt("TOTAL_PAGO_TRANSFERIR", 0);

        //GAME DATA
        ManagerSlot.pwd = PlayerPrefs.GetString("PWD", "<pwd>");
        ManagerSlot.entrada = PlayerPrefs.GetInt("ENTRADA", 0);
        ManagerSlot.saida = PlayerPrefs.GetInt("SAIDA", 0);

        ManagerSlot.ciclosMT = PlayerPrefs.GetInt("CICLOSMT", 0);

        ManagerSlot.saida_acumulado = PlayerPrefs.GetInt("SAIDA_ACUMULADO", 0);

        ManagerSlot.total_pago = PlayerPrefs.GetInt("TOTAL_PAGO", 0);
        ManagerSlot.total_credito = PlayerPrefs.GetInt("TOTAL_CREDITO", 0);
        // Bet total and bet lines default to 1 rather than 0, here and in loadContador.
        ManagerSlot.total_aposta = PlayerPrefs.GetInt("TOTAL_APOSTA", 1);
        ManagerSlot.linha_aposta = PlayerPrefs.GetInt("LINHA_APOSTA", 1);
        ManagerSlot.total_acumulado = PlayerPrefs.GetInt("TOTAL_ACUMULADO", 0);
        // Read as a float with default 65; the same key and default are used in loadConfiguracao
        // and loadContador.
        ManagerSlot.RTP_Parametro = PlayerPrefs.GetFloat("RTP_PARAMETRO", 65);

        ManagerSlot.carteira_atual_jogador = PlayerPrefs.GetInt("CARTEIRA_ATUAL_JOGADOR", 0);
        ManagerSlot.carteira_bonus = PlayerPrefs.GetInt("CARTEIRA_BONUS", 0);
        ManagerSlot.carteira_acumulado = PlayerPrefs.GetInt("CARTEIRA_ACUMULADO", 0);

        //Valores fixos.
        ManagerSlot.touchAtivo = 1;
        ManagerSlot.intervaloEnvio = 5;
    }

    public static void loadConfiguracao()
    {
        ManagerSlot.senhaTelaDesbloqueio = PlayerPrefs.GetString("SENHA_DESBLOQUEIO", "<senha-desbloqueio>");
        ManagerSlot.senhaTelaDesbloqueioDesligar = PlayerPrefs.GetString("SENHA_DESBLOQUEIO_DESLIGAR", "<senha-desbloqueio-desligar>");

        ////Nome da Máquina no modo LanHouse
        ManagerSlot.maquina = PlayerPrefs.GetString("MAQUINA", "XXXX");

        ManagerSlot.total_pago_tranferir = PlayerPrefs.GetInt("TOTAL_PAGO_TRANSFERIR", 0);

        // Defaults to 200000 when ACUMULADO_MAXIMO has never been saved.
        ManagerSlot.acumuladoMaximo = PlayerPrefs.GetInt("ACUMULADO_MAXIMO", 200000);
        
        ManagerSlot.acumuladoMinimo = PlayerPrefs.GetInt("ACUMULADO_MINIMO", 0);

        ManagerSlot.intervaloEnvio = PlayerPrefs.GetInt("INTERVALOENVIO", 5);

        ManagerSlot.RTP_Parametro = PlayerPrefs.GetFloat("RTP_PARAMETRO", 65);

        ManagerSlot.carteira_atual_jogador = PlayerPrefs.GetInt("CARTEIRA_ATUAL_JOGADOR", 0);
        ManagerSlot.carteira_bonus = PlayerPrefs.GetInt("CARTEIRA_BONUS", 0);
        ManagerSlot.carteira_acumulado = PlayerPrefs.GetInt("CARTEIRA_ACUMULADO", 0);

        ManagerSlot.pwd = PlayerPrefs.GetString("PWD", "<pwd>");

        // Defaults to 1 when the key is absent, unlike most values here, which default to 0.
        ManagerSlot.modoLanHouseAtivo = PlayerPrefs.GetInt("MODO_LAN_HOUSE_ATIVO",1);
        //Time de execução no modo LanHouse
        ManagerSlot.timeExecucaoLanHouse = PlayerPrefs.GetInt("TIME_EXECUCAO_LAN_HOUSE", 0);

        // Writes back the value just read, so after the first run the key holds an explicit value,
        // 0 if it was absent.
        PlayerPrefs.SetInt("TIME_EXECUCAO_LAN_HOUSE", ManagerSlot.timeExecucaoLanHouse);

        //Valores fixos.
        ManagerSlot.touchAtivo = 1;
        // Replaces the INTERVALOENVIO value read above, so any stored interval gives way to 5.
        ManagerSlot.intervaloEnvio = 5;
    }

    public static void loadContador()
    {
        // Rereads only counters, wallets and mode values; configuration such as maquina, the
        // passwords and the accumulated limits stays as it already is in ManagerSlot.
        ManagerSlot.ciclosMT = PlayerPrefs.GetInt("CICLOSMT", 0);

        ManagerSlot.contador_leitura = PlayerPrefs.GetInt("CONTADOR_LEITURA", 0);

        ManagerSlot.entrada = PlayerPrefs.GetInt("ENTRADA", 0);
        ManagerSlot.saida = PlayerPrefs.GetInt("SAIDA", 0);

        ManagerSlot.saida_acumulado = PlayerPrefs.GetInt("SAIDA_ACUMULADO", 0);

        ManagerSlot.total_pago = PlayerPrefs.GetInt("TOTAL_PAGO", 0);
        ManagerSlot.total_credito = PlayerPrefs.GetInt("TOTAL_CREDITO", 0);
        ManagerSlot.total_aposta = PlayerPrefs.GetInt("TOTAL_APOSTA", 1);
        ManagerSlot.linha_aposta = PlayerPrefs.GetInt("LINHA_APOSTA", 1);
        ManagerSlot.total_acumulado = PlayerPrefs.GetInt("TOTAL_ACUMULADO", 0);
        ManagerSlot.RTP_Parametro = PlayerPrefs.GetFloat("RTP_PARAMETRO", 65);

        ManagerSlot.carteira_atual_jogador = PlayerPrefs.GetInt("CARTEIRA_ATUAL_JOGADOR", 0);
        ManagerSlot.carteira_bonus = PlayerPrefs.GetInt("CARTEIRA_BONUS", 0);
        ManagerSlot.carteira_acumulado = PlayerPrefs.GetInt("CARTEIRA_ACUMULADO", 0);

        ManagerSlot.total_pago_tranferir = PlayerPrefs.GetInt("TOTAL_PAGO_TRANSFERIR", 0);

        ManagerSlot.modoLanHouseAtivo = PlayerPrefs.GetInt("MODO_LAN_HOUSE_ATIVO", 1);

        //Time de execução no modo LanHouse
        ManagerSlot.timeExecucaoLanHouse = PlayerPrefs.GetInt("TIME_EXECUCAO_LAN_HOUSE", 0);

    }

    public static void loadMT()
    {
        // GetInt without a default returns 0 when CICLOSMT is missing.
        ManagerSlot.ciclosMT = PlayerPrefs.GetInt("CICLOSMT");
        // PPSerialization.load is called once to test for null and again to take the value; the
        // array replaces the generator's state table as a whole.
        if (PPSerialization.load("MT") != null) { MersenneTwister._mt = (uint[])PPSerialization.load("MT"); }
        // The stored object is unboxed with a (short) cast, so it must have been saved as a short;
        // if either key is absent, the matching field keeps its current value.
        if (PPSerialization.load("MTI") != null) { MersenneTwister._mti = (short)PPSerialization.load("MTI"); }
    }
}
