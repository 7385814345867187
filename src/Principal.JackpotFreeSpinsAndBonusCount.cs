/*
 * Evaluates a finished spin on the five-reel, three-row grid (Rodilho_1 to Rodilho_5, positions 1
 * to 3) for jackpot, free-spin and bonus outcomes, and drives the related highlighting and sounds.
 * The plain methods read the fifteen ManagerSlot.roda_X_Y_id_image values, set the GanhouPremio
 * flags and ganhou, and credit the jackpot payout, free-spin counters or total_bonus. The
 * coroutines poll the twenty processandoCourotineLinha flags until all are false before acting.
 * VerificaAcertoAcumulado also waits on the free-spin and bonus coroutine flags, so the jackpot
 * animation plays after those. Highlighting works through each position's animarSimbolo and opaco
 * fields, and opacoOsQueNaoAcertaram turns animarSimbolo into opaco.
 */
using UnityEngine;
using System.Collections;

public partial class Principal : MonoBehaviour {

	/*escurece os simbolos que nao ganharam*/

	private void opacoOsQueNaoAcertaram()
	{
		// Nothing is touched unless at least one prize flag is set, so with no win every position
		// keeps the opaco value it already had. When a flag is set, each of the fifteen positions
		// gets opaco = !animarSimbolo, which dims every symbol that is not marked to animate.
		if(ManagerSlot.GanhouPremioAcumulado || ManagerSlot.GanhouPremioBonus || ManagerSlot.GanhouPremioJogadaGratis || ManagerSlot.GanhouPremioNormal)
		{
			// Callers that want a symbol to stay lit must set its animarSimbolo to true before
			// calling this method. Otherwise it is dimmed here.
			if(!Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo)
			{
				Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = true;
			}
			else
			{
				Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
			}
			
			if(!Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo)
			{
				Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = true;
			}
			else
			{
				Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
			}
			
			if(!Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo)
			{
				Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = true;
			}
			else
			{
				Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
			}
		
			
			if(!Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo)
			{
				Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = true;
			}
			else
			{
				Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
			}
			
			if(!Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo)
			{
				Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = true;
			}
			else
			{
				Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
			}
			
			if(!Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo)
			{
				Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = true;
			}
			else
			{
				Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
			}
			
				
			if(!Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo)
			{
				Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = true;
			}
			else
			{
				Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
			}
			
			if(!Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo)
			{
				Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = true;
			}
			else
			{
				Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
			}
			
			if(!Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo)
			{
				Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = true;
			}
			else
			{
				Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
			}
		
			if(!Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo)
			{
				Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = true;
			}
			else
			{
				Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
			}
			
			if(!Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo)
			{
				Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = true;
			}
			else
			{
				Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
			}
			
			if(!Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo)
			{
				Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = true;
			}
			else
			{
				Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
			}
			
			
			if(!Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo)
			{
				Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = true;
			}
			else
			{
				Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
			}
			
			if(!Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo)
			{
				Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = true;
			}
			else
			{
				Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
			}
			
			if(!Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo)
			{
				Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = true;
			}
			else
			{
				Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
			}
		}
	}
	/*chamar quando todas as linhas acabarem, se tem premio acumulado faz as validacoes*/
	
	private bool acertouAcumulado(int id_linha,int imagem_sorteada_id_1,int imagem_sorteada_id_2,int imagem_sorteada_id_3,int imagem_sorteada_id_4,int imagem_sorteada_id_5,bool roda_1_1,bool roda_1_2,bool roda_1_3,bool roda_2_1,bool roda_2_2,bool roda_2_3,bool roda_3_1,bool roda_3_2,bool roda_3_3,bool roda_4_1,bool roda_4_2,bool roda_4_3,bool roda_5_1,bool roda_5_2,bool roda_5_3)
	{
		// Stays false unless some jackpot prize matches. The loop does not break, so
		// acumuladoExiste is set again for each further matching prize.
		bool premio_encontrado = false;
		
		foreach (Premio normal in ManagerSlot.lista_Premio_Normal)
		{
			// Only prizes flagged as jackpot prizes with exactly five symbols count. A shorter
			// jackpot combination in the list never matches here.
			if (normal.premio_acumulado) 
			{
				if(normal.total_simbolos == 5)
				{
	
					// Example: sorted ids 4,4,4,4,4 against a jackpot prize with id_simbolo 4 and
					// total_simbolos 5 gives a match. A single different id on any reel gives no
					// match. The id_linha and roda_* arguments are not read.
					if (imagem_sorteada_id_1 == normal.id_simbolo && imagem_sorteada_id_2 == normal.id_simbolo && imagem_sorteada_id_3 == normal.id_simbolo && imagem_sorteada_id_4 == normal.id_simbolo && imagem_sorteada_id_5 == normal.id_simbolo) 
					{
						premio_encontrado = true;
						acumuladoExiste = true;
					}
				}
			}
		}
		
		
		// Unlike verificaAcertoAcumuladoValor, this check ignores the minimum bet and credits
		// nothing. It only reports the match and sets acumuladoExiste.
		return premio_encontrado;
	}

