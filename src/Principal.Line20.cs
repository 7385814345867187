using System.Collections;
using UnityEngine;

public partial class Principal : MonoBehaviour
{
	private IEnumerator verificaAcertoPremio_linha_20(int id_linha, int imagem_sorteada_id_1, int imagem_sorteada_id_2, int imagem_sorteada_id_3, int imagem_sorteada_id_4, int imagem_sorteada_id_5, bool roda_1_1, bool roda_1_2, bool roda_1_3, bool roda_2_1, bool roda_2_2, bool roda_2_3, bool roda_3_1, bool roda_3_2, bool roda_3_3, bool roda_4_1, bool roda_4_2, bool roda_4_3, bool roda_5_1, bool roda_5_2, bool roda_5_3, float tempo_Execucao)
	{
		processandoCourotineLinha_20 = true;
		while (processandoCourotineLinha_1 || processandoCourotineLinha_2 || processandoCourotineLinha_3 || processandoCourotineLinha_4 || processandoCourotineLinha_5 || processandoCourotineLinha_6 || processandoCourotineLinha_7 || processandoCourotineLinha_8 || processandoCourotineLinha_9 || processandoCourotineLinha_10 || processandoCourotineLinha_11 || processandoCourotineLinha_12 || processandoCourotineLinha_13 || processandoCourotineLinha_14 || processandoCourotineLinha_15 || processandoCourotineLinha_16 || processandoCourotineLinha_17 || processandoCourotineLinha_18 || processandoCourotineLinha_19)
		{
			// Unity resumes a WaitForSeconds no earlier than the next frame, so this polls about
			// once per frame.
			yield return new WaitForSeconds(0.001f);
		}
		int[] imagens = new int[]
		{
			imagem_sorteada_id_1,
			imagem_sorteada_id_2,
			imagem_sorteada_id_3,
			imagem_sorteada_id_4,
			imagem_sorteada_id_5
		};
		// Row r is reel r+1 and its columns are that reel's three visible positions;
		// animarRodilhos uses them to pick which symbols to animate.
		bool[,] rodas = new bool[,]
		{
			{ roda_1_1, roda_1_2, roda_1_3 },
			{ roda_2_1, roda_2_2, roda_2_3 },
			{ roda_3_1, roda_3_2, roda_3_3 },
			{ roda_4_1, roda_4_2, roda_4_3 },
			{ roda_5_1, roda_5_2, roda_5_3 }
		};
		// Prizes are tried in list order and the loop stops at the first match, so list order sets
		// priority.
		foreach (Premio s in ManagerSlot.lista_Premio_Normal)
		{
			int inicio = -1;
			int fim = -1;
			FormLinha.seta seta = FormLinha.seta.Centro;
			if (s.total_simbolos == 5)
			{
				if (this.linhaConfere(imagens, 0, 4, s))
				{
					inicio = 0;
					fim = 4;
					seta = FormLinha.seta.Centro;
				}
			}
			else if (s.total_simbolos == 4)
			{
				// When both four-reel windows match, a wild-accepting prize takes reels 1–4
				// (Esquerdo) and any other prize takes reels 2–5 (Direito).
				if (s.aceita_wild)
				{
					if (this.linhaConfere(imagens, 0, 3, s))
					{
						inicio = 0;
						fim = 3;
						seta = FormLinha.seta.Esquerdo;
					}
					else if (this.linhaConfere(imagens, 1, 4, s))
					{
						inicio = 1;
						fim = 4;
						seta = FormLinha.seta.Direito;
					}
				}
				else if (this.linhaConfere(imagens, 1, 4, s))
				{
					inicio = 1;
					fim = 4;
					seta = FormLinha.seta.Direito;
				}
				else if (this.linhaConfere(imagens, 0, 3, s))
				{
					inicio = 0;
					fim = 3;
					seta = FormLinha.seta.Esquerdo;
				}
			}
			else if (s.total_simbolos == 3)
			{
				// Only reels 1–3 and 3–5 are tested; the middle window 2–4 is not.
				if (this.linhaConfere(imagens, 0, 2, s))
				{
					inicio = 0;
					fim = 2;
					seta = FormLinha.seta.Esquerdo;
				}
				else if (this.linhaConfere(imagens, 2, 4, s))
				{
					inicio = 2;
					fim = 4;
					seta = FormLinha.seta.Direito;
				}
			}
			// No window matched this prize, so the next one is tried. If none matches, the flag
			// is cleared after the loop.
			if (inicio < 0)
			{
				continue;
			}
			this.exibirGanhoLinha(s, id_linha, seta, rodas, inicio, fim);
			yield return new WaitForSeconds(tempo_Execucao);
			processandoCourotineLinha_20 = false;
			break;
		}
		processandoCourotineLinha_20 = false;
	}

	/// <summary>
	/// Every reel in the inclusive range must show the prize symbol, or 0 when the prize accepts
	/// wild, and at least one real symbol is required. With id_simbolo 7 and wild allowed, {7,0,7}
	/// passes but {0,0,0} fails.
	/// </summary>
	private bool linhaConfere(int[] imagens, int inicio, int fim, Premio s)
	{
		bool algumIgual = false;
		for (int i = inicio; i <= fim; i++)
		{
			if (imagens[i] == s.id_simbolo)
			{
				algumIgual = true;
			}
			else if (!s.aceita_wild || imagens[i] != 0)
			{
				return false;
			}
		}
		return algumIgual;
	}

	private void exibirGanhoLinha(Premio s, int id_linha, FormLinha.seta seta, bool[,] rodas, int inicio, int fim)
	{
		limpaselecaolinhasSalvandoValor();
		// The amount is valor_premio × linha_aposta × jogada_gratis_multiplicador_atual.
		anima_linha_selecionada(id_linha, s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual, seta);
		this.animarRodilhos(rodas, inicio, fim);
		opacoOsQueNaoAcertaram();
		textoInformativo.Mensagem = TextoInformativo.TipoMensagem.Ganho;
		// During a free-spin prize the text shows the breakdown. For example, a base of 10 and a
		// multiplier of 3 shows "10 x 3 = 30".
		if (ManagerSlot.GanhouPremioJogadaGratis)
		{
			textoInformativo.valor = (s.valor_premio * ManagerSlot.linha_aposta).ToString() + " x " + jogada_gratis_multiplicador_atual.ToString() + " = " + (s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
		}
		else
		{
			textoInformativo.valor = (s.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual).ToString();
		}
	}

	private void animarRodilhos(bool[,] rodas, int inicio, int fim)
	{
		var rodilhos = new[] { Rodilho_1, Rodilho_2, Rodilho_3, Rodilho_4, Rodilho_5 };
		// Only reels inside the matched window animate, and only at positions marked true in
		// rodas.
		for (int r = inicio; r <= fim; r++)
		{
			if (rodas[r, 0])
			{
				rodilhos[r].objetoRodilhoAnimacao_Script.posicao_1_script.animarSimbolo = true;
			}
			if (rodas[r, 1])
			{
				rodilhos[r].objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo = true;
			}
			if (rodas[r, 2])
			{
				rodilhos[r].objetoRodilhoAnimacao_Script.posicao_3_script.animarSimbolo = true;
			}
		}
	}
}
