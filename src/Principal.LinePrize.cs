/*
 * Checks the five symbol ids on one pay line against the rules in ManagerSlot.lista_Premio_Normal
 * and credits at most one rule per call. Each rule has a symbol id, a run length of 3, 4 or 5, and
 * a setting for whether 0 may stand in for the symbol. A run must sit at fixed positions: 1–5 for
 * length 5, 1–4 or 2–5 for length 4, and 1–3 or 3–5 for length 3. The first matching rule in list
 * order adds valor_premio × ManagerSlot.linha_aposta × jogada_gratis_multiplicador_atual to both
 * ManagerSlot totals and to populaCarteira, sets ManagerSlot.GanhouPremioNormal and ganhou, starts
 * the coroutine chosen by id_linha, and returns. The fifteen bool flags are never read here; they
 * are passed unchanged to that coroutine.
 */
using UnityEngine;

public partial class Principal : MonoBehaviour {

    /// <summary>
    /// Takes the pay line number, the five symbol ids found along that line in position order, and
    /// fifteen flags named by wheel and row, which this method only forwards. It returns nothing;
    /// its results are changes to ManagerSlot, to ganhou and the start of at most one coroutine. A
    /// call where no rule matches changes none of these. Nothing here ever sets a flag back to
    /// false, so any per-spin reset of ganhou or GanhouPremioNormal has to happen before the calls
    /// for that spin.
    /// </summary>
    private void verificaAcertoPremio(int id_linha, int imagem_sorteada_id_1, int imagem_sorteada_id_2, int imagem_sorteada_id_3, int imagem_sorteada_id_4, int imagem_sorteada_id_5, bool roda_1_1, bool roda_1_2, bool roda_1_3, bool roda_2_1, bool roda_2_2, bool roda_2_3, bool roda_3_1, bool roda_3_2, bool roda_3_3, bool roda_4_1, bool roda_4_2, bool roda_4_3, bool roda_5_1, bool roda_5_2, bool roda_5_3)
    {

        // Rules are tried in list order, and only the first one that matches is credited, because
        // every crediting path ends in return. The order of lista_Premio_Normal therefore sets
        // priority. For example, if a 3-symbol rule for symbol 7 comes before the 5-symbol rule
        // for 7, a line of five 7s is credited with the 3-symbol amount. If the list is empty, the
        // loop body never runs and the call has no effect.
        foreach (Premio premio_normal in ManagerSlot.lista_Premio_Normal)
        {

            // When aceita_wild is set, an id of 0 at any position counts as the rule's symbol.
            // When it is not set, only exact equality counts, and a 0 breaks the run like any
            // other mismatch. Writing == true on a plain bool is the same as testing the field
            // directly, so both branches depend only on this one field of the current rule.
            if (premio_normal.aceita_wild == true)
            {

                // Only run lengths 3, 4 and 5 have cases. A rule whose total_simbolos is any other
                // value, such as 2 or 0, matches nothing in this branch. The switch then falls out
                // silently and the foreach moves on to the next rule, leaving every total and flag
                // as it was.
                switch (premio_normal.total_simbolos)
                {
                    // A 5-symbol substitute rule has a single window covering all five positions.
                    // Each position must hold either the rule's symbol or 0. Because there is no
                    // second window to try, a failed test at any level of the nested chain goes
                    // straight to the break that ends this case.
                    case 5:
                        // Position 1 is tested first. The nested ifs work as one AND chain. For
                        // example, with rule symbol 4 and ids 4,0,4,9,4, the chain passes
                        // positions 1 to 3 and stops at position 4, where 9 is neither 4 nor 0, so
                        // the rule is skipped.
                        if (imagem_sorteada_id_1 == premio_normal.id_simbolo || imagem_sorteada_id_1 == 0)
                        {
                            // Position 2 passes on the symbol or on 0, the same as position 1.
                            // Nothing requires the 0s to be next to each other or limits how many
                            // there are. Any mix of the symbol and 0 across the five positions
                            // gets through these tests.
                            if (imagem_sorteada_id_2 == premio_normal.id_simbolo || imagem_sorteada_id_2 == 0)
                            {
                                // Position 3 uses the same either-or test. A failure here, as at
                                // any other level of this chain, skips all remaining tests for
                                // this rule, so later positions are never compared once an earlier
                                // one fails.
                                if (imagem_sorteada_id_3 == premio_normal.id_simbolo || imagem_sorteada_id_3 == 0)
                                {
                                    // Position 4 test. For example, with ids 0,4,4,4,4 and rule
                                    // symbol 4, every test so far passes, because the leading 0 is
                                    // accepted in place of the symbol.
                                    if (imagem_sorteada_id_4 == premio_normal.id_simbolo || imagem_sorteada_id_4 == 0)
                                    {
                                        // Position 5 is the last substitute test. Passing it means
                                        // the whole line is made of the symbol and 0s. A line of
                                        // five 0s also gets this far, which is why one more test
                                        // follows before anything is credited.
                                        if (imagem_sorteada_id_5 == premio_normal.id_simbolo || imagem_sorteada_id_5 == 0)
                                        {
                                            // At least one position must hold the symbol itself,
                                            // not 0. Without this test, a line of five 0s would
                                            // pass every check above and be credited by whichever
                                            // substitute rule came first in the list, whatever its
                                            // symbol. For example, ids 0,0,0,0,0 fail here and the
                                            // rule is skipped, while ids 0,0,4,0,0 with symbol 4
                                            // pass.
                                            if (imagem_sorteada_id_1 == premio_normal.id_simbolo || imagem_sorteada_id_2 == premio_normal.id_simbolo || imagem_sorteada_id_3 == premio_normal.id_simbolo || imagem_sorteada_id_4 == premio_normal.id_simbolo || imagem_sorteada_id_5 == premio_normal.id_simbolo)
                                            {
                                                // The credited amount is valor_premio ×
                                                // ManagerSlot.linha_aposta ×
                                                // jogada_gratis_multiplicador_atual. For example,
                                                // valor_premio 50 with linha_aposta 2 and a
                                                // multiplier of 1 adds 100; the same line with a
                                                // multiplier of 3 adds 300. A multiplier of 0 adds
                                                // nothing, yet the win flags are still set and the
                                                // coroutine below still starts.
                                                ManagerSlot.total_pago = ManagerSlot.total_pago + (premio_normal.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual);
                                                // total_pago_tranferir receives the same addition as
                                                // total_pago. Both are running sums that grow with
                                                // every winning call, one rule per line. When
                                                // several lines win on one spin, each call adds its
                                                // own amount on top of the previous ones, since
                                                // nothing in this method resets either total.
                                                ManagerSlot.total_pago_tranferir = ManagerSlot.total_pago_tranferir + (premio_normal.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual);

                                                // The product is computed a third time and passed to
                                                // ManagerSlot.populaCarteira. It uses the same three
                                                // fields as the two additions above, and neither
                                                // addition assigns any of them, so the wallet call
                                                // receives the same figure as the totals. If this
                                                // call throws, the totals already hold the addition,
                                                // but the flags and coroutine start below are
                                                // skipped.
                                                ManagerSlot.populaCarteira(premio_normal.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual);

                                                // GanhouPremioNormal is only ever set to true in
                                                // this method. After any winning line it stays true
                                                // through later non-winning calls until something
                                                // else clears it. It records that some rule matched,
                                                // but not which rule, window or amount.
                                                ManagerSlot.GanhouPremioNormal = true;

                                                // ganhou is this component's own win flag, set
                                                // together with the ManagerSlot flag. A non-winning
                                                // call leaves its previous value unchanged, so it
                                                // reflects whether any call since the last reset was
                                                // credited.
                                                ganhou = true;

                                                // Chooses which of twenty line coroutines to start,
                                                // based on id_linha. Only 1 to 20 have cases. Any
                                                // other number still receives the credit and sets
                                                // both flags above, but starts no coroutine, and the
                                                // method then returns as usual.
                                                switch (id_linha)
                                                {
                                                    case 1:
                                                        // Each case forwards the line number, the five ids
                                                        // and all fifteen flags unchanged, with
                                                        // tempoExibicaoPremioLinhas as the last argument.
                                                        // The matched rule, its run length and the matching
                                                        // window are not passed, so the coroutine only has
                                                        // the raw line data. StartCoroutine runs the
                                                        // coroutine up to its first yield before returning,
                                                        // so that first step already sees the updated totals
                                                        // and flags.
                                                        StartCoroutine(verificaAcertoPremio_linha_1(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                        break;
                                                    case 2:
                                                        StartCoroutine(verificaAcertoPremio_linha_2(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                        break;
                                                    case 3:
                                                        StartCoroutine(verificaAcertoPremio_linha_3(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                        break;
                                                    case 4:
                                                        StartCoroutine(verificaAcertoPremio_linha_4(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                        break;
                                                    case 5:
                                                        StartCoroutine(verificaAcertoPremio_linha_5(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                        break;
                                                    case 6:
                                                        StartCoroutine(verificaAcertoPremio_linha_6(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                        break;
                                                    case 7:
                                                        StartCoroutine(verificaAcertoPremio_linha_7(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                        break;
                                                    case 8:
                                                        StartCoroutine(verificaAcertoPremio_linha_8(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                        break;

                                                    case 9:
                                                        StartCoroutine(verificaAcertoPremio_linha_9(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                        break;
                                                    case 10:
                                                        StartCoroutine(verificaAcertoPremio_linha_10(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                        break;
                                                    case 11:
                                                        StartCoroutine(verificaAcertoPremio_linha_11(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                        break;
                                                    case 12:
                                                        StartCoroutine(verificaAcertoPremio_linha_12(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                        break;
                                                    case 13:
                                                        StartCoroutine(verificaAcertoPremio_linha_13(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                        break;
                                                    case 14:
                                                        StartCoroutine(verificaAcertoPremio_linha_14(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                        break;
                                                    case 15:
                                                        StartCoroutine(verificaAcertoPremio_linha_15(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                        break;
                                                    case 16:
                                                        StartCoroutine(verificaAcertoPremio_linha_16(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                        break;
                                                    case 17:
                                                        StartCoroutine(verificaAcertoPremio_linha_17(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                        break;
                                                    case 18:
                                                        StartCoroutine(verificaAcertoPremio_linha_18(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                        break;
                                                    case 19:
                                                        StartCoroutine(verificaAcertoPremio_linha_19(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                        break;
                                                    case 20:
                                                        StartCoroutine(verificaAcertoPremio_linha_20(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                        break;

                                                }
                                                // This return exits the whole method, not just the
                                                // switch. The remaining rules in lista_Premio_Normal
                                                // are never examined, so a line is credited at most
                                                // once per call. Without it, a line matching several
                                                // rules, such as a 5-symbol rule and a later
                                                // 3-symbol rule for the same symbol, would be
                                                // credited for each one.
                                                return;
                                            }
                                        }
                                    }

                                }

                            }
                        }
                        // Reached when any test in the 5-position chain fails. It ends this rule's
                        // checks with the totals untouched, and the foreach moves on to the next
                        // rule in the list.
                        break;
                    // A 4-symbol substitute rule is tried at two fixed windows: positions 1–4
                    // first, then 2–5. The 2–5 window is only considered after the 1–4 window has
                    // failed at some step.
                    case 4:
                        // The 1–4 window starts here. Position 5 plays no part in this window. For
                        // example, with symbol 6, the ids 6,6,0,6,2 pass even though position 5
                        // holds a different symbol.
                        if (imagem_sorteada_id_1 == premio_normal.id_simbolo || imagem_sorteada_id_1 == 0)
                        {
                            // Position 2 of the first window. A 0 is accepted at any position
                            // inside the window, including between real symbols, as in 6,0,6,6.
                            if (imagem_sorteada_id_2 == premio_normal.id_simbolo || imagem_sorteada_id_2 == 0)
                            {
                                // Position 3 of the first window. A failure here skips the rest of
                                // this window's chain, and control drops to the 2–5 window below
                                // rather than to the break.
                                if (imagem_sorteada_id_3 == premio_normal.id_simbolo || imagem_sorteada_id_3 == 0)
                                {
                                    // This is the last position of the 1–4 window. When it passes,
                                    // the four positions hold only the symbol and 0s, but the case
                                    // of four 0s is still possible.
                                    if (imagem_sorteada_id_4 == premio_normal.id_simbolo || imagem_sorteada_id_4 == 0)
                                    {
                                        // At least one of positions 1–4 must be the symbol itself.
                                        // For example, with ids 0,0,0,0,6 and symbol 6, the
                                        // substitute tests above all pass but this one fails.
                                        // Control then falls past these braces to the 2–5 window,
                                        // not to a break, and there 0,0,0,6 succeeds for symbol 6.
                                        if (imagem_sorteada_id_1 == premio_normal.id_simbolo || imagem_sorteada_id_2 == premio_normal.id_simbolo || imagem_sorteada_id_3 == premio_normal.id_simbolo || imagem_sorteada_id_4 == premio_normal.id_simbolo)
                                        {
                                            // This uses the same product as the 5-symbol case. For
                                            // example, valor_premio 20, linha_aposta 5 and a
                                            // multiplier of 2 add 200. The amount depends only on
                                            // the rule, the current bet and the multiplier, not on
                                            // how many 0s stood in for the symbol.
                                            ManagerSlot.total_pago = ManagerSlot.total_pago + (premio_normal.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual);
                                            // The transfer total rises by the same 200 in that
                                            // example. Each win moves both totals together, so any
                                            // difference between them comes from code outside this
                                            // method.
                                            ManagerSlot.total_pago_tranferir = ManagerSlot.total_pago_tranferir + (premio_normal.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual);
                                            // The wallet call receives the same product, computed
                                            // again from fields that nothing here has changed
                                            // since the two additions.
                                            ManagerSlot.populaCarteira(premio_normal.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual);

                                            // The ManagerSlot win flag is set for a 4-symbol match
                                            // exactly as for a 5-symbol one. The flags do not
                                            // record the run length or which window matched.
                                            ManagerSlot.GanhouPremioNormal = true;

                                            // ganhou is set to true. It does not record which rule
                                            // or line caused the win.
                                            ganhou = true;

                                            // Dispatches by line number for a win at the 1–4
                                            // window. From its arguments alone, the coroutine
                                            // cannot tell that this window matched rather than
                                            // 2–5.
                                            switch (id_linha)
                                            {
                                                case 1:
                                                    StartCoroutine(verificaAcertoPremio_linha_1(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                    break;
                                                case 2:
                                                    StartCoroutine(verificaAcertoPremio_linha_2(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                    break;
                                                case 3:
                                                    StartCoroutine(verificaAcertoPremio_linha_3(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                    break;
                                                case 4:
                                                    StartCoroutine(verificaAcertoPremio_linha_4(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                    break;
                                                case 5:
                                                    StartCoroutine(verificaAcertoPremio_linha_5(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                    break;
                                                case 6:
                                                    StartCoroutine(verificaAcertoPremio_linha_6(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                    break;
                                                case 7:
                                                    StartCoroutine(verificaAcertoPremio_linha_7(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                    break;
                                                case 8:
                                                    StartCoroutine(verificaAcertoPremio_linha_8(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                    break;

                                                case 9:
                                                    StartCoroutine(verificaAcertoPremio_linha_9(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                    break;
                                                case 10:
                                                    StartCoroutine(verificaAcertoPremio_linha_10(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                    break;
                                                case 11:
                                                    StartCoroutine(verificaAcertoPremio_linha_11(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                    break;
                                                case 12:
                                                    StartCoroutine(verificaAcertoPremio_linha_12(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                    break;
                                                case 13:
                                                    StartCoroutine(verificaAcertoPremio_linha_13(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                    break;
                                                case 14:
                                                    StartCoroutine(verificaAcertoPremio_linha_14(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                    break;
                                                case 15:
                                                    StartCoroutine(verificaAcertoPremio_linha_15(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                    break;
                                                case 16:
                                                    StartCoroutine(verificaAcertoPremio_linha_16(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                    break;
                                                case 17:
                                                    StartCoroutine(verificaAcertoPremio_linha_17(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                    break;
                                                case 18:
                                                    StartCoroutine(verificaAcertoPremio_linha_18(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                    break;
                                                case 19:
                                                    StartCoroutine(verificaAcertoPremio_linha_19(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                    break;
                                                case 20:
                                                    StartCoroutine(verificaAcertoPremio_linha_20(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                    break;
                                            }
                                            // Returning here means the 2–5 window and all later
                                            // rules go unchecked. A line of five matching symbols
                                            // fits both windows of a 4-symbol rule, but it is
                                            // credited once, here, and not once per window.
                                            return;
                                        }
                                    }

                                }

                            }
                        }

                        // The 2–5 window is tried when the 1–4 window failed at any step,
                        // including its at-least-one test. For example, with symbol 6, ids
                        // 3,6,0,6,6 fail at position 1 above and pass here, while ids 3,6,0,2,6
                        // also fail here, at position 4.
                        if (imagem_sorteada_id_2 == premio_normal.id_simbolo || imagem_sorteada_id_2 == 0)
                        {
                            // Second test of this window, at position 3 of the line. The same
                            // symbol-or-0 rule applies. Position 1, which may have caused the
                            // first window to fail, is not looked at again.
                            if (imagem_sorteada_id_3 == premio_normal.id_simbolo || imagem_sorteada_id_3 == 0)
                            {
                                // Position 4 test for the 2–5 window. Together with the
                                // neighbouring tests, it needs four consecutive positions of
                                // symbol or 0, starting at position 2.
                                if (imagem_sorteada_id_4 == premio_normal.id_simbolo || imagem_sorteada_id_4 == 0)
                                {
                                    // Position 5 closes the 2–5 window. Whatever position 1 holds,
                                    // including the symbol itself, has no effect on this window.
                                    if (imagem_sorteada_id_5 == premio_normal.id_simbolo || imagem_sorteada_id_5 == 0)
                                    {
                                        // This test rejects a window of four 0s. For example, ids
                                        // 2,0,0,0,0 pass every substitute test of this window but
                                        // fail here, so the rule is skipped. Ids 6,0,0,0,0 with
                                        // symbol 6 never reach this point, because the 1–4 window
                                        // already credited them and returned.
                                        if (imagem_sorteada_id_2 == premio_normal.id_simbolo || imagem_sorteada_id_3 == premio_normal.id_simbolo || imagem_sorteada_id_4 == premio_normal.id_simbolo || imagem_sorteada_id_5 == premio_normal.id_simbolo)
                                        {
                                            // The credit for the 2–5 window uses the same product
                                            // as the 1–4 window, so the rule pays the same
                                            // whichever window matched. For example, valor_premio
                                            // 15, linha_aposta 4 and a multiplier of 1 give 60.
                                            ManagerSlot.total_pago = ManagerSlot.total_pago + (premio_normal.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual);
                                            // The transfer total also rises by 60 in that example,
                                            // keeping pace with total_pago.
                                            ManagerSlot.total_pago_tranferir = ManagerSlot.total_pago_tranferir + (premio_normal.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual);
                                            // The wallet receives the same 60. This happens before
                                            // the coroutine starts below, so the coroutine's first
                                            // step runs after the wallet update.
                                            ManagerSlot.populaCarteira(premio_normal.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual);
                                            // The ManagerSlot flag is set after all three credit
                                            // steps, so if populaCarteira throws, the flag stays
                                            // as it was.
                                            ManagerSlot.GanhouPremioNormal = true;

                                            // ganhou is set to true, the same as in every other
                                            // crediting path.
                                            ganhou = true;
                                            // Same twenty-way dispatch as for the 1–4 window, with
                                            // identical arguments in each case, so the coroutine
                                            // receives the same inputs whichever window matched.
                                            switch (id_linha)
                                            {
                                                case 1:
                                                    StartCoroutine(verificaAcertoPremio_linha_1(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                    break;
                                                case 2:
                                                    StartCoroutine(verificaAcertoPremio_linha_2(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                    break;
                                                case 3:
                                                    StartCoroutine(verificaAcertoPremio_linha_3(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                    break;
                                                case 4:
                                                    StartCoroutine(verificaAcertoPremio_linha_4(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                    break;
                                                case 5:
                                                    StartCoroutine(verificaAcertoPremio_linha_5(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                    break;
                                                case 6:
                                                    StartCoroutine(verificaAcertoPremio_linha_6(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                    break;
                                                case 7:
                                                    StartCoroutine(verificaAcertoPremio_linha_7(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                    break;
                                                case 8:
                                                    StartCoroutine(verificaAcertoPremio_linha_8(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                    break;

                                                case 9:
                                                    StartCoroutine(verificaAcertoPremio_linha_9(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                    break;
                                                case 10:
                                                    StartCoroutine(verificaAcertoPremio_linha_10(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                    break;
                                                case 11:
                                                    StartCoroutine(verificaAcertoPremio_linha_11(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                    break;
                                                case 12:
                                                    StartCoroutine(verificaAcertoPremio_linha_12(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                    break;
                                                case 13:
                                                    StartCoroutine(verificaAcertoPremio_linha_13(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                    break;
                                                case 14:
                                                    StartCoroutine(verificaAcertoPremio_linha_14(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                    break;
                                                case 15:
                                                    StartCoroutine(verificaAcertoPremio_linha_15(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                    break;
                                                case 16:
                                                    StartCoroutine(verificaAcertoPremio_linha_16(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                    break;
                                                case 17:
                                                    StartCoroutine(verificaAcertoPremio_linha_17(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                    break;
                                                case 18:
                                                    StartCoroutine(verificaAcertoPremio_linha_18(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                    break;
                                                case 19:
                                                    StartCoroutine(verificaAcertoPremio_linha_19(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                    break;
                                                case 20:
                                                    StartCoroutine(verificaAcertoPremio_linha_20(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                    break;
                                            }
                                            // Ends the method after the 2–5 credit. No later rule
                                            // in the list is tried for this line.
                                            return;
                                        }
                                    }

                                }

                            }
                        }
                        // Reached when both windows failed. The rule is skipped without any
                        // change, and the next rule in the list is tried.
                        break;
                    // A 3-symbol substitute rule has two windows, positions 1–3 and 3–5, which
                    // share position 3. Positions 2–4 are not a window, so a run only at positions
                    // 2–4, such as 1,8,8,8,2 for symbol 8, matches neither window and is not
                    // credited by this rule.
                    case 3:
                        // The 1–3 window starts here. Positions 4 and 5 are ignored, so for
                        // example 8,0,8,1,2 passes for symbol 8.
                        if (imagem_sorteada_id_1 == premio_normal.id_simbolo || imagem_sorteada_id_1 == 0)
                        {
                            // Position 2 of the 1–3 window. As in the longer windows, a 0 here
                            // counts as the symbol.
                            if (imagem_sorteada_id_2 == premio_normal.id_simbolo || imagem_sorteada_id_2 == 0)
                            {
                                // Position 3 closes this window. Because the same position also
                                // starts the 3–5 window, a 0 or the symbol here can help either
                                // window.
                                if (imagem_sorteada_id_3 == premio_normal.id_simbolo || imagem_sorteada_id_3 == 0)
                                {
                                    // At least one of positions 1–3 must be the symbol. For
                                    // example, with ids 0,0,0,8,8 and symbol 8, this test fails
                                    // and control moves on to the 3–5 window, where 0,8,8 passes.
                                    if (imagem_sorteada_id_1 == premio_normal.id_simbolo || imagem_sorteada_id_2 == premio_normal.id_simbolo || imagem_sorteada_id_3 == premio_normal.id_simbolo)
                                    {
                                        // Credit for a 3-symbol run. For example, valor_premio 5,
                                        // linha_aposta 10 and a multiplier of 2 give 100, and that
                                        // figure is added to total_pago.
                                        ManagerSlot.total_pago = ManagerSlot.total_pago + (premio_normal.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual);
                                        // The transfer total takes the same 100.
                                        ManagerSlot.total_pago_tranferir = ManagerSlot.total_pago_tranferir + (premio_normal.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual);
                                        // populaCarteira receives 100 as well. If it throws, both
                                        // totals already hold the addition, while the flags and
                                        // the coroutine start below are skipped.
                                        ManagerSlot.populaCarteira(premio_normal.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual);

                                        // The shared flag is set for 3-symbol runs as for longer
                                        // ones. Any rule at any length sets the same flag.
                                        ManagerSlot.GanhouPremioNormal = true;

                                        // ganhou is set to true for this 3-symbol win.
                                        ganhou = true;

                                        // Dispatches a 3-symbol win at the 1–3 window. The
                                        // arguments still carry all five ids, including positions
                                        // 4 and 5, which took no part in the match.
                                        switch (id_linha)
                                        {
                                            case 1:
                                                StartCoroutine(verificaAcertoPremio_linha_1(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                break;
                                            case 2:
                                                StartCoroutine(verificaAcertoPremio_linha_2(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                break;
                                            case 3:
                                                StartCoroutine(verificaAcertoPremio_linha_3(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                break;
                                            case 4:
                                                StartCoroutine(verificaAcertoPremio_linha_4(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                break;
                                            case 5:
                                                StartCoroutine(verificaAcertoPremio_linha_5(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                break;
                                            case 6:
                                                StartCoroutine(verificaAcertoPremio_linha_6(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                break;
                                            case 7:
                                                StartCoroutine(verificaAcertoPremio_linha_7(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                break;
                                            case 8:
                                                StartCoroutine(verificaAcertoPremio_linha_8(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                break;

                                            case 9:
                                                StartCoroutine(verificaAcertoPremio_linha_9(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                break;
                                            case 10:
                                                StartCoroutine(verificaAcertoPremio_linha_10(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                break;
                                            case 11:
                                                StartCoroutine(verificaAcertoPremio_linha_11(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                break;
                                            case 12:
                                                StartCoroutine(verificaAcertoPremio_linha_12(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                break;
                                            case 13:
                                                StartCoroutine(verificaAcertoPremio_linha_13(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                break;
                                            case 14:
                                                StartCoroutine(verificaAcertoPremio_linha_14(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                break;
                                            case 15:
                                                StartCoroutine(verificaAcertoPremio_linha_15(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                break;
                                            case 16:
                                                StartCoroutine(verificaAcertoPremio_linha_16(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                break;
                                            case 17:
                                                StartCoroutine(verificaAcertoPremio_linha_17(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                break;
                                            case 18:
                                                StartCoroutine(verificaAcertoPremio_linha_18(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                break;
                                            case 19:
                                                StartCoroutine(verificaAcertoPremio_linha_19(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                break;
                                            case 20:
                                                StartCoroutine(verificaAcertoPremio_linha_20(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                break;
                                        }
                                        // Returning here stops the 3–5 window and later rules from
                                        // being tried. A line such as 8,8,8,8,8 is credited by
                                        // this rule once, even though both windows would match.
                                        return;
                                    }
                                }

                            }

                        }

                        // The 3–5 window is tried after the 1–3 window failed at any step. For
                        // example, with symbol 8, ids 2,2,8,0,8 fail at position 1 above and pass
                        // here.
                        if (imagem_sorteada_id_3 == premio_normal.id_simbolo || imagem_sorteada_id_3 == 0)
                        {
                            // Position 4 test of the 3–5 window. The symbol-or-0 rule applies as
                            // everywhere in this branch.
                            if (imagem_sorteada_id_4 == premio_normal.id_simbolo || imagem_sorteada_id_4 == 0)
                            {
                                // Position 5 ends the window. Positions 1 and 2 play no part, so
                                // they may hold anything.
                                if (imagem_sorteada_id_5 == premio_normal.id_simbolo || imagem_sorteada_id_5 == 0)
                                {
                                    // This test rejects a window of three 0s. For example, ids
                                    // 1,1,0,0,0 pass the substitute tests here but fail this one,
                                    // so the rule is skipped.
                                    if (imagem_sorteada_id_3 == premio_normal.id_simbolo || imagem_sorteada_id_4 == premio_normal.id_simbolo || imagem_sorteada_id_5 == premio_normal.id_simbolo)
                                    {
                                        // Same product as the 1–3 window, so a 3-symbol rule
                                        // credits the same amount from either end of the line.
                                        ManagerSlot.total_pago = ManagerSlot.total_pago + (premio_normal.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual);
                                        // The transfer total grows by the same amount as
                                        // total_pago above.
                                        ManagerSlot.total_pago_tranferir = ManagerSlot.total_pago_tranferir + (premio_normal.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual);
                                        // The wallet call receives the same product a third time.
                                        ManagerSlot.populaCarteira(premio_normal.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual);

                                        // The ManagerSlot flag is set for a 3–5 match just as for
                                        // a 1–3 match.
                                        ManagerSlot.GanhouPremioNormal = true;

                                        // ganhou is set to true.
                                        ganhou = true;

                                        // Dispatches for the 3–5 window. Cases 1 to 20 pass
                                        // tempoExibicaoPremioLinhas, the same as in the 1–3
                                        // dispatch.
                                        switch (id_linha)
                                        {
                                            case 1:
                                                StartCoroutine(verificaAcertoPremio_linha_1(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                break;
                                            case 2:
                                                StartCoroutine(verificaAcertoPremio_linha_2(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                break;
                                            case 3:
                                                StartCoroutine(verificaAcertoPremio_linha_3(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                break;
                                            case 4:
                                                StartCoroutine(verificaAcertoPremio_linha_4(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                break;
                                            case 5:
                                                StartCoroutine(verificaAcertoPremio_linha_5(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                break;
                                            case 6:
                                                StartCoroutine(verificaAcertoPremio_linha_6(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                break;
                                            case 7:
                                                StartCoroutine(verificaAcertoPremio_linha_7(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                break;
                                            case 8:
                                                StartCoroutine(verificaAcertoPremio_linha_8(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                break;

                                            case 9:
                                                StartCoroutine(verificaAcertoPremio_linha_9(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                break;
                                            case 10:
                                                StartCoroutine(verificaAcertoPremio_linha_10(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                break;
                                            case 11:
                                                StartCoroutine(verificaAcertoPremio_linha_11(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                break;
                                            case 12:
                                                StartCoroutine(verificaAcertoPremio_linha_12(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                break;
                                            case 13:
                                                StartCoroutine(verificaAcertoPremio_linha_13(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                break;
                                            case 14:
                                                StartCoroutine(verificaAcertoPremio_linha_14(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                break;
                                            case 15:
                                                StartCoroutine(verificaAcertoPremio_linha_15(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                break;
                                            case 16:
                                                StartCoroutine(verificaAcertoPremio_linha_16(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                break;
                                            case 17:
                                                StartCoroutine(verificaAcertoPremio_linha_17(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                break;
                                            case 18:
                                                StartCoroutine(verificaAcertoPremio_linha_18(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                break;
                                            case 19:
                                                StartCoroutine(verificaAcertoPremio_linha_19(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                break;
                                            case 20:
                                                StartCoroutine(verificaAcertoPremio_linha_20(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                                break;
                                        }
                                        // Ends the method after the 3–5 credit, so no later rule
                                        // is tried for this line.
                                        return;
                                    }


                                }

                            }
                        }

                        // Both 3-symbol windows failed, so this rule is done and the loop moves to
                        // the next one.
                        break;
                }


            }
            else
            {
                // This branch handles rules that do not accept the substitute. Every position in
                // the window must hold exactly id_simbolo, so a 0 anywhere in the window fails the
                // rule unless id_simbolo is itself 0.
                switch (premio_normal.total_simbolos)
                {
                    // Five-symbol exact rule with a single window covering all positions.
                    case 5:
                        // All five ids must equal the symbol. For example, with symbol 3, ids
                        // 3,3,3,3,3 pass and 3,3,0,3,3 fail, because this branch has no substitute
                        // test. No at-least-one test is needed, since exact equality already
                        // requires the real symbol at every position.
                        if (imagem_sorteada_id_1 == premio_normal.id_simbolo && imagem_sorteada_id_2 == premio_normal.id_simbolo && imagem_sorteada_id_3 == premio_normal.id_simbolo && imagem_sorteada_id_4 == premio_normal.id_simbolo && imagem_sorteada_id_5 == premio_normal.id_simbolo)
                        {
                            // The credit uses the same product as the substitute branch;
                            // aceita_wild only affects which lines match, not the amount. For
                            // example, valor_premio 100, linha_aposta 1 and a multiplier of 5 add
                            // 500.
                            ManagerSlot.total_pago = ManagerSlot.total_pago + (premio_normal.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual);
                            // The transfer total also grows by 500 in that example.
                            ManagerSlot.total_pago_tranferir = ManagerSlot.total_pago_tranferir + (premio_normal.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual);
                            // The wallet receives the same 500.
                            ManagerSlot.populaCarteira(premio_normal.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual);

                            // The ManagerSlot flag is set in the same way for exact matches as for
                            // substitute matches.
                            ManagerSlot.GanhouPremioNormal = true;

                            // ganhou is set to true.
                            ganhou = true;

                            // Same twenty cases as elsewhere. An id_linha outside 1–20 still keeps
                            // the credit and flags set above, with no coroutine started.
                            switch (id_linha)
                            {
                                case 1:
                                    StartCoroutine(verificaAcertoPremio_linha_1(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 2:
                                    StartCoroutine(verificaAcertoPremio_linha_2(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 3:
                                    StartCoroutine(verificaAcertoPremio_linha_3(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 4:
                                    StartCoroutine(verificaAcertoPremio_linha_4(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 5:
                                    StartCoroutine(verificaAcertoPremio_linha_5(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 6:
                                    StartCoroutine(verificaAcertoPremio_linha_6(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 7:
                                    StartCoroutine(verificaAcertoPremio_linha_7(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 8:
                                    StartCoroutine(verificaAcertoPremio_linha_8(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;

                                case 9:
                                    StartCoroutine(verificaAcertoPremio_linha_9(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 10:
                                    StartCoroutine(verificaAcertoPremio_linha_10(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 11:
                                    StartCoroutine(verificaAcertoPremio_linha_11(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 12:
                                    StartCoroutine(verificaAcertoPremio_linha_12(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 13:
                                    StartCoroutine(verificaAcertoPremio_linha_13(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 14:
                                    StartCoroutine(verificaAcertoPremio_linha_14(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 15:
                                    StartCoroutine(verificaAcertoPremio_linha_15(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 16:
                                    StartCoroutine(verificaAcertoPremio_linha_16(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 17:
                                    StartCoroutine(verificaAcertoPremio_linha_17(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 18:
                                    StartCoroutine(verificaAcertoPremio_linha_18(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 19:
                                    StartCoroutine(verificaAcertoPremio_linha_19(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 20:
                                    StartCoroutine(verificaAcertoPremio_linha_20(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                            }
                            // Stops after crediting, so later rules, including shorter runs of the
                            // same symbol, are not tried for this line.
                            return;
                        }
                        // The exact five-symbol test failed, so control falls through to the next
                        // rule.
                        break;
                    // Four-symbol exact rule, checked at the 2–5 window first and the 1–4 window
                    // second, the reverse of the substitute branch. Both windows credit the same
                    // product, so for a line such as 4,4,4,4,4 that fits both, the order only
                    // decides which block runs, and the 2–5 block is the one that does.
                    case 4:
                        // The 2–5 window. Position 1 is not compared, so for example 9,4,4,4,4
                        // passes for symbol 4.
                        if (imagem_sorteada_id_2 == premio_normal.id_simbolo && imagem_sorteada_id_3 == premio_normal.id_simbolo && imagem_sorteada_id_4 == premio_normal.id_simbolo && imagem_sorteada_id_5 == premio_normal.id_simbolo)
                        {
                            // Example credit: valor_premio 40, linha_aposta 3 and a multiplier of
                            // 1 give 120.
                            ManagerSlot.total_pago = ManagerSlot.total_pago + (premio_normal.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual);
                            // The transfer total rises by the same 120.
                            ManagerSlot.total_pago_tranferir = ManagerSlot.total_pago_tranferir + (premio_normal.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual);
                            // The wallet receives 120 as well.
                            ManagerSlot.populaCarteira(premio_normal.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual);

                            // The shared flag is set after all three credit steps.
                            ManagerSlot.GanhouPremioNormal = true;

                            // ganhou is set to true.
                            ganhou = true;

                            // Dispatches for a 2–5 match. Each of the twenty cases passes
                            // tempoExibicaoPremioLinhas as the last argument.
                            switch (id_linha)
                            {
                                case 1:
                                    StartCoroutine(verificaAcertoPremio_linha_1(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 2:
                                    StartCoroutine(verificaAcertoPremio_linha_2(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 3:
                                    StartCoroutine(verificaAcertoPremio_linha_3(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 4:
                                    StartCoroutine(verificaAcertoPremio_linha_4(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 5:
                                    StartCoroutine(verificaAcertoPremio_linha_5(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 6:
                                    StartCoroutine(verificaAcertoPremio_linha_6(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 7:
                                    StartCoroutine(verificaAcertoPremio_linha_7(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 8:
                                    StartCoroutine(verificaAcertoPremio_linha_8(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;

                                case 9:
                                    StartCoroutine(verificaAcertoPremio_linha_9(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 10:
                                    StartCoroutine(verificaAcertoPremio_linha_10(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 11:
                                    StartCoroutine(verificaAcertoPremio_linha_11(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 12:
                                    StartCoroutine(verificaAcertoPremio_linha_12(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 13:
                                    StartCoroutine(verificaAcertoPremio_linha_13(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 14:
                                    StartCoroutine(verificaAcertoPremio_linha_14(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 15:
                                    StartCoroutine(verificaAcertoPremio_linha_15(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 16:
                                    StartCoroutine(verificaAcertoPremio_linha_16(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 17:
                                    StartCoroutine(verificaAcertoPremio_linha_17(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 18:
                                    StartCoroutine(verificaAcertoPremio_linha_18(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 19:
                                    StartCoroutine(verificaAcertoPremio_linha_19(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 20:
                                    StartCoroutine(verificaAcertoPremio_linha_20(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                            }
                            // Returning here means a line matching both windows is credited once,
                            // by the 2–5 block.
                            return;
                        }
                        // The 1–4 window, reached only when the 2–5 window failed. For example,
                        // 4,4,4,4,9 fails above at position 5 and passes here.
                        if (imagem_sorteada_id_1 == premio_normal.id_simbolo && imagem_sorteada_id_2 == premio_normal.id_simbolo && imagem_sorteada_id_3 == premio_normal.id_simbolo && imagem_sorteada_id_4 == premio_normal.id_simbolo)
                        {
                            // Same product as the 2–5 block, so the rule's amount does not depend
                            // on the window.
                            ManagerSlot.total_pago = ManagerSlot.total_pago + (premio_normal.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual);
                            // The transfer total gets the same addition as total_pago.
                            ManagerSlot.total_pago_tranferir = ManagerSlot.total_pago_tranferir + (premio_normal.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual);
                            // The wallet call receives the same figure.
                            ManagerSlot.populaCarteira(premio_normal.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual);

                            // The ManagerSlot flag is set for this window too.
                            ManagerSlot.GanhouPremioNormal = true;

                            // ganhou is set to true.
                            ganhou = true;

                            // Dispatches for a 1–4 match. The five ids passed still include
                            // position 5, which did not take part in the match.
                            switch (id_linha)
                            {
                                case 1:
                                    StartCoroutine(verificaAcertoPremio_linha_1(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 2:
                                    StartCoroutine(verificaAcertoPremio_linha_2(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 3:
                                    StartCoroutine(verificaAcertoPremio_linha_3(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 4:
                                    StartCoroutine(verificaAcertoPremio_linha_4(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 5:
                                    StartCoroutine(verificaAcertoPremio_linha_5(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 6:
                                    StartCoroutine(verificaAcertoPremio_linha_6(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 7:
                                    StartCoroutine(verificaAcertoPremio_linha_7(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 8:
                                    StartCoroutine(verificaAcertoPremio_linha_8(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;

                                case 9:
                                    StartCoroutine(verificaAcertoPremio_linha_9(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 10:
                                    StartCoroutine(verificaAcertoPremio_linha_10(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 11:
                                    StartCoroutine(verificaAcertoPremio_linha_11(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 12:
                                    StartCoroutine(verificaAcertoPremio_linha_12(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 13:
                                    StartCoroutine(verificaAcertoPremio_linha_13(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 14:
                                    StartCoroutine(verificaAcertoPremio_linha_14(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 15:
                                    StartCoroutine(verificaAcertoPremio_linha_15(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 16:
                                    StartCoroutine(verificaAcertoPremio_linha_16(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 17:
                                    StartCoroutine(verificaAcertoPremio_linha_17(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, 2f));
                                    break;
                                case 18:
                                    StartCoroutine(verificaAcertoPremio_linha_18(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 19:
                                    StartCoroutine(verificaAcertoPremio_linha_19(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 20:
                                    StartCoroutine(verificaAcertoPremio_linha_20(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                            }
                            // Ends the method after the 1–4 credit.
                            return;
                        }
                        // Neither exact four-symbol window matched, so the next rule is tried.
                        break;
                    // Three-symbol exact rule, checked at the 1–3 window and then the 3–5 window,
                    // the same order as the substitute branch. Positions 2–4 on their own are not
                    // checked.
                    case 3:
                        // The 1–3 window. For example, 5,5,5,1,2 passes for symbol 5. Ids
                        // 5,5,0,5,5 fail here because 0 is not accepted, and they also fail the
                        // 3–5 window at position 3.
                        if (imagem_sorteada_id_1 == premio_normal.id_simbolo && imagem_sorteada_id_2 == premio_normal.id_simbolo && imagem_sorteada_id_3 == premio_normal.id_simbolo)
                        {
                            // Example credit: valor_premio 10, linha_aposta 2 and a multiplier of
                            // 2 give 40.
                            ManagerSlot.total_pago = ManagerSlot.total_pago + (premio_normal.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual);
                            // The transfer total rises by the same 40.
                            ManagerSlot.total_pago_tranferir = ManagerSlot.total_pago_tranferir + (premio_normal.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual);
                            // The wallet receives 40.
                            ManagerSlot.populaCarteira(premio_normal.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual);

                            // The ManagerSlot flag is set.
                            ManagerSlot.GanhouPremioNormal = true;

                            // ganhou is set to true.
                            ganhou = true;

                            // Dispatches for a 1–3 match. Every case passes
                            // tempoExibicaoPremioLinhas.
                            switch (id_linha)
                            {
                                case 1:
                                    StartCoroutine(verificaAcertoPremio_linha_1(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 2:
                                    StartCoroutine(verificaAcertoPremio_linha_2(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 3:
                                    StartCoroutine(verificaAcertoPremio_linha_3(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 4:
                                    StartCoroutine(verificaAcertoPremio_linha_4(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 5:
                                    StartCoroutine(verificaAcertoPremio_linha_5(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 6:
                                    StartCoroutine(verificaAcertoPremio_linha_6(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 7:
                                    StartCoroutine(verificaAcertoPremio_linha_7(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 8:
                                    StartCoroutine(verificaAcertoPremio_linha_8(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;

                                case 9:
                                    StartCoroutine(verificaAcertoPremio_linha_9(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 10:
                                    StartCoroutine(verificaAcertoPremio_linha_10(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 11:
                                    StartCoroutine(verificaAcertoPremio_linha_11(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 12:
                                    StartCoroutine(verificaAcertoPremio_linha_12(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 13:
                                    StartCoroutine(verificaAcertoPremio_linha_13(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 14:
                                    StartCoroutine(verificaAcertoPremio_linha_14(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 15:
                                    StartCoroutine(verificaAcertoPremio_linha_15(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 16:
                                    StartCoroutine(verificaAcertoPremio_linha_16(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 17:
                                    StartCoroutine(verificaAcertoPremio_linha_17(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 18:
                                    StartCoroutine(verificaAcertoPremio_linha_18(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 19:
                                    StartCoroutine(verificaAcertoPremio_linha_19(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 20:
                                    StartCoroutine(verificaAcertoPremio_linha_20(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                            }
                            // A line of five matching symbols meets the 1–3 window first and
                            // returns here, so it is not credited again for the 3–5 window.
                            return;
                        }

                        // The 3–5 window, tried when the 1–3 window failed. For example, 1,2,5,5,5
                        // passes for symbol 5.
                        if (imagem_sorteada_id_3 == premio_normal.id_simbolo && imagem_sorteada_id_4 == premio_normal.id_simbolo && imagem_sorteada_id_5 == premio_normal.id_simbolo)
                        {
                            // Same product as the 1–3 window.
                            ManagerSlot.total_pago = ManagerSlot.total_pago + (premio_normal.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual);
                            // The transfer total gets the same amount.
                            ManagerSlot.total_pago_tranferir = ManagerSlot.total_pago_tranferir + (premio_normal.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual);
                            // The wallet call receives the same figure.
                            ManagerSlot.populaCarteira(premio_normal.valor_premio * ManagerSlot.linha_aposta * jogada_gratis_multiplicador_atual);

                            // The ManagerSlot flag is set.
                            ManagerSlot.GanhouPremioNormal = true;

                            // ganhou is set to true.
                            ganhou = true;

                            // Dispatches for a 3–5 match, with the same argument list in each
                            // case.
                            switch (id_linha)
                            {
                                case 1:
                                    StartCoroutine(verificaAcertoPremio_linha_1(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 2:
                                    StartCoroutine(verificaAcertoPremio_linha_2(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 3:
                                    StartCoroutine(verificaAcertoPremio_linha_3(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 4:
                                    StartCoroutine(verificaAcertoPremio_linha_4(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 5:
                                    StartCoroutine(verificaAcertoPremio_linha_5(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 6:
                                    StartCoroutine(verificaAcertoPremio_linha_6(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 7:
                                    StartCoroutine(verificaAcertoPremio_linha_7(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 8:
                                    StartCoroutine(verificaAcertoPremio_linha_8(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;

                                case 9:
                                    StartCoroutine(verificaAcertoPremio_linha_9(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 10:
                                    StartCoroutine(verificaAcertoPremio_linha_10(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 11:
                                    StartCoroutine(verificaAcertoPremio_linha_11(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 12:
                                    StartCoroutine(verificaAcertoPremio_linha_12(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 13:
                                    StartCoroutine(verificaAcertoPremio_linha_13(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 14:
                                    StartCoroutine(verificaAcertoPremio_linha_14(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 15:
                                    StartCoroutine(verificaAcertoPremio_linha_15(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 16:
                                    StartCoroutine(verificaAcertoPremio_linha_16(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 17:
                                    StartCoroutine(verificaAcertoPremio_linha_17(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 18:
                                    StartCoroutine(verificaAcertoPremio_linha_18(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 19:
                                    StartCoroutine(verificaAcertoPremio_linha_19(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                                case 20:
                                    StartCoroutine(verificaAcertoPremio_linha_20(id_linha, imagem_sorteada_id_1, imagem_sorteada_id_2, imagem_sorteada_id_3, imagem_sorteada_id_4, imagem_sorteada_id_5, roda_1_1, roda_1_2, roda_1_3, roda_2_1, roda_2_2, roda_2_3, roda_3_1, roda_3_2, roda_3_3, roda_4_1, roda_4_2, roda_4_3, roda_5_1, roda_5_2, roda_5_3, tempoExibicaoPremioLinhas));
                                    break;
                            }
                            // Ends the method after the 3–5 credit.
                            return;
                        }

                        // No exact three-symbol window matched, so the loop continues. If no rule
                        // in the list matches, the method ends without changing any total or flag
                        // and without starting a coroutine.
                        break;
                }
            }
        }
    }
}