	private void verificaAcertoAcumuladoValor(int id_linha,int imagem_sorteada_id_1,int imagem_sorteada_id_2,int imagem_sorteada_id_3,int imagem_sorteada_id_4,int imagem_sorteada_id_5,bool roda_1_1,bool roda_1_2,bool roda_1_3,bool roda_2_1,bool roda_2_2,bool roda_2_3,bool roda_3_1,bool roda_3_2,bool roda_3_3,bool roda_4_1,bool roda_4_2,bool roda_4_3,bool roda_5_1,bool roda_5_2,bool roda_5_3)
	{
	
		// An empty prize list leaves every total and flag unchanged.
		foreach (Premio normal in ManagerSlot.lista_Premio_Normal)
		{
			
			//para nao executar a validacao de valores quando a aposta nao chegou ao valor minimo de concorrerJogadaGratisEAcumulado, e tbm para nao executar processamento desnecessario.
			if(ManagerSlot.linha_aposta_calculado < intValorMinimoConcorrerJogadaGratisEAcumulado)
			{
				// The bet test sits inside the loop, so it runs on the first prize and returns
				// before any prize is checked when the bet is below
				// intValorMinimoConcorrerJogadaGratisEAcumulado.
				return;
			}
			
			
			if (normal.premio_acumulado) 
			{
				if(normal.total_simbolos == 5)
				{
					
					// Uses the same five-of-a-kind test as acertouAcumulado, but here a match pays
					// out.
					if (imagem_sorteada_id_1 == normal.id_simbolo && imagem_sorteada_id_2 == normal.id_simbolo && imagem_sorteada_id_3 == normal.id_simbolo && imagem_sorteada_id_4 == normal.id_simbolo && imagem_sorteada_id_5 == normal.id_simbolo) 
					{
						
						
						
						
						// The pool value is captured before it is reset two lines further down.
						// After the reset ManagerSlot.total_acumulado no longer holds the amount
						// won.
						transferirTotalAcumulado = ManagerSlot.total_acumulado;
						
						// The whole pool is added to four places: total_pago,
						// total_pago_tranferir, the wallet through populaCarteira, and
						// saida_acumulado. Example: a pool of 500 adds 500 to each.
						ManagerSlot.total_pago 				+= ManagerSlot.total_acumulado;//tbm para o grafico na animacao
						ManagerSlot.total_pago_tranferir 	+= ManagerSlot.total_acumulado;//este acumula nao para 
						ManagerSlot.populaCarteira(ManagerSlot.total_acumulado);	
						ManagerSlot.saida_acumulado 		+= ManagerSlot.total_acumulado;
						// The pool restarts at acumuladoMinimo rather than zero. With
						// acumuladoMinimo at 100, a 500 pool paid out becomes 100 for the next
						// spin.
						ManagerSlot.total_acumulado 		= ManagerSlot.acumuladoMinimo;
						ManagerSlot.carteira_acumulado		= 0;
						// VerificaAcertoAcumulado checks this flag to decide whether to play the
						// jackpot animation.
						ManagerSlot.GanhouPremioAcumulado 	= true;
						ganhou 								= true;
						
						// Returning on the first match pays the jackpot at most once per call,
						// even if several jackpot prizes match.
						return;
					}						
				}				
			}
		}
	}
	
