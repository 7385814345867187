using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class Principal : MonoBehaviour
{
    // What was bet in this run, and what the prize wallets held before its first bet: every prize
    // goes through ManagerSlot.populaCarteira into carteira_atual_jogador or carteira_bonus, so what
    // they gained since then is what was paid.
    private int totalApostado;
    private int carteirasInicio;

    /// <summary>
    /// Starts a spin. A free spin is used up if any is left, the 1x pool first; otherwise the bet is
    /// taken from the credit and the jackpot grows. The draw's rows 1 to 3 become the symbols of the
    /// spin, every reel is set spinning with its five symbols, and the reels are stopped one after
    /// another. The last reel to stop calls verificaAcertoLinha through Principal_fimSorteio_N.
    /// </summary>
    void sorteia()
    {
        ManagerSlot.sorteioAndamento = true;
        ManagerSlot.GanhouPremioNormal = false;
        limpaselecaolinhas();
        Audio.som_SE_rodilho_girando();

        List<SorteioRodas> sorteio;
        if (ManagerSlot.intTotalJogadaGratis1x + ManagerSlot.intTotalJogadaGratis2x + ManagerSlot.intTotalJogadaGratis3x + ManagerSlot.intTotalJogadaGratis5x > 0)
        {
            if (ManagerSlot.intTotalJogadaGratis1x > 0)
            {
                ManagerSlot.intTotalJogadaGratis1x--;
                jogada_gratis_multiplicador_atual = 1;
            }
            else if (ManagerSlot.intTotalJogadaGratis2x > 0)
            {
                ManagerSlot.intTotalJogadaGratis2x--;
                jogada_gratis_multiplicador_atual = 2;
            }
            else if (ManagerSlot.intTotalJogadaGratis3x > 0)
            {
                ManagerSlot.intTotalJogadaGratis3x--;
                jogada_gratis_multiplicador_atual = 3;
            }
            else
            {
                ManagerSlot.intTotalJogadaGratis5x--;
                jogada_gratis_multiplicador_atual = 5;
            }

            // Free spins play the strips without the bonus symbol.
            SORTEIO_ATUAL.text = "JOGADA_GRATIS";
            sorteio = SorteioRodasDAO.sorteio_70_jogada_gratis();
        }
        else
        {
            // total_pago counts the win of a paid spin and of the free spins it leads to.
            ManagerSlot.total_credito -= ManagerSlot.linha_aposta_calculado;
            ManagerSlot.total_pago = 0;
            inserirValorAcumulado();
            inserirValorCarteiraAcumulado();

            if (totalApostado == 0)
            {
                carteirasInicio = ManagerSlot.carteira_atual_jogador + ManagerSlot.carteira_bonus;
            }
            totalApostado += ManagerSlot.linha_aposta_calculado;
            atualizaRTP();

            // Above the RTP parameter the poor strips bring it back; otherwise a wallet that
            // reached its parameter (is full) gets the rich strips, and the everyday strips else.
            if (ManagerSlot.RTP_Atual > ManagerSlot.RTP_Parametro)
            {
                SORTEIO_ATUAL.text = "NORMALIZA_RTP";
                sorteio = SorteioRodasBLL.sorteio_normaliza_RTP();
            }
            else if (ManagerSlot.carteira_atual_jogador >= ManagerSlot.carteiraValorAcumuladoSimbolosNormal || ManagerSlot.carteira_bonus >= ManagerSlot.parametro_carteira_bonus)
            {
                SORTEIO_ATUAL.text = "CARTEIRA_CHEIA";
                sorteio = SorteioRodasBLL.sorteio_CARTEIRA_CHEIA();
            }
            else
            {
                SORTEIO_ATUAL.text = "70_NORMAL";
                sorteio = SorteioRodasBLL.sorteio_70_normal();
            }
        }

        SorteioRodas s = sorteio[0];
        ManagerSlot.roda_1_1_id_image = s.roda_1_1_id_image;
        ManagerSlot.roda_1_2_id_image = s.roda_1_2_id_image;
        ManagerSlot.roda_1_3_id_image = s.roda_1_3_id_image;
        ManagerSlot.roda_2_1_id_image = s.roda_2_1_id_image;
        ManagerSlot.roda_2_2_id_image = s.roda_2_2_id_image;
        ManagerSlot.roda_2_3_id_image = s.roda_2_3_id_image;
        ManagerSlot.roda_3_1_id_image = s.roda_3_1_id_image;
        ManagerSlot.roda_3_2_id_image = s.roda_3_2_id_image;
        ManagerSlot.roda_3_3_id_image = s.roda_3_3_id_image;
        ManagerSlot.roda_4_1_id_image = s.roda_4_1_id_image;
        ManagerSlot.roda_4_2_id_image = s.roda_4_2_id_image;
        ManagerSlot.roda_4_3_id_image = s.roda_4_3_id_image;
        ManagerSlot.roda_5_1_id_image = s.roda_5_1_id_image;
        ManagerSlot.roda_5_2_id_image = s.roda_5_2_id_image;
        ManagerSlot.roda_5_3_id_image = s.roda_5_3_id_image;
        img_1_1 = ManagerSlot.roda_1_1_id_image;
        img_1_2 = ManagerSlot.roda_1_2_id_image;
        img_1_3 = ManagerSlot.roda_1_3_id_image;
        img_2_1 = ManagerSlot.roda_2_1_id_image;
        img_2_2 = ManagerSlot.roda_2_2_id_image;
        img_2_3 = ManagerSlot.roda_2_3_id_image;
        img_3_1 = ManagerSlot.roda_3_1_id_image;
        img_3_2 = ManagerSlot.roda_3_2_id_image;
        img_3_3 = ManagerSlot.roda_3_3_id_image;
        img_4_1 = ManagerSlot.roda_4_1_id_image;
        img_4_2 = ManagerSlot.roda_4_2_id_image;
        img_4_3 = ManagerSlot.roda_4_3_id_image;
        img_5_1 = ManagerSlot.roda_5_1_id_image;
        img_5_2 = ManagerSlot.roda_5_2_id_image;
        img_5_3 = ManagerSlot.roda_5_3_id_image;

        // Raised before any reel can stop, so only the last one to stop sees all five cleared.
        ManagerSlot.rodilho1Animacao = true;
        ManagerSlot.rodilho2Animacao = true;
        ManagerSlot.rodilho3Animacao = true;
        ManagerSlot.rodilho4Animacao = true;
        ManagerSlot.rodilho5Animacao = true;
        giraRodilho(Rodilho_1, s.roda_1_1_id_image, s.roda_1_2_id_image, s.roda_1_3_id_image, s.roda_1_4_id_image, s.roda_1_5_id_image, s.roda_1_1, s.roda_1_2, s.roda_1_3, s.roda_1_4, s.roda_1_5);
        giraRodilho(Rodilho_2, s.roda_2_1_id_image, s.roda_2_2_id_image, s.roda_2_3_id_image, s.roda_2_4_id_image, s.roda_2_5_id_image, s.roda_2_1, s.roda_2_2, s.roda_2_3, s.roda_2_4, s.roda_2_5);
        giraRodilho(Rodilho_3, s.roda_3_1_id_image, s.roda_3_2_id_image, s.roda_3_3_id_image, s.roda_3_4_id_image, s.roda_3_5_id_image, s.roda_3_1, s.roda_3_2, s.roda_3_3, s.roda_3_4, s.roda_3_5);
        giraRodilho(Rodilho_4, s.roda_4_1_id_image, s.roda_4_2_id_image, s.roda_4_3_id_image, s.roda_4_4_id_image, s.roda_4_5_id_image, s.roda_4_1, s.roda_4_2, s.roda_4_3, s.roda_4_4, s.roda_4_5);
        giraRodilho(Rodilho_5, s.roda_5_1_id_image, s.roda_5_2_id_image, s.roda_5_3_id_image, s.roda_5_4_id_image, s.roda_5_5_id_image, s.roda_5_1, s.roda_5_2, s.roda_5_3, s.roda_5_4, s.roda_5_5);
        StartCoroutine(pararRodilhos());
    }

    /// <summary>
    /// Gives the reel the five symbols of its next spin (id, sprite and strip position) and then
    /// asks it to spin, in that order, as Rodilho copies them when the spin starts.
    /// </summary>
    void giraRodilho(Rodilho rodilho, int simbolo_1, int simbolo_2, int simbolo_3, int simbolo_4, int simbolo_5, int roda_1, int roda_2, int roda_3, int roda_4, int roda_5)
    {
        rodilho.posicao_1_simboloId = simbolo_1;
        rodilho.posicao_1_simbolo = simbolos[simbolo_1];
        rodilho.posicao_1_idRodilho = roda_1;
        rodilho.posicao_2_simboloId = simbolo_2;
        rodilho.posicao_2_simbolo = simbolos[simbolo_2];
        rodilho.posicao_2_idRodilho = roda_2;
        rodilho.posicao_3_simboloId = simbolo_3;
        rodilho.posicao_3_simbolo = simbolos[simbolo_3];
        rodilho.posicao_3_idRodilho = roda_3;
        rodilho.posicao_4_simboloId = simbolo_4;
        rodilho.posicao_4_simbolo = simbolos[simbolo_4];
        rodilho.posicao_4_idRodilho = roda_4;
        rodilho.posicao_5_simboloId = simbolo_5;
        rodilho.posicao_5_simbolo = simbolos[simbolo_5];
        rodilho.posicao_5_idRodilho = roda_5;
        rodilho.girarRodilho = true;
    }

    /// <summary>
    /// Stops the reels from left to right, tempoDelaySorteio apart. A reel that already stopped by
    /// itself gets no request, because a request made while idle would cut its next spin short.
    /// </summary>
    IEnumerator pararRodilhos()
    {
        foreach (Rodilho rodilho in new Rodilho[] { Rodilho_1, Rodilho_2, Rodilho_3, Rodilho_4, Rodilho_5 })
        {
            yield return new WaitForSeconds(tempoDelaySorteio);
            rodilho.pararRodilho = rodilho.giroEmAndamento;
        }
    }

    void atualizaRTP()
    {
        ManagerSlot.RTP_Atual = (ManagerSlot.carteira_atual_jogador + ManagerSlot.carteira_bonus - carteirasInicio) * 100f / totalApostado;
    }

    /// <summary>
    /// Runs once per spin, when the last reel has stopped. Every active line (the first total_aposta
    /// of lista_Linha) is paid and checked for the jackpot; then free spins (from the minimum bet on,
    /// like the jackpot) and the bonus are counted, and their displays are started in the order in
    /// which they wait for one another. The spin ends here, unless the jackpot or the bonus was won:
    /// VerificaAcertoAcumulado ends it after the jackpot animation, and Bonus_3 or Bonus_4 when they
    /// go back to "Slot".
    /// </summary>
    void verificaAcertoLinha()
    {
        int[,] simbolo = new int[,]
        {
            { ManagerSlot.roda_1_1_id_image, ManagerSlot.roda_1_2_id_image, ManagerSlot.roda_1_3_id_image },
            { ManagerSlot.roda_2_1_id_image, ManagerSlot.roda_2_2_id_image, ManagerSlot.roda_2_3_id_image },
            { ManagerSlot.roda_3_1_id_image, ManagerSlot.roda_3_2_id_image, ManagerSlot.roda_3_3_id_image },
            { ManagerSlot.roda_4_1_id_image, ManagerSlot.roda_4_2_id_image, ManagerSlot.roda_4_3_id_image },
            { ManagerSlot.roda_5_1_id_image, ManagerSlot.roda_5_2_id_image, ManagerSlot.roda_5_3_id_image }
        };

        foreach (Linha linha in ManagerSlot.lista_Linha)
        {
            if (linha.linha_id > ManagerSlot.total_aposta)
            {
                continue;
            }
            int l1 = linha.linha_roda_1;
            int l2 = linha.linha_roda_2;
            int l3 = linha.linha_roda_3;
            int l4 = linha.linha_roda_4;
            int l5 = linha.linha_roda_5;
            int s1 = simbolo[0, l1 - 1];
            int s2 = simbolo[1, l2 - 1];
            int s3 = simbolo[2, l3 - 1];
            int s4 = simbolo[3, l4 - 1];
            int s5 = simbolo[4, l5 - 1];

            verificaAcertoPremio(linha.linha_id, s1, s2, s3, s4, s5, l1 == 1, l1 == 2, l1 == 3, l2 == 1, l2 == 2, l2 == 3, l3 == 1, l3 == 2, l3 == 3, l4 == 1, l4 == 2, l4 == 3, l5 == 1, l5 == 2, l5 == 3);
            if (acertouAcumulado(linha.linha_id, s1, s2, s3, s4, s5, l1 == 1, l1 == 2, l1 == 3, l2 == 1, l2 == 2, l2 == 3, l3 == 1, l3 == 2, l3 == 3, l4 == 1, l4 == 2, l4 == 3, l5 == 1, l5 == 2, l5 == 3))
            {
                verificaAcertoAcumuladoValor(linha.linha_id, s1, s2, s3, s4, s5, l1 == 1, l1 == 2, l1 == 3, l2 == 1, l2 == 2, l2 == 3, l3 == 1, l3 == 2, l3 == 3, l4 == 1, l4 == 2, l4 == 3, l5 == 1, l5 == 2, l5 == 3);
            }
        }

        if (ManagerSlot.linha_aposta_calculado >= intValorMinimoConcorrerJogadaGratisEAcumulado)
        {
            VerificaAcertoJogadaGratisValores();
            StartCoroutine(VerificaAcertoJogadaGratis(tempoExibicaoGanhou));
        }
        VerificaAcertoBonusValores();
        StartCoroutine(VerificaAcertoBonus(tempoExibicaoGanhou, PainelBonusAnimacao.GetComponent<PainelBonus>()));
        StartCoroutine(VerificaAcertoAcumulado(PainelAcumulado.GetComponent<AnimacaoAcumulado>()));
        StartCoroutine(UltimaAnimacaoLinhaGanhadora(tempoExibicaoGanhou));

        atualizaRTP();
        SaveInformation.saveContadores();

        if (!ManagerSlot.GanhouPremioAcumulado && !ManagerSlot.GanhouPremioBonus)
        {
            ManagerSlot.sorteioAndamento = false;
        }
    }
}
