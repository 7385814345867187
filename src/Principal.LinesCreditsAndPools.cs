/*
 * Keeps the slot screen's line and reel display state, and several shared counters on ManagerSlot,
 * in step with play. Choosing a line count stores the bet in ManagerSlot.total_aposta and switches
 * the first N of twenty lines on. The two line-clearing methods turn line highlights off but leave
 * that selection in place; one wipes each line's prize value and the other keeps it. A credit
 * insert bumps three counters and saves them at once. Two sibling methods grow separate
 * accumulated pools by amounts taken from linha_aposta_calculado, each paced by its own counter
 * and flag that persist between calls, and the free-play check shows or hides its panel from four
 * ManagerSlot counts.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Principal : MonoBehaviour {

	void selecionalinhas(int linhaSelecionada)
	{
		// Assigned before the switch, so the stored bet equals the argument even for a count with
		// no case: 3 leaves total_aposta at 3 with every line off.
		ManagerSlot.total_aposta = linhaSelecionada;
		switch (linhaSelecionada) {
		case 1:
				linha_1_ativo = true; linha_1_anima = true;
				linha_2_ativo = false; linha_2_anima = false;
				linha_3_ativo = false; linha_3_anima = false;
				linha_4_ativo = false; linha_4_anima = false;
				linha_5_ativo = false; linha_5_anima = false;
				linha_6_ativo = false; linha_6_anima = false;
				linha_7_ativo = false; linha_7_anima = false;
				linha_8_ativo = false; linha_8_anima = false;
				linha_9_ativo = false; linha_9_anima = false;
				linha_10_ativo = false; linha_10_anima = false;
				linha_11_ativo = false; linha_11_anima = false;
				linha_12_ativo = false; linha_12_anima = false;
				linha_13_ativo = false; linha_13_anima = false;
				linha_14_ativo = false; linha_14_anima = false;
				linha_15_ativo = false; linha_15_anima = false;
				linha_16_ativo = false; linha_16_anima = false;
				linha_17_ativo = false; linha_17_anima = false;
				linha_18_ativo = false; linha_18_anima = false;
				linha_19_ativo = false; linha_19_anima = false;
				linha_20_ativo = false; linha_20_anima = false;
			break;
		case 5:
				linha_1_ativo = true; linha_1_anima = true;
				linha_2_ativo = true; linha_2_anima = true;
				linha_3_ativo = true; linha_3_anima = true;
				linha_4_ativo = true; linha_4_anima = true;
				linha_5_ativo = true; linha_5_anima = true;
				linha_6_ativo = false; linha_6_anima = false;
				linha_7_ativo = false; linha_7_anima = false;
				linha_8_ativo = false; linha_8_anima = false;
				linha_9_ativo = false; linha_9_anima = false;
				linha_10_ativo = false; linha_10_anima = false;
				linha_11_ativo = false; linha_11_anima = false;
				linha_12_ativo = false; linha_12_anima = false;
				linha_13_ativo = false; linha_13_anima = false;
				linha_14_ativo = false; linha_14_anima = false;
				linha_15_ativo = false; linha_15_anima = false;
				linha_16_ativo = false; linha_16_anima = false;
				linha_17_ativo = false; linha_17_anima = false;
				linha_18_ativo = false; linha_18_anima = false;
				linha_19_ativo = false; linha_19_anima = false;
				linha_20_ativo = false; linha_20_anima = false;
			break;
		case 9:
				linha_1_ativo = true; linha_1_anima = true;
				linha_2_ativo = true; linha_2_anima = true;
				linha_3_ativo = true; linha_3_anima = true;
				linha_4_ativo = true; linha_4_anima = true;
				linha_5_ativo = true; linha_5_anima = true;
				linha_6_ativo = true; linha_6_anima = true;
				linha_7_ativo = true; linha_7_anima = true;
				linha_8_ativo = true; linha_8_anima = true;
				linha_9_ativo = true; linha_9_anima = true;
				linha_10_ativo = false; linha_10_anima = false;
				linha_11_ativo = false; linha_11_anima = false;
				linha_12_ativo = false; linha_12_anima = false;
				linha_13_ativo = false; linha_13_anima = false;
				linha_14_ativo = false; linha_14_anima = false;
				linha_15_ativo = false; linha_15_anima = false;
				linha_16_ativo = false; linha_16_anima = false;
				linha_17_ativo = false; linha_17_anima = false;
				linha_18_ativo = false; linha_18_anima = false;
				linha_19_ativo = false; linha_19_anima = false;
				linha_20_ativo = false; linha_20_anima = false;
			break;
		case 15:
				linha_1_ativo = true; linha_1_anima = true;
				linha_2_ativo = true; linha_2_anima = true;
				linha_3_ativo = true; linha_3_anima = true;
				linha_4_ativo = true; linha_4_anima = true;
				linha_5_ativo = true; linha_5_anima = true;
				linha_6_ativo = true; linha_6_anima = true;
				linha_7_ativo = true; linha_7_anima = true;
				linha_8_ativo = true; linha_8_anima = true;
				linha_9_ativo = true; linha_9_anima = true;
				linha_10_ativo = true; linha_10_anima = true;
				linha_11_ativo = true; linha_11_anima = true;
				linha_12_ativo = true; linha_12_anima = true;
				linha_13_ativo = true; linha_13_anima = true;
				linha_14_ativo = true; linha_14_anima = true;
				linha_15_ativo = true; linha_15_anima = true;
				linha_16_ativo = false; linha_16_anima = false;
				linha_17_ativo = false; linha_17_anima = false;
				linha_18_ativo = false; linha_18_anima = false;
				linha_19_ativo = false; linha_19_anima = false;
				linha_20_ativo = false; linha_20_anima = false;
			break;
		case 20:
				linha_1_ativo = true; linha_1_anima = true;
				linha_2_ativo = true; linha_2_anima = true;
				linha_3_ativo = true; linha_3_anima = true;
				linha_4_ativo = true; linha_4_anima = true;
				linha_5_ativo = true; linha_5_anima = true;
				linha_6_ativo = true; linha_6_anima = true;
				linha_7_ativo = true; linha_7_anima = true;
				linha_8_ativo = true; linha_8_anima = true;
				linha_9_ativo = true; linha_9_anima = true;
				linha_10_ativo = true; linha_10_anima = true;
				linha_11_ativo = true; linha_11_anima = true;
				linha_12_ativo = true; linha_12_anima = true;
				linha_13_ativo = true; linha_13_anima = true;
				linha_14_ativo = true; linha_14_anima = true;
				linha_15_ativo = true; linha_15_anima = true;
				linha_16_ativo = true; linha_16_anima = true;
				linha_17_ativo = true; linha_17_anima = true;
				linha_18_ativo = true; linha_18_anima = true;
				linha_19_ativo = true; linha_19_anima = true;
				linha_20_ativo = true; linha_20_anima = true;
			break;
		// Reached by 0, negative values and any count between the listed ones; both flags are
		// cleared on all twenty lines.
		default:
				linha_1_ativo = false; linha_1_anima = false;
				linha_2_ativo = false; linha_2_anima = false;
				linha_3_ativo = false; linha_3_anima = false;
				linha_4_ativo = false; linha_4_anima = false;
				linha_5_ativo = false; linha_5_anima = false;
				linha_6_ativo = false; linha_6_anima = false;
				linha_7_ativo = false; linha_7_anima = false;
				linha_8_ativo = false; linha_8_anima = false;
				linha_9_ativo = false; linha_9_anima = false;
				linha_10_ativo = false; linha_10_anima = false;
				linha_11_ativo = false; linha_11_anima = false;
				linha_12_ativo = false; linha_12_anima = false;
				linha_13_ativo = false; linha_13_anima = false;
				linha_14_ativo = false; linha_14_anima = false;
				linha_15_ativo = false; linha_15_anima = false;
				linha_16_ativo = false; linha_16_anima = false;
				linha_17_ativo = false; linha_17_anima = false;
				linha_18_ativo = false; linha_18_anima = false;
				linha_19_ativo = false; linha_19_anima = false;
				linha_20_ativo = false; linha_20_anima = false;
			break;
		}
	}

	/// <summary>
	/// Ends the highlight of a result. Only the _anima flags are cleared, so the _ativo selection
	/// made by selecionalinhas stays; then each line's prize value is zeroed and the reel symbols
	/// are reset through limpa_animacao.
	/// </summary>
	void limpaselecaolinhas()
	{

		linha_1_anima = false;
		linha_2_anima = false;
		linha_3_anima = false;
		linha_4_anima = false;
		linha_5_anima = false;
		linha_6_anima = false;
		linha_7_anima = false;
		linha_8_anima = false;
		linha_9_anima = false;
		linha_10_anima = false; 
		linha_11_anima = false;
		linha_12_anima = false;
		linha_13_anima = false;
		linha_14_anima = false;
		linha_15_anima = false;
		linha_16_anima = false;
		linha_17_anima = false;
		linha_18_anima = false;
		linha_19_anima = false;
		linha_20_anima = false;

		// Zeroing every line's prize is the one difference from limpaselecaolinhasSalvandoValor,
		// which leaves these values as they were.
		form_linha_1.valorPremioLinha = 0;
		form_linha_2.valorPremioLinha = 0;
		form_linha_3.valorPremioLinha = 0;
		form_linha_4.valorPremioLinha = 0;
		form_linha_5.valorPremioLinha = 0;
		form_linha_6.valorPremioLinha = 0;
		form_linha_7.valorPremioLinha = 0;
		form_linha_8.valorPremioLinha = 0;
		form_linha_9.valorPremioLinha = 0;
		form_linha_10.valorPremioLinha = 0;
		form_linha_11.valorPremioLinha = 0;
		form_linha_12.valorPremioLinha = 0;
		form_linha_13.valorPremioLinha = 0;
		form_linha_14.valorPremioLinha = 0;
		form_linha_15.valorPremioLinha = 0;
		form_linha_16.valorPremioLinha = 0;
		form_linha_17.valorPremioLinha = 0;
		form_linha_18.valorPremioLinha = 0;
		form_linha_19.valorPremioLinha = 0;
		form_linha_20.valorPremioLinha = 0;

		// Called last, so the reel positions are reset after the line flags; it touches only the
		// fifteen reel position scripts.
		limpa_animacao ();

	}

	/// <summary>
	/// Same reset as limpaselecaolinhas, except that form_linha_N.valorPremioLinha is left
	/// untouched. The reel reset is written out inline here rather than calling limpa_animacao, so
	/// a change to one copy has to be made in the other by hand.
	/// </summary>
	void limpaselecaolinhasSalvandoValor()
	{
		linha_1_anima = false;
		linha_2_anima = false;
		linha_3_anima = false;
		linha_4_anima = false;
		linha_5_anima = false;
		linha_6_anima = false;
		linha_7_anima = false;
		linha_8_anima = false;
		linha_9_anima = false;
		linha_10_anima = false; 
		linha_11_anima = false;
		linha_12_anima = false;
		linha_13_anima = false;
		linha_14_anima = false;
		linha_15_anima = false;
		linha_16_anima = false;
		linha_17_anima = false;
		linha_18_anima = false;
		linha_19_anima = false;
		linha_20_anima = false;

		// Five reels with three positions each give fifteen position scripts; every one gets opaco
		// and animarSimbolo cleared.
		Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;	//normal
		Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = false;

		Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;	//normal
		Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = false;

		Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;	//normal
		Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = false;


		Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;	//normal
		Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = false;

		Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;	//normal
		Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = false;

		Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;	//normal
		Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = false;


		Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;	//normal
		Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = false;

		Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;	//normal
		Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = false;

		Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;	//normal
		Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = false;
		

		Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;	//normal
		Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = false;

		Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;	//normal
		Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = false;

		Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;	//normal
		Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = false;
		

		Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;	//normal
		Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = false;

		Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;	//normal
		Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = false;

		Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;	//normal
		Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = false;
		

	}


	/// <summary>
	/// Returns all fifteen reel positions, three on each of Rodilho_1 to Rodilho_5, to the normal
	/// look with no symbol animation. Line flags and prize values are not touched here.
	/// </summary>
	void limpa_animacao()
	{

		Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;	//normal
		Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = false;

		Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;	//normal
		Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = false;

		Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;	//normal
		Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = false;


		Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;	//normal
		Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = false;

		Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;	//normal
		Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = false;

		Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;	//normal
		Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = false;


		Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;	//normal
		Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = false;

		Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;	//normal
		Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = false;

		Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;	//normal
		Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = false;


		Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;	//normal
		Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = false;

		Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;	//normal
		Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = false;

		Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;	//normal
		Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = false;


		Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;	//normal
		Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = false;

		Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;	//normal
		Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = false;

		Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;	//normal
		Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = false;


	}

	/// <summary>
	/// Each call adds a fixed 100 to both total_credito and entrada and 1800 to
	/// timeExecucaoLanHouse, so two inserts give +200, +200 and +3600.
	/// </summary>
	void insereCredito()
	{
		ManagerSlot.total_credito += 100;
		ManagerSlot.entrada += 100;
		ManagerSlot.timeExecucaoLanHouse += 1800;
		// Saving right after the three increments means the stored counters already include this
		// insert; SalvouCredito is set to false only after that save call returns.
		SaveInformation.saveContadores();
		SalvouCredito = false;

	}

	/// <summary>
	/// Grows ManagerSlot.total_acumulado by an amount picked from the tier that holds
	/// linha_aposta_calculado. The tiers are separate if blocks, but their ranges do not overlap,
	/// so at most one runs per call. Values under 60 or over 400 add nothing and only advance the
	/// counter. contaIncrementoAcumulado and alternaValorAcumulado persist between calls and set
	/// the rhythm.
	/// </summary>
	void inserirValorAcumulado()
	{

		// The counter is advanced before any tier reads it, so tiers only ever see 1, 2 or 3; a
		// tier that sets it to 0 makes the next call see 1 again.
		contaIncrementoAcumulado++;
		if (contaIncrementoAcumulado > 3) contaIncrementoAcumulado = 1;

		// Trace from counter 0, flag false: calls 1 and 2 add nothing, call 3 adds 1 and sets the
		// flag, and call 4 sees counter 1 with the flag set, adds 1 and returns to 0/false. That
		// gives 2 per four calls.
		if (ManagerSlot.linha_aposta_calculado >= 60 && ManagerSlot.linha_aposta_calculado < 100) {

			// If the tier changes mid-cycle, the counter and flag carry over. A count past 3
			// wraps back to 1, so the cycle can match again.
			if (contaIncrementoAcumulado == 3 && alternaValorAcumulado == false)
			{
				alternaValorAcumulado = true;
				contaIncrementoAcumulado = 0;
				ManagerSlot.total_acumulado++;
			}
			else if (contaIncrementoAcumulado == 1 && alternaValorAcumulado == true)
			{
				alternaValorAcumulado = false;
				contaIncrementoAcumulado = 0;
				ManagerSlot.total_acumulado++;
			}

		}

		// Flat tier: every call adds 1 and zeroes the counter; the alternation flag is neither
		// read nor changed here.
		if (ManagerSlot.linha_aposta_calculado >= 100 && ManagerSlot.linha_aposta_calculado < 160) {

			contaIncrementoAcumulado = 0;
			ManagerSlot.total_acumulado++;

		}

		// Same four-call rhythm as the 60 tier, but the first step adds 2 and the second adds 1,
		// giving 3 per four calls from counter 0, flag false.
		if (ManagerSlot.linha_aposta_calculado >= 160 && ManagerSlot.linha_aposta_calculado < 200) {

			if (contaIncrementoAcumulado == 3 && alternaValorAcumulado == false)
			{
				alternaValorAcumulado = true;
				contaIncrementoAcumulado = 0;
				ManagerSlot.total_acumulado = ManagerSlot.total_acumulado + 2;
			}
			else if (contaIncrementoAcumulado == 1 && alternaValorAcumulado == true)
			{
				alternaValorAcumulado = false;
				contaIncrementoAcumulado = 0;
				ManagerSlot.total_acumulado++;
			}

		}

		// Here the flag-false step fires on counter 1. Call 1 adds 3, calls 2 and 3 add nothing,
		// and call 4 sees counter 3 with the flag set and adds 6, giving 9 per four calls.
		if (ManagerSlot.linha_aposta_calculado >= 200 && ManagerSlot.linha_aposta_calculado < 300) {

			if (contaIncrementoAcumulado == 1 && alternaValorAcumulado == false)
			{
				alternaValorAcumulado = true;
				contaIncrementoAcumulado = 0;
				ManagerSlot.total_acumulado = ManagerSlot.total_acumulado + 3;
			}
			else if (contaIncrementoAcumulado == 3 && alternaValorAcumulado == true)
			{
				alternaValorAcumulado = false;
				contaIncrementoAcumulado = 0;
				ManagerSlot.total_acumulado = ManagerSlot.total_acumulado + 6;
			}

		}

		// The flag-false step does not reset the counter, so the cycle is three calls. Call 1 adds
		// 3 and keeps counter 1, call 2 adds nothing because the flag is already set, and call 3
		// adds 4 and resets, giving 7 per three calls.
		if (ManagerSlot.linha_aposta_calculado >= 300 && ManagerSlot.linha_aposta_calculado < 340) {

			if (contaIncrementoAcumulado == 1 || contaIncrementoAcumulado == 2)
			{
				if (alternaValorAcumulado == false)
				{
					alternaValorAcumulado = true;
					ManagerSlot.total_acumulado = ManagerSlot.total_acumulado + 3;
				}
			}
			else if (contaIncrementoAcumulado == 3 && alternaValorAcumulado == true)
			{
				alternaValorAcumulado = false;
				contaIncrementoAcumulado = 0;
				ManagerSlot.total_acumulado = ManagerSlot.total_acumulado + 4;
			}

		}

		// Same three-call shape as the 300 tier with the amounts swapped, 4 first then 3, again 7
		// per three calls.
		if (ManagerSlot.linha_aposta_calculado >= 340 && ManagerSlot.linha_aposta_calculado < 360) {

			if (contaIncrementoAcumulado == 1 || contaIncrementoAcumulado == 2)
			{
				if (alternaValorAcumulado == false)
				{
					alternaValorAcumulado = true;
					ManagerSlot.total_acumulado = ManagerSlot.total_acumulado + 4;
				}
			}
			else if (contaIncrementoAcumulado == 3 && alternaValorAcumulado == true)
			{
				alternaValorAcumulado = false;
				contaIncrementoAcumulado = 0;
				ManagerSlot.total_acumulado = ManagerSlot.total_acumulado + 3;
			}

		}

		// The only tier whose upper bound is inclusive, so exactly 400 lands here; each call adds
		// 4 and zeroes the counter.
		if (ManagerSlot.linha_aposta_calculado >= 360 && ManagerSlot.linha_aposta_calculado <= 400) {

			contaIncrementoAcumulado = 0;
			ManagerSlot.total_acumulado = ManagerSlot.total_acumulado + 4;

		}

	}

	/// <summary>
	/// Follows the same tier bounds and timing as inserirValorAcumulado but grows
	/// ManagerSlot.carteira_acumulado with different amounts. It keeps its own counter and flag, so
	/// the two pools run independent cycles even when both are called for the same bet.
	/// </summary>
	void inserirValorCarteiraAcumulado()
	{

		contaIncrementoCarteiraAcumulado++;
		if (contaIncrementoCarteiraAcumulado > 3) contaIncrementoCarteiraAcumulado = 1;

		// From counter 0, flag false, this adds 2 on the third call and 2 on the fourth, giving 4
		// per four calls.
		if (ManagerSlot.linha_aposta_calculado >= 60 && ManagerSlot.linha_aposta_calculado < 100) {

			if (contaIncrementoCarteiraAcumulado == 3 && alternaValorCarteiraAcumulado == false)
			{
				alternaValorCarteiraAcumulado = true;
				contaIncrementoCarteiraAcumulado = 0;
				ManagerSlot.carteira_acumulado = ManagerSlot.carteira_acumulado + 2;
			}
			else if (contaIncrementoCarteiraAcumulado == 1 && alternaValorCarteiraAcumulado == true)
			{
				alternaValorCarteiraAcumulado = false;
				contaIncrementoCarteiraAcumulado = 0;
				ManagerSlot.carteira_acumulado = ManagerSlot.carteira_acumulado + 2;
			}

		}

		// Flat tier: +2 on every call, with the counter zeroed and the flag left alone.
		if (ManagerSlot.linha_aposta_calculado >= 100 && ManagerSlot.linha_aposta_calculado < 160) {

			contaIncrementoCarteiraAcumulado = 0;
			ManagerSlot.carteira_acumulado = ManagerSlot.carteira_acumulado + 2;

		}

		// +4 then +2 in the four-call rhythm, giving 6 per four calls.
		if (ManagerSlot.linha_aposta_calculado >= 160 && ManagerSlot.linha_aposta_calculado < 200) {

			if (contaIncrementoCarteiraAcumulado == 3 && alternaValorCarteiraAcumulado == false)
			{
				alternaValorCarteiraAcumulado = true;
				contaIncrementoCarteiraAcumulado = 0;
				ManagerSlot.carteira_acumulado = ManagerSlot.carteira_acumulado + 4;
			}
			else if (contaIncrementoCarteiraAcumulado == 1 && alternaValorCarteiraAcumulado == true)
			{
				alternaValorCarteiraAcumulado = false;
				contaIncrementoCarteiraAcumulado = 0;
				ManagerSlot.carteira_acumulado = ManagerSlot.carteira_acumulado + 2;
			}

		}

		// Fires on counter 1 with the flag clear, then on counter 3 with it set: +6 on call 1 and
		// +6 on call 4, giving 12 per four calls.
		if (ManagerSlot.linha_aposta_calculado >= 200 && ManagerSlot.linha_aposta_calculado < 300) {

			if (contaIncrementoCarteiraAcumulado == 1 && alternaValorCarteiraAcumulado == false)
			{
				alternaValorCarteiraAcumulado = true;
				contaIncrementoCarteiraAcumulado = 0;
				ManagerSlot.carteira_acumulado = ManagerSlot.carteira_acumulado + 6;
			}
			else if (contaIncrementoCarteiraAcumulado == 3 && alternaValorCarteiraAcumulado == true)
			{
				alternaValorCarteiraAcumulado = false;
				contaIncrementoCarteiraAcumulado = 0;
				ManagerSlot.carteira_acumulado = ManagerSlot.carteira_acumulado + 6;
			}

		}

		// Three-call cycle because the first step keeps the counter: +6 at counter 1, nothing at
		// 2, +8 at 3, giving 14 per three calls.
		if (ManagerSlot.linha_aposta_calculado >= 300 && ManagerSlot.linha_aposta_calculado < 340) {

			if (contaIncrementoCarteiraAcumulado == 1 || contaIncrementoCarteiraAcumulado == 2)
			{
				if (alternaValorCarteiraAcumulado == false)
				{
					alternaValorCarteiraAcumulado = true;
					ManagerSlot.carteira_acumulado = ManagerSlot.carteira_acumulado + 6;
				}
			}
			else if (contaIncrementoCarteiraAcumulado == 3 && alternaValorCarteiraAcumulado == true)
			{
				alternaValorCarteiraAcumulado = false;
				contaIncrementoCarteiraAcumulado = 0;
				ManagerSlot.carteira_acumulado = ManagerSlot.carteira_acumulado + 8;
			}

		}

		// Same three-call shape with +8 first and +6 last, also 14 per three calls.
		if (ManagerSlot.linha_aposta_calculado >= 340 && ManagerSlot.linha_aposta_calculado < 360) {

			if (contaIncrementoCarteiraAcumulado == 1 || contaIncrementoCarteiraAcumulado == 2)
			{
				if (alternaValorCarteiraAcumulado == false)
				{
					alternaValorCarteiraAcumulado = true;
					ManagerSlot.carteira_acumulado = ManagerSlot.carteira_acumulado + 8;
				}
			}
			else if (contaIncrementoCarteiraAcumulado == 3 && alternaValorCarteiraAcumulado == true)
			{
				alternaValorCarteiraAcumulado = false;
				contaIncrementoCarteiraAcumulado = 0;
				ManagerSlot.carteira_acumulado = ManagerSlot.carteira_acumulado + 6;
			}

		}

		// Inclusive at 400, like the matching tier of the other pool; +8 per call.
		if (ManagerSlot.linha_aposta_calculado >= 360 && ManagerSlot.linha_aposta_calculado <= 400) {

			contaIncrementoCarteiraAcumulado = 0;
			ManagerSlot.carteira_acumulado = ManagerSlot.carteira_acumulado + 8;

		}

	}


	/// <summary>
	/// Passes the four free-play counts to atualizaJogadaGratis, then reads the same ManagerSlot
	/// fields again to decide whether the panel shows.
	/// </summary>
	void ValidaJogadaGratis()
	{
		atualizaJogadaGratis (ManagerSlot.intTotalJogadaGratis1x,
			ManagerSlot.intTotalJogadaGratis2x,
			ManagerSlot.intTotalJogadaGratis3x,
			ManagerSlot.intTotalJogadaGratis5x);

		// A total above zero across the four counts shows the panel with each count as text. For
		// example, counts 0, 2, 0 and 1 sum to 3 and show "0", "2", "0" and "1".
		if (ManagerSlot.intTotalJogadaGratis1x + ManagerSlot.intTotalJogadaGratis2x + ManagerSlot.intTotalJogadaGratis3x + ManagerSlot.intTotalJogadaGratis5x > 0)
		{
			Audio.som_ME_JogadaGratis ();
			PainelJogadaGratis.SetActive (true);

			txtJogadaGratis1X.text = ManagerSlot.intTotalJogadaGratis1x.ToString ();
			txtJogadaGratis2X.text = ManagerSlot.intTotalJogadaGratis2x.ToString ();
			txtJogadaGratis3X.text = ManagerSlot.intTotalJogadaGratis3x.ToString ();
			txtJogadaGratis5X.text = ManagerSlot.intTotalJogadaGratis5x.ToString ();
		}
		else 
		{
			// With all four counts at zero, the prize flag is cleared and the multiplier is set
			// back to 1 before the panel is hidden.
			ManagerSlot.GanhouPremioJogadaGratis = false;
			jogada_gratis_multiplicador_atual = 1;
			PainelJogadaGratis.SetActive (false);
		}

	}

}
