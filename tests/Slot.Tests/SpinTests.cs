/*
 * Plays spins through btnJogar and checks what they take, stop on, pay and set off. SpinOn forces
 * an outcome by writing the fifteen roda_X_Y_id_image fields right after a spin starts. The rest
 * of that spin then stops the reels on, and pays from, those symbols. Tests then advance game time
 * with waits or WaitFor until the result shows. Nothing1 and Nothing3 serve as the filler rows
 * around the row or symbols a test is about.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Slot.Tests
{
    /// <summary>The spin, from the button to the prize in the credit.</summary>
    public class SpinTests
    {
        /// <summary>Spins, and makes the draw come out as the three rows given (reel 1 to 5 in each),
        /// as if the strips had stopped there.</summary>
        public static void SpinOn(int[] row1, int[] row2, int[] row3)
        {
            // a press while the last win is still shown only ends its display
            for (int i = 0; i < 3 && !ManagerSlot.sorteioAndamento; i++) Game.Run("call btnJogar");
            // The symbols are written only once the draw is under way, so these are the values the
            // rest of the spin reads.
            Assert.True(ManagerSlot.sorteioAndamento);
            ManagerSlot.roda_1_1_id_image = row1[0]; ManagerSlot.roda_2_1_id_image = row1[1]; ManagerSlot.roda_3_1_id_image = row1[2]; ManagerSlot.roda_4_1_id_image = row1[3]; ManagerSlot.roda_5_1_id_image = row1[4];
            ManagerSlot.roda_1_2_id_image = row2[0]; ManagerSlot.roda_2_2_id_image = row2[1]; ManagerSlot.roda_3_2_id_image = row2[2]; ManagerSlot.roda_4_2_id_image = row2[3]; ManagerSlot.roda_5_2_id_image = row2[4];
            ManagerSlot.roda_1_3_id_image = row3[0]; ManagerSlot.roda_2_3_id_image = row3[1]; ManagerSlot.roda_3_3_id_image = row3[2]; ManagerSlot.roda_4_3_id_image = row3[3]; ManagerSlot.roda_5_3_id_image = row3[4];
        }

        static readonly int[] Nothing1 = { 3, 4, 5, 6, 12 }, Nothing3 = { 12, 6, 5, 4, 3 };

        [Fact]
        public void ASpinTakesTheBetStopsTheReelsOnTheDrawAndPaysTheLine()
        {
            Game.Start();
            // At the starting bet of 1 on 1 line, the credit drops from 100 to 99 as soon as the
            // spin begins.
            Game.Run("key P", "call btnJogar");
            Assert.True(ManagerSlot.sorteioAndamento);
            Assert.Equal(99, ManagerSlot.total_credito);
            Game.Run("wait 5");
            Assert.False(ManagerSlot.sorteioAndamento);
            // The three rows of reel 1 that were drawn must be the symbols its strip stopped on,
            // with positions 1 to 3 matching rows 1 to 3.
            var drawn = new[] { ManagerSlot.roda_1_1_id_image, ManagerSlot.roda_1_2_id_image, ManagerSlot.roda_1_3_id_image };
            var strip = Game.Find<Principal>().Rodilho_1.objetoRodilhoAnimacao_Script;
            Assert.Equal(drawn, new[] { strip.posicao_1_script.simboloId, strip.posicao_2_script.simboloId, strip.posicao_3_script.simboloId });

            int credit = ManagerSlot.total_credito;
            // Five 1s across the middle row pay 100 at this bet. The credit is what the first spin
            // left, less 1 for this spin, plus 100.
            SpinOn(Nothing1, new[] { 1, 1, 1, 1, 1 }, Nothing3);
            Game.Run("wait 15");
            Assert.Equal(100, ManagerSlot.total_pago);
            Assert.Equal(credit - 1 + 100, ManagerSlot.total_credito);
        }

        [Fact]
        public void AutoPlaySpinsAgainAndAgainWhileTheCreditLasts()
        {
            Game.Start();
            // From 100 credits at a bet of 1, auto play makes at least five spins in 30 seconds,
            // counted by the rodilho_girando sound.
            Game.Run("key P", "call btnJogarAuto", "wait 30");
            Assert.True(AudioSource.Played.Count(c => c == "rodilho_girando") >= 5);
            // The second press turns auto play off, and the 10 seconds let a spin in progress
            // finish. No new spin sound may follow in the next 10 seconds.
            Game.Run("call btnJogarAuto", "wait 10");
            int spins = AudioSource.Played.Count(c => c == "rodilho_girando");
            Game.Run("wait 10");
            Assert.Equal(spins, AudioSource.Played.Count(c => c == "rodilho_girando"));
        }

        [Fact]
        public void TheJackpotGrowsWithEachSpinAndFiveElevensOnALineWinItOnItsScreen()
        {
            Game.Start();
            // Fifteen presses give 1500 credits, enough for three maximum bets of 400.
            for (int i = 0; i < 15; i++) Game.Run("key P");
            Game.Run("call btnApostaMaxima");
            // Two spins at the maximum bet make the jackpot grow from its start.
            for (int i = 0; i < 2; i++) { SpinOn(Nothing1, Nothing3, Nothing1); Game.Run("wait 8"); }
            int jackpot = ManagerSlot.total_acumulado;
            Assert.True(jackpot > 0);
            SpinOn(Nothing1, new[] { 11, 11, 11, 11, 11 }, Nothing3);
            // Five 11s on the middle row, one of the twenty lines, switch to the Acumulado scene.
            Assert.True(Game.WaitFor(() => Game.Run("show").Contains("scene: Acumulado"), 10));
            int won = ManagerSlot.saida_acumulado;
            Assert.True(won > jackpot); // this spin grew it too
            // The prize in cents, written with a decimal comma: for example, 12345 becomes 123,45.
            string counted = (won * 0.01).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).Replace(".", ",");
            Assert.True(Game.WaitFor(() => Game.Run("show").Contains("txtValorPremio: " + counted), 10));
            Assert.True(Game.WaitFor(() => !ManagerSlot.sorteioAndamento, 30));
            Assert.Contains("scene: Slot", Game.Run("show"));
            // After the jackpot is paid it starts again at acumuladoMinimo.
            Assert.Equal(ManagerSlot.acumuladoMinimo, ManagerSlot.total_acumulado);
            // 1500 less three spins of 400 plus the jackpot. Any other line prizes only add to
            // this, hence >=. total_pago_tranferir covers a prize still being counted into the
            // credit.
            Assert.True(ManagerSlot.total_credito + ManagerSlot.total_pago_tranferir >= 1500 - 3 * 400 + won);
        }

        [Fact]
        public void TheJackpotStillGrowsAtSixtyAfterSpinsBelowIt()
        {
            Game.Start();
            for (int i = 0; i < 4; i++) Game.Run("key P");
            Game.Run("key N"); // 20 lines at 1: under 60, where the jackpot does not grow
            for (int i = 0; i < 4; i++) { SpinOn(Nothing1, Nothing3, Nothing1); Game.Run("wait 8"); }
            int jackpot = ManagerSlot.total_acumulado;
            Game.Run("call btnAposta", "call btnAposta"); // 20 lines at 3: 60, one more every third spin
            // Three spins are the fewest that reach the growth step at 60.
            for (int i = 0; i < 3; i++) { SpinOn(Nothing1, Nothing3, Nothing1); Game.Run("wait 8"); }
            Assert.True(ManagerSlot.total_acumulado > jackpot);
        }

        [Fact]
        public void ThreeFreeSpinSymbolsGiveFreeSpinsThatPlayByThemselves()
        {
            Game.Start();
            Game.Run("key P", "key N"); // 20 lines at 1: the lowest bet that competes
            SpinOn(new[] { 7, 7, 9, 4, 6 }, Nothing1, Nothing3);
            // Wait until the free spins are granted, then note the credit and how many were given.
            Assert.True(Game.WaitFor(() => ManagerSlot.intTotalJogadaGratis3x > 0, 10));
            int credit = ManagerSlot.total_credito, given = ManagerSlot.intTotalJogadaGratis3x;
            // During the free spins, the current multiplier of Principal reaches 3.
            Assert.True(Game.WaitFor(() => Game.Find<Principal>().jogada_gratis_multiplicador_atual == 3, 30));
            // Allows 30 seconds per free spin for all of them to play with no button press.
            Assert.True(Game.WaitFor(() => ManagerSlot.intTotalJogadaGratis3x == 0 && !ManagerSlot.sorteioAndamento, 30 * given));
            // A credit no lower than before shows that no free spin took a bet.
            Assert.True(ManagerSlot.total_credito >= credit, "a free spin took a bet");
        }

        [Fact]
        public void SixFreeSpinSymbolsWithNoneOnReelThreeGiveTwentyAtOneTimes()
        {
            Game.Start();
            Game.Run("key P", "key N");
            SpinOn(new[] { 7, 7, 3, 7, 7 }, new[] { 7, 4, 5, 6, 12 }, Nothing3);
            // This pattern grants twenty spins on the 1x counter.
            Assert.True(Game.WaitFor(() => ManagerSlot.intTotalJogadaGratis1x == 20, 10));
        }

        /// <summary>The arrow that the line shows once the check lights it.</summary>
        static GameObject ShownArrow(FormLinha line)
        {
            // Waits up to 30 seconds for either arrow to light. The left arrow is checked first
            // when choosing which one to return.
            Assert.True(Game.WaitFor(() => line.setaEsquerda.activeSelf || line.setaDireita.activeSelf, 30));
            return line.setaEsquerda.activeSelf ? line.setaEsquerda : line.setaDireita;
        }

        [Fact]
        public void AWinLightsTheCellsOfItsOwnWindowAndPointsTheArrowFromItsSide()
        {
            Game.Start();
            Game.Run("key P", "key N");
            var principal = Game.Find<Principal>();
            bool Lit(Rodilho reel) => reel.objetoRodilhoAnimacao_Script.posicao_2_script.animarSimbolo;
            // Waits for the spin to end and the prize transfer to finish, so the next SpinOn
            // starts from a settled screen.
            void Settled() => Assert.True(Game.WaitFor(() => !ManagerSlot.sorteioAndamento && ManagerSlot.total_pago_tranferir == 0, 30));
            // line 14 runs over rows 2, 2, 1, 2, 2; four 11s, which take no wild
            SpinOn(new[] { 3, 4, 11, 6, 12 }, new[] { 11, 11, 5, 11, 3 }, Nothing3);
            // The 11s are on reels 1 to 4 and reel 5 holds a 3, so the run starts at the left: the
            // left arrow lights, reel 1 is lit and reel 5 is not.
            Assert.Same(principal.form_linha_14.setaEsquerda, ShownArrow(principal.form_linha_14));
            Assert.True(Lit(principal.Rodilho_1) && !Lit(principal.Rodilho_5));
            Settled();
            // Now reel 1 holds a 3 and the 11s are on reels 2 to 5, so the run comes from the
            // right.
            SpinOn(new[] { 3, 4, 11, 6, 12 }, new[] { 3, 11, 5, 11, 11 }, Nothing3);
            Assert.Same(principal.form_linha_14.setaDireita, ShownArrow(principal.form_linha_14));
            Assert.True(Lit(principal.Rodilho_5) && !Lit(principal.Rodilho_1));
            Settled();
            // line 2 is row 1: a run of three from the left
            SpinOn(new[] { 5, 0, 5, 6, 12 }, Nothing3, Nothing1);
            Assert.Same(principal.form_linha_2.setaEsquerda, ShownArrow(principal.form_linha_2));
        }
    }
}