	/// <summary>
	/// The flag is set first so other code can see the coroutine is running, even when it exits at
	/// once because no jackpot was won.
	/// </summary>
	IEnumerator VerificaAcertoAcumulado(AnimacaoAcumulado anima)
	{
		processandoCourotineAcumulado = true;
		
		if(!ManagerSlot.GanhouPremioAcumulado)
		{
			processandoCourotineAcumulado = false;
			yield break; 	
		}	
				
		// Polls until all twenty line coroutines and the free-spin and bonus coroutines have
		// finished, so the jackpot sequence starts only after their highlights.
		while(processandoCourotineLinha_1 || processandoCourotineLinha_2 || processandoCourotineLinha_3 || processandoCourotineLinha_4 || processandoCourotineLinha_5 || processandoCourotineLinha_6 || processandoCourotineLinha_7 
			|| processandoCourotineLinha_8 || processandoCourotineLinha_9 || processandoCourotineLinha_10 || processandoCourotineLinha_11 || processandoCourotineLinha_12 || processandoCourotineLinha_13 || processandoCourotineLinha_14 
			|| processandoCourotineLinha_15 || processandoCourotineLinha_16 || processandoCourotineLinha_17 || processandoCourotineLinha_18 || processandoCourotineLinha_19 || processandoCourotineLinha_20 || processandoCourotine_jogada_gratis 
			|| processandoCourotine_Bonus)
		{
			// A 0.001 s wait is shorter than a frame, so in practice the loop checks again on the
			// next frame.
			yield return new WaitForSeconds(0.001f);
		}

		
		// The flag is read again because the wait spans frames and the field is shared with other
		// code, which can change it in that time.
		if(ManagerSlot.GanhouPremioAcumulado)
		{
		// Setting the animator's "anima" bool starts the jackpot animation. Polling
		// animandoAcumulado begins only after the 0.1 s pause.
		anima.animacaoObjeto.SetBool("anima",true);
		yield return new WaitForSeconds(0.100f);		
		}
		else
		{
			// When the jackpot flag has been cleared, the total-win sound still plays if something
			// was paid and neither a bonus nor free spins were won.
			if(ManagerSlot.total_pago > 0 && !ManagerSlot.GanhouPremioBonus & !ManagerSlot.GanhouPremioJogadaGratis)
			{
				//efeitos de som
				Audio.som_SE_ganho_total(); 
			}
			
			processandoCourotineAcumulado = false;
			yield break; 	
		}
		// Waits until the AnimacaoAcumulado component reports that its animation is done.
		while(anima.animandoAcumulado)
		{
			yield return new WaitForSeconds(0.001f);
		}

		// Clearing processandoCourotineAcumulado, GanhouPremioAcumulado and sorteioAndamento
		// together marks the jackpot sequence as done.
		processandoCourotineAcumulado 		= false;
		ManagerSlot.GanhouPremioAcumulado 	= false;
		ManagerSlot.sorteioAndamento 		= false;
		
		// The total-win sound plays here only after the jackpot animation, and only if something
		// was paid this spin.
		if(ManagerSlot.total_pago > 0)
		{
			Audio.som_SE_ganho_total(); 
		}
	}

