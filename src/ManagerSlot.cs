using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

/// <summary>
/// The shared state of the game, in static members that every scene reads and writes: meters,
/// credit and bet, jackpot, wallets, prize flags, free-spin counts, the symbols of the last draw,
/// settings and the tables loaded at start. LoadInformation fills the saved values from PlayerPrefs;
/// the initial values here are the same defaults it uses.
/// </summary>
public class ManagerSlot
{
	/// <summary>
	/// The screen that is showing; the buttons of the main screen only act on Principal.
	/// </summary>
	public enum tipoTela
	{
		Principal,
		Configuracao,
		Tabela,
		Acumulado,
		Bonus3,
		Bonus4
	}

	public static tipoTela telaAtual = tipoTela.Principal;
	public static bool emTransicaoDeTela = false;

	// Objects kept alive across scenes: the main screen's object, the object that Bonus_3 goes back
	// to, and the Audio component.
	public static GameObject Principal;
	public static GameObject principalReferencia;
	public static Audio audio;

	// Tables loaded by Principal at start.
	public static List<Linha> lista_Linha = new List<Linha>();
	public static List<Premio> lista_Premio_Normal = new List<Premio>();
	public static List<Premio> lista_Premio_Bonus = new List<Premio>();
	public static List<Premio> lista_Premio_Jogada_Gratis = new List<Premio>();

	// Credit, bet and what was paid.
	public static int total_credito = 0;
	/// <summary>
	/// Number of active lines, 1 to 20.
	/// </summary>
	public static int total_aposta = 1;
	/// <summary>
	/// Bet per line, 1 to 20.
	/// </summary>
	public static int linha_aposta = 1;
	public static int total_pago = 0;
	/// <summary>
	/// Won credits not yet counted into total_credito.
	/// </summary>
	public static int total_pago_tranferir = 0;
	/// <summary>
	/// The credit in reais: a credit counts as a cent, e.g. 100 credits as "1,00".
	/// </summary>
	public static string total_valor
	{
		get { return (total_credito * 0.01).ToString("0.00", CultureInfo.InvariantCulture).Replace(".", ","); }
	}

	/// <summary>
	/// The bet of one spin: the bet per line times the number of active lines, 1 to 400 (the prizes
	/// of a line pay valor_premio times linha_aposta, the bonus prizes are multiples of this).
	/// </summary>
	public static int linha_aposta_calculado
	{
		get { return linha_aposta * total_aposta; }
	}

	// Jackpot.
	public static int total_acumulado = 0;
	public static int acumuladoMaximo = 200000;
	public static int acumuladoMinimo = 0;

	/// <summary>
	/// The jackpot with a dot between thousands, e.g. 200000 as "200.000".
	/// </summary>
	public static string total_acumulado_formatado
	{
		get
		{
			NumberFormatInfo formato = new NumberFormatInfo();
			formato.NumberGroupSeparator = ".";
			return total_acumulado.ToString("#,0", formato);
		}
	}

	// Wallets and the parameters the draw compares them with.
	public static int carteira_atual_jogador = 0;
	public static int carteira_bonus = 0;
	public static int carteira_acumulado = 0;
	public static int parametro_carteira_bonus = 15000;
	public static int carteiraValorAcumuladoSimbolosNormal = 130000;
	public static float RTP_Parametro = 65f;
	public static float RTP_Atual = 0f;

	// Meters.
	public static int entrada = 0;
	public static int saida = 0;
	public static int saida_acumulado = 0;
	public static int contador_leitura = 0;
	public static int ciclosMT = 0;

	// Settings.
	public static string maquina = "XXXX";
	public static int intervaloEnvio = 5;
	public static string pwd = "<pwd>";
	public static string senhaTelaDesbloqueio = "<senha-desbloqueio>";
	public static string senhaTelaDesbloqueioDesligar = "<senha-desbloqueio-desligar>";
	public static string key_hardware = string.Empty;
	public static int modoLanHouseAtivo = 1;
	public static int timeExecucaoLanHouse = 0;
	public static int product_buy_NoAds = 0;
	public static int touchAtivo = 1;

	// State of the spin and of its prizes.
	public static bool sorteioAndamento = false;
	public static bool sorteioAutomatico = false;
	public static bool GanhouPremioNormal = false;
	public static bool GanhouPremioAcumulado = false;
	public static bool GanhouPremioBonus = false;
	public static bool GanhouPremioJogadaGratis = false;
	public static bool animacaoTelaganhouBonus = false;
	public static bool animacaoTelaganhouJogadaGratis = false;
	public static bool rodilho1Animacao = false;
	public static bool rodilho2Animacao = false;
	public static bool rodilho3Animacao = false;
	public static bool rodilho4Animacao = false;
	public static bool rodilho5Animacao = false;

	// Free spins left, per multiplier.
	public static int intTotalJogadaGratis1x = 0;
	public static int intTotalJogadaGratis2x = 0;
	public static int intTotalJogadaGratis3x = 0;
	public static int intTotalJogadaGratis5x = 0;

	// Symbol ids showing after the last draw: roda_R_P_id_image is reel R, row P (1 top to 3 bottom).
	public static int roda_1_1_id_image;
	public static int roda_1_2_id_image;
	public static int roda_1_3_id_image;
	public static int roda_2_1_id_image;
	public static int roda_2_2_id_image;
	public static int roda_2_3_id_image;
	public static int roda_3_1_id_image;
	public static int roda_3_2_id_image;
	public static int roda_3_3_id_image;
	public static int roda_4_1_id_image;
	public static int roda_4_2_id_image;
	public static int roda_4_3_id_image;
	public static int roda_5_1_id_image;
	public static int roda_5_2_id_image;
	public static int roda_5_3_id_image;

	/// <summary>
	/// Puts a credited prize into the wallets, at the moment it is won (line prizes, the jackpot, the
	/// bonus games' prizes): a prize won on a bonus screen (telaAtual Bonus3 or Bonus4, which
	/// Bonus_3 and Bonus_4 set until they go back) goes to carteira_bonus, any other to
	/// carteira_atual_jogador. Nothing happens for 0 or less. The
	/// jackpot's own wallet, carteira_acumulado, is filled per spin and emptied by the caller when the
	/// jackpot is paid.
	/// </summary>
	public static void populaCarteira(int valor)
	{
		if (valor <= 0)
		{
			return;
		}

		if (telaAtual == tipoTela.Bonus3 || telaAtual == tipoTela.Bonus4)
		{
			carteira_bonus += valor;
		}
		else
		{
			carteira_atual_jogador += valor;
		}
	}

	/// <summary>
	/// Maps valor linearly from the range de1..ate1 onto de2..ate2, e.g. Remap(2, 0, 4, 0.9f, 2.1f)
	/// is 1.5. Values outside the first range land outside the second. An empty first range gives
	/// de2.
	/// </summary>
	public static float Remap(float valor, float de1, float ate1, float de2, float ate2)
	{
		if (ate1 == de1)
		{
			return de2;
		}
		return de2 + (valor - de1) * (ate2 - de2) / (ate1 - de1);
	}
}