	/// <summary>
	/// Credits free spins without waiting or highlighting. It counts id 7 on all fifteen positions,
	/// and on reel 3 it also counts ids 8, 9 and 10 into separate 2x, 3x and 5x flags. A reel-3
	/// position holds one id, so it counts at most once, and the total ranges from 0 to 15.
	/// </summary>
	private void VerificaAcertoJogadaGratisValores()
	{
	
		// Counts matching positions. A count below 3 leaves every counter and flag unchanged.
		int contaBonus 					= 0;
						
		bool _roda_1_1_ativo 			= false;
		bool _roda_1_2_ativo 			= false;
		bool _roda_1_3_ativo 			= false;
		bool _roda_2_1_ativo 			= false;
		bool _roda_2_2_ativo 			= false;
		bool _roda_2_3_ativo 			= false;
		bool _roda_3_1_ativo_1x 		= false;
		bool _roda_3_2_ativo_1x 		= false;
		bool _roda_3_3_ativo_1x 		= false;
		bool _roda_3_1_ativo_2x 		= false;
		bool _roda_3_2_ativo_2x 		= false;
		bool _roda_3_3_ativo_2x 		= false;
		bool _roda_3_1_ativo_3x 		= false;
		bool _roda_3_2_ativo_3x 		= false;
		bool _roda_3_3_ativo_3x 		= false;
		bool _roda_3_1_ativo_5x 		= false;
		bool _roda_3_2_ativo_5x 		= false;
		bool _roda_3_3_ativo_5x 		= false;
		bool _roda_4_1_ativo 			= false;
		bool _roda_4_2_ativo 			= false;
		bool _roda_4_3_ativo 			= false;
		bool _roda_5_1_ativo 			= false;
		bool _roda_5_2_ativo 			= false;
		bool _roda_5_3_ativo 			= false;
		
		
		
		// Reels 1, 2, 4 and 5 count only id 7, and their flags are set but never read in this
		// method.
		if(ManagerSlot.roda_1_1_id_image == 7)
		{
			contaBonus++;
			_roda_1_1_ativo = true;
		}
				
		if(ManagerSlot.roda_1_2_id_image == 7)
		{
			contaBonus++;
			_roda_1_2_ativo = true;
		}
				
		if(ManagerSlot.roda_1_3_id_image == 7)
		{
			contaBonus++;
			_roda_1_3_ativo = true;
		}
		if(ManagerSlot.roda_2_1_id_image == 7)
		{
			contaBonus++;
			_roda_2_1_ativo = true;
		}
				
		if(ManagerSlot.roda_2_2_id_image == 7)
		{
			contaBonus++;
			_roda_2_2_ativo = true;
		}
				
		if(ManagerSlot.roda_2_3_id_image == 7)
		{
			contaBonus++;
			_roda_2_3_ativo = true;
		}
		// On reel 3, id 7 marks the 1x pool. The blocks that follow mark the 2x pool for id 8, the
		// 3x pool for id 9 and the 5x pool for id 10.
		if(ManagerSlot.roda_3_1_id_image == 7)
		{
			contaBonus++;
			_roda_3_1_ativo_1x = true;
		}
				
		if(ManagerSlot.roda_3_2_id_image == 7)
		{
			contaBonus++;
			_roda_3_2_ativo_1x = true;
		}
				
		if(ManagerSlot.roda_3_3_id_image == 7)
		{
			contaBonus++;
			_roda_3_3_ativo_1x = true;
		}
		
		if(ManagerSlot.roda_3_1_id_image == 8)
		{
			contaBonus++;
			_roda_3_1_ativo_2x = true;
		}
				
		if(ManagerSlot.roda_3_2_id_image == 8)
		{
			contaBonus++;
			_roda_3_2_ativo_2x = true;
		}
				
		if(ManagerSlot.roda_3_3_id_image == 8)
		{
			contaBonus++;
			_roda_3_3_ativo_2x = true;
		}
		
		if(ManagerSlot.roda_3_1_id_image == 9)
		{
			contaBonus++;
			_roda_3_1_ativo_3x = true;
		}
				
		if(ManagerSlot.roda_3_2_id_image == 9)
		{
			contaBonus++;
			_roda_3_2_ativo_3x = true;
		}
				
		if(ManagerSlot.roda_3_3_id_image == 9)
		{
			contaBonus++;
			_roda_3_3_ativo_3x = true;
		}
		
		if(ManagerSlot.roda_3_1_id_image == 10)
		{
			contaBonus++;
			_roda_3_1_ativo_5x = true;
		}
				
		if(ManagerSlot.roda_3_2_id_image == 10)
		{
			contaBonus++;
			_roda_3_2_ativo_5x = true;
		}
				
		if(ManagerSlot.roda_3_3_id_image == 10)
		{
			contaBonus++;
			_roda_3_3_ativo_5x = true;
		}
		
		// Reels 4 and 5 follow the same id-7 rule as reels 1 and 2.
		if(ManagerSlot.roda_4_1_id_image == 7)
		{
			contaBonus++;
			_roda_4_1_ativo = true;
		}
				
		if(ManagerSlot.roda_4_2_id_image == 7)
		{
			contaBonus++;
			_roda_4_2_ativo = true;
		}
				
		if(ManagerSlot.roda_4_3_id_image == 7)
		{
			contaBonus++;
			_roda_4_3_ativo = true;
		}
		
		if(ManagerSlot.roda_5_1_id_image == 7)
		{
			contaBonus++;
			_roda_5_1_ativo = true;
		}
				
		if(ManagerSlot.roda_5_2_id_image == 7)
		{
			contaBonus++;
			_roda_5_2_ativo = true;
		}
				
		if(ManagerSlot.roda_5_3_id_image == 7)
		{
			contaBonus++;
			_roda_5_3_ativo = true;
		}
	
	
		//valida 3 ou mais itens
		if(contaBonus >= 3)
		{
			// The entry sound and the prize flags are set once for any count of 3 or more, before
			// the spins are credited below.
			ManagerSlot.audio.som_ME_EntradaJogadaGratisTotal();
			ManagerSlot.GanhouPremioJogadaGratis = true;
			ganhou = true;

		}		
		// A count above 5 can happen, since up to 15 positions are checked, and is credited as 5.
		switch(contaBonus > 5 ? 5 : contaBonus)
		{
			// With five symbols each multiplier found on reel 3 gets 20 spins on its own, not just
			// the first. Reel 3 shows three symbols, so up to three pools can be credited at once.
			// When reel 3 has none, the spins go to the 1x pool.
			case 5:

			if(ManagerSlot.total_acumulado < ManagerSlot.acumuladoMaximo)
			{	
			}
			DisableLogging.Logger.Log("jogada gratis caso foi 5");
			
			// Already true from the check above whenever this case is reached, because a count of
			// 5 passes the 3-or-more test.
			ManagerSlot.GanhouPremioJogadaGratis = true;
			// Example: reel 3 shows ids 8 and 10 with a count of 5, so the 2x and 5x pools each
			// get 20, for 40 spins in all.
			if(_roda_3_1_ativo_1x || _roda_3_2_ativo_1x || _roda_3_3_ativo_1x)
			{
				ManagerSlot.intTotalJogadaGratis1x += 20;
			}
			if(_roda_3_1_ativo_2x || _roda_3_2_ativo_2x || _roda_3_3_ativo_2x)
			{
				ManagerSlot.intTotalJogadaGratis2x += 20;
			}
			if(_roda_3_1_ativo_3x || _roda_3_2_ativo_3x || _roda_3_3_ativo_3x)
			{
				ManagerSlot.intTotalJogadaGratis3x += 20;
			}
			if(_roda_3_1_ativo_5x || _roda_3_2_ativo_5x || _roda_3_3_ativo_5x)
			{
				ManagerSlot.intTotalJogadaGratis5x += 20;
			}
			// This fallback runs only when reel 3 has none of ids 7 to 10, so the count of 5 came
			// from the other reels.
			if(!(_roda_3_1_ativo_1x || _roda_3_2_ativo_1x || _roda_3_3_ativo_1x || _roda_3_1_ativo_2x || _roda_3_2_ativo_2x || _roda_3_3_ativo_2x
				|| _roda_3_1_ativo_3x || _roda_3_2_ativo_3x || _roda_3_3_ativo_3x || _roda_3_1_ativo_5x || _roda_3_2_ativo_5x || _roda_3_3_ativo_5x))
			{
				ManagerSlot.intTotalJogadaGratis1x += 20;
			}
			
			// ValidaJogadaGratis is called once per credited case, after the counters are updated.
			ValidaJogadaGratis();
			
			
			break;
			case 4:
			if(ManagerSlot.total_acumulado < ManagerSlot.acumuladoMaximo)
			{	
			}
			DisableLogging.Logger.Log("jogada gratis caso foi 4");
			ManagerSlot.GanhouPremioJogadaGratis = true;
			// For a count of 4 the else-if chain credits only one pool, in the order 1x, 2x, 3x,
			// 5x. Example: reel 3 shows ids 9 and 10, so 15 spins go to the 3x pool and none to
			// the 5x pool.
			if(_roda_3_1_ativo_1x || _roda_3_2_ativo_1x || _roda_3_3_ativo_1x)
			{
				ManagerSlot.intTotalJogadaGratis1x += 15;
				
				
			}else if(_roda_3_1_ativo_2x || _roda_3_2_ativo_2x || _roda_3_3_ativo_2x)
			{
				ManagerSlot.intTotalJogadaGratis2x += 15;
			}
			else if(_roda_3_1_ativo_3x || _roda_3_2_ativo_3x || _roda_3_3_ativo_3x)
			{
				ManagerSlot.intTotalJogadaGratis3x += 15;
			}
			else if(_roda_3_1_ativo_5x || _roda_3_2_ativo_5x || _roda_3_3_ativo_5x)
			{
				ManagerSlot.intTotalJogadaGratis5x += 15;
			}
			else{
				// Reached when reel 3 has none of ids 7 to 10. The 15 spins then go to the 1x
				// pool.
				ManagerSlot.intTotalJogadaGratis1x += 15;
			}
			
			ValidaJogadaGratis();
			
			
			break;
			case 3:

			if(ManagerSlot.total_acumulado < ManagerSlot.acumuladoMaximo)
			{	
			}
			
			DisableLogging.Logger.Log("jogada gratis caso foi 3");
			
			ManagerSlot.GanhouPremioJogadaGratis = true;
			// A count of 3 uses the same priority order as case 4, with 10 spins. Example: reel 3
			// shows ids 7 and 8, so only the 1x pool gets the 10 spins.
			if(_roda_3_1_ativo_1x || _roda_3_2_ativo_1x || _roda_3_3_ativo_1x)
			{
				ManagerSlot.intTotalJogadaGratis1x += 10;
				
			}else if(_roda_3_1_ativo_2x || _roda_3_2_ativo_2x || _roda_3_3_ativo_2x)
			{
				ManagerSlot.intTotalJogadaGratis2x += 10;
			}
			else if(_roda_3_1_ativo_3x || _roda_3_2_ativo_3x || _roda_3_3_ativo_3x)
			{
				ManagerSlot.intTotalJogadaGratis3x += 10;
			}
			else if(_roda_3_1_ativo_5x || _roda_3_2_ativo_5x || _roda_3_3_ativo_5x)
			{
				ManagerSlot.intTotalJogadaGratis5x += 10;
			}
			else{
				
				ManagerSlot.intTotalJogadaGratis1x += 10;
				
			}
			
			
			// A count of 0 to 2 matches no case, so no spins are credited and ValidaJogadaGratis
			// is not called.
			ValidaJogadaGratis();
			
			break;
		}
	}
	/// <summary>
	/// Highlights the free-spin symbols after the line coroutines finish. It counts the same way as
	/// VerificaAcertoJogadaGratisValores but credits no spins, and tempo_Execucao is how long it
	/// holds before releasing its flag.
	/// </summary>
	IEnumerator VerificaAcertoJogadaGratis(float tempo_Execucao)
	{
		// VerificaAcertoAcumulado waits on this flag, so it must stay true until the highlight
		// wait below ends.
		processandoCourotine_jogada_gratis = true;
		
		// The count and highlighting wait until every line coroutine is done, so line highlights
		// do not override these positions.
		while(processandoCourotineLinha_1 || processandoCourotineLinha_2 || processandoCourotineLinha_3 || processandoCourotineLinha_4 || processandoCourotineLinha_5 || processandoCourotineLinha_6 || processandoCourotineLinha_7
				|| processandoCourotineLinha_8 || processandoCourotineLinha_9 || processandoCourotineLinha_10 || processandoCourotineLinha_11 || processandoCourotineLinha_12 || processandoCourotineLinha_13 || processandoCourotineLinha_14
				|| processandoCourotineLinha_15 || processandoCourotineLinha_16 || processandoCourotineLinha_17 || processandoCourotineLinha_18 || processandoCourotineLinha_19 || processandoCourotineLinha_20)
		{
			yield return new WaitForSeconds(0.001f);
		}
	
		// Uses the same counting rules as VerificaAcertoJogadaGratisValores: id 7 on any position,
		// plus ids 8, 9 and 10 on reel 3.
		int contaBonus 					= 0;
						
		bool _roda_1_1_ativo 			= false;
		bool _roda_1_2_ativo 			= false;
		bool _roda_1_3_ativo 			= false;
		bool _roda_2_1_ativo 			= false;
		bool _roda_2_2_ativo 			= false;
		bool _roda_2_3_ativo 			= false;
		bool _roda_3_1_ativo_1x 		= false;
		bool _roda_3_2_ativo_1x 		= false;
		bool _roda_3_3_ativo_1x 		= false;
		bool _roda_3_1_ativo_2x 		= false;
		bool _roda_3_2_ativo_2x 		= false;
		bool _roda_3_3_ativo_2x 		= false;
		bool _roda_3_1_ativo_3x 		= false;
		bool _roda_3_2_ativo_3x 		= false;
		bool _roda_3_3_ativo_3x 		= false;
		bool _roda_3_1_ativo_5x 		= false;
		bool _roda_3_2_ativo_5x 		= false;
		bool _roda_3_3_ativo_5x 		= false;
		bool _roda_4_1_ativo 			= false;
		bool _roda_4_2_ativo 			= false;
		bool _roda_4_3_ativo 			= false;
		bool _roda_5_1_ativo 			= false;
		bool _roda_5_2_ativo 			= false;
		bool _roda_5_3_ativo 			= false;
		
		if(ManagerSlot.roda_1_1_id_image == 7)
		{
			contaBonus++;
			_roda_1_1_ativo = true;
		}
				
		if(ManagerSlot.roda_1_2_id_image == 7)
		{
			contaBonus++;
			_roda_1_2_ativo = true;
		}
				
		if(ManagerSlot.roda_1_3_id_image == 7)
		{
			contaBonus++;
			_roda_1_3_ativo = true;
		}
		if(ManagerSlot.roda_2_1_id_image == 7)
		{
			contaBonus++;
			_roda_2_1_ativo = true;
		}
				
		if(ManagerSlot.roda_2_2_id_image == 7)
		{
			contaBonus++;
			_roda_2_2_ativo = true;
		}
				
		if(ManagerSlot.roda_2_3_id_image == 7)
		{
			contaBonus++;
			_roda_2_3_ativo = true;
		}
		// Any of the four reel-3 ids lights the position. The separate 1x, 2x, 3x and 5x flags
		// matter only in the combined tests further down.
		if(ManagerSlot.roda_3_1_id_image == 7)
		{
			contaBonus++;
			_roda_3_1_ativo_1x = true;
		}
				
		if(ManagerSlot.roda_3_2_id_image == 7)
		{
			contaBonus++;
			_roda_3_2_ativo_1x = true;
		}
				
		if(ManagerSlot.roda_3_3_id_image == 7)
		{
			contaBonus++;
			_roda_3_3_ativo_1x = true;
		}
		
		if(ManagerSlot.roda_3_1_id_image == 8)
		{
			contaBonus++;
			_roda_3_1_ativo_2x = true;
		}
				
		if(ManagerSlot.roda_3_2_id_image == 8)
		{
			contaBonus++;
			_roda_3_2_ativo_2x = true;
		}
				
		if(ManagerSlot.roda_3_3_id_image == 8)
		{
			contaBonus++;
			_roda_3_3_ativo_2x = true;
		}
		
		if(ManagerSlot.roda_3_1_id_image == 9)
		{
			contaBonus++;
			_roda_3_1_ativo_3x = true;
		}
				
		if(ManagerSlot.roda_3_2_id_image == 9)
		{
			contaBonus++;
			_roda_3_2_ativo_3x = true;
		}
				
		if(ManagerSlot.roda_3_3_id_image == 9)
		{
			contaBonus++;
			_roda_3_3_ativo_3x = true;
		}
		
		if(ManagerSlot.roda_3_1_id_image == 10)
		{
			contaBonus++;
			_roda_3_1_ativo_5x = true;
		}
				
		if(ManagerSlot.roda_3_2_id_image == 10)
		{
			contaBonus++;
			_roda_3_2_ativo_5x = true;
		}
				
		if(ManagerSlot.roda_3_3_id_image == 10)
		{
			contaBonus++;
			_roda_3_3_ativo_5x = true;
		}
		
		if(ManagerSlot.roda_4_1_id_image == 7)
		{
			contaBonus++;
			_roda_4_1_ativo = true;
		}
				
		if(ManagerSlot.roda_4_2_id_image == 7)
		{
			contaBonus++;
			_roda_4_2_ativo = true;
		}
				
		if(ManagerSlot.roda_4_3_id_image == 7)
		{
			contaBonus++;
			_roda_4_3_ativo = true;
		}
		
		if(ManagerSlot.roda_5_1_id_image == 7)
		{
			contaBonus++;
			_roda_5_1_ativo = true;
		}
				
		if(ManagerSlot.roda_5_2_id_image == 7)
		{
			contaBonus++;
			_roda_5_2_ativo = true;
		}
				
		if(ManagerSlot.roda_5_3_id_image == 7)
		{
			contaBonus++;
			_roda_5_3_ativo = true;
		}
			
		// With fewer than 3 matches, the coroutine skips straight to clearing its flag.
		if(contaBonus >= 3)
		{
			limpaselecaolinhasSalvandoValor();
			
			// This dims positions only if a prize flag is already set at this point, because
			// GanhouPremioJogadaGratis is assigned on the next line, after the call.
			opacoOsQueNaoAcertaram();
			
			ManagerSlot.GanhouPremioJogadaGratis = true;
			ganhou = true;

			// Each matched position gets animarSimbolo true and opaco false. The second assignment
			// is needed because opacoOsQueNaoAcertaram may have just dimmed it.
			if(_roda_1_1_ativo)
			{
				Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
				Rodilho_1.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
			}
			if(_roda_1_2_ativo)
			{
				Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
				Rodilho_1.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
			}
			if(_roda_1_3_ativo)
			{
				Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
				Rodilho_1.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
			}
			if(_roda_2_1_ativo)
			{
				Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
				Rodilho_2.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
			}
			if(_roda_2_2_ativo)
			{
				Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
				Rodilho_2.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
			}
			if(_roda_2_3_ativo)
			{
				Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
				Rodilho_2.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
			}
			
			// A reel-3 position is lit if it holds any of the four counted ids.
			if(_roda_3_1_ativo_1x || _roda_3_1_ativo_2x || _roda_3_1_ativo_3x || _roda_3_1_ativo_5x)
			{
				Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
				Rodilho_3.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
			}
			if(_roda_3_2_ativo_1x || _roda_3_2_ativo_2x || _roda_3_2_ativo_3x || _roda_3_2_ativo_5x)
			{
				Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
				Rodilho_3.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
			}
			if(_roda_3_3_ativo_1x || _roda_3_3_ativo_2x || _roda_3_3_ativo_3x || _roda_3_3_ativo_5x)
			{
				Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
				Rodilho_3.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;		
			}
			
			if(_roda_4_1_ativo)
			{
				Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
				Rodilho_4.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
			}
			if(_roda_4_2_ativo)
			{
				Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
				Rodilho_4.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
			}
			if(_roda_4_3_ativo)
			{
				Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
				Rodilho_4.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
			}
			if(_roda_5_1_ativo)
			{
				Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
				Rodilho_5.objetoRodilhoAnimacao_Script.posicao_1_script.opaco = false;
			}
			if(_roda_5_2_ativo)
			{
				Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
				Rodilho_5.objetoRodilhoAnimacao_Script.posicao_2_script.opaco = false;
			}
			if(_roda_5_3_ativo)
			{
				Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
				Rodilho_5.objetoRodilhoAnimacao_Script.posicao_3_script.opaco = false;
			}
		// ValidaJogadaGratis runs before the tempo_Execucao wait.
		if(contaBonus >= 3)
			{
					ValidaJogadaGratis();
					// The flag stays true during this wait, which holds back
					// VerificaAcertoAcumulado for tempo_Execucao seconds.
					yield return new WaitForSeconds(tempo_Execucao);
			}
		}
		
		// Reached on both paths. With fewer than 3 matches, it runs right after the line
		// coroutines finish.
		processandoCourotine_jogada_gratis = false;
		
		yield break; 	
	}
	/// <summary>
	/// Counts symbol id 2 across all fifteen positions for the bonus game. A count of 3 or more
	/// sets the bonus flag, and total_bonus records 3, 4 or 5. A count above 5 is recorded as 5.
	/// </summary>
	private void VerificaAcertoBonusValores()
	{
		// Only symbol id 2 counts here, on all fifteen positions. Each position adds at most one,
		// so the count ranges from 0 to 15.
		int contaBonus 			= 0;
		
		bool _roda_1_1_ativo	= false;
		bool _roda_1_2_ativo	= false;
		bool _roda_1_3_ativo	= false;
		bool _roda_2_1_ativo	= false;
		bool _roda_2_2_ativo	= false;
		bool _roda_2_3_ativo	= false;
		bool _roda_3_1_ativo	= false;
		bool _roda_3_2_ativo	= false;
		bool _roda_3_3_ativo	= false;
		bool _roda_4_1_ativo 	= false;
		bool _roda_4_2_ativo	= false;
		bool _roda_4_3_ativo 	= false;
		bool _roda_5_1_ativo	= false;
		bool _roda_5_2_ativo 	= false;
		bool _roda_5_3_ativo 	= false;

		// The per-position flags are set but never read in this method. Only contaBonus decides
		// the outcome.
		if(ManagerSlot.roda_1_1_id_image == 2)
		{
			contaBonus++;
			_roda_1_1_ativo = true;
		}
				
		if(ManagerSlot.roda_1_2_id_image == 2)
		{
			contaBonus++;
			_roda_1_2_ativo = true;
		}
				
		if(ManagerSlot.roda_1_3_id_image == 2)
		{
			contaBonus++;
			_roda_1_3_ativo = true;
		}
		if(ManagerSlot.roda_2_1_id_image == 2)
		{
			contaBonus++;
			_roda_2_1_ativo = true;
		}
				
		if(ManagerSlot.roda_2_2_id_image == 2)
		{
			contaBonus++;
			_roda_2_2_ativo = true;
		}
				
		if(ManagerSlot.roda_2_3_id_image == 2)
		{
			contaBonus++;
			_roda_2_3_ativo = true;
		}
		if(ManagerSlot.roda_3_1_id_image == 2)
		{
			contaBonus++;
			_roda_3_1_ativo = true;
		}
				
		if(ManagerSlot.roda_3_2_id_image == 2)
		{
			contaBonus++;
			_roda_3_2_ativo = true;
		}
				
		if(ManagerSlot.roda_3_3_id_image == 2)
		{
			contaBonus++;
			_roda_3_3_ativo = true;
		}
		if(ManagerSlot.roda_4_1_id_image == 2)
		{
			contaBonus++;
			_roda_4_1_ativo = true;
		}
		if(ManagerSlot.roda_4_2_id_image == 2)
		{
			contaBonus++;
			_roda_4_2_ativo = true;
		}
		if(ManagerSlot.roda_4_3_id_image == 2)
		{
			contaBonus++;
			_roda_4_3_ativo = true;
		}
		
		if(ManagerSlot.roda_5_1_id_image == 2)
		{
			contaBonus++;
			_roda_5_1_ativo = true;
		}
				
		if(ManagerSlot.roda_5_2_id_image == 2)
		{
			contaBonus++;
			_roda_5_2_ativo = true;
		}
				
		if(ManagerSlot.roda_5_3_id_image == 2)
		{
			contaBonus++;
			_roda_5_3_ativo = true;
		}
	
		//valida 3 ou mais itens
		if(contaBonus >= 3)
		{
			// This sets the flag for any count of 3 or more. The assignments in the cases below
			// only repeat it.
			ManagerSlot.GanhouPremioBonus = true;
			ganhou = true;
		}		
		// The count is capped at 5 before the switch. Example: 7 matching positions take case 5
		// and record total_bonus = 5. A count of 0 to 2 leaves total_bonus unchanged.
		switch(contaBonus > 5 ? 5 : contaBonus)
		{
			case 5:
			
			//cliente solicitou para fazer um bonus de 5 e 3 de mesma forma.
			
			total_bonus = 5;
			ManagerSlot.GanhouPremioBonus = true;
			
			break;
			case 4:
			
			//cliente solicitou para fazer um bonus de 5 e 3 de mesma forma.
			total_bonus = 4;
			
			// The flag is already true from the 3-or-more check, so this condition does not change
			// the outcome.
			if(ManagerSlot.total_acumulado < ManagerSlot.acumuladoMaximo)
			{
				ManagerSlot.GanhouPremioBonus = true;
			}
			
			break;
			case 3:
			
			//cliente solicitou para fazer um bonus de 5 e 3 de mesma forma.
			total_bonus = 3;
			
			// alternaTelaBonus3Itens cycles 1, 2, 3, 4, 1, and so on: 3 becomes 4, then 4 is above
			// 3 and resets to 1. A value of 0 or below would first count up to 1. Only 3-symbol
			// bonuses advance it.
			if(alternaTelaBonus3Itens > 3)
			{
				alternaTelaBonus3Itens = 1;
			}
			else{
				alternaTelaBonus3Itens++;
			}
			
			if(ManagerSlot.total_acumulado < ManagerSlot.acumuladoMaximo)
			{
			}
			// Set whatever the pool size is, so a count of 3 always leaves GanhouPremioBonus true.
			ManagerSlot.GanhouPremioBonus = true;
			
			break;
		}		
	}
}
