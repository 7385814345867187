/*
 * Drives the game through Game's text commands. Each test starts a new game and forces a spin with
 * SpinTests.SpinOn, then polls the "show" output for up to 20 for the bonus scene. It plays that
 * scene with key presses and waits, then reads the credit line once the game is back in "Slot".
 * The commands act on the state Game keeps between Run calls, so their order matters.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Slot.Tests
{
    /// <summary>The bonus games, from entering each bonus scene to its prize in the credit of "Slot".</summary>
    public class BonusTests
    {
        [Fact]
        public void PickingPenguinsUntilThreeMatchPaysThatValueIntoTheCredit()
        {
            Game.Start();
            Game.Run("key P", "key G"); // credit 100, bet 2
            SpinTests.SpinOn(new[] { 2, 3, 2, 4, 2 }, new[] { 3, 4, 5, 6, 12 }, new[] { 12, 6, 5, 4, 3 });
            Assert.True(Game.WaitFor(() => Game.Run("show").Contains("scene: bonus_3"), 20));
            Game.Run("wait 2");
            var bonus = Game.Find<Bonus_3>();
            var pinguins = Object.FindObjectsOfType<PinguimSelecao>();
            // Eleven penguins: two worth 2 and three each worth 4, 20 and 40.
            Assert.Equal(new[] { 2, 2, 4, 4, 4, 20, 20, 20, 40, 40, 40 }, pinguins.Select(p => p.Valor).OrderBy(v => v));
            // Only the value 2 has just two penguins, so eight picks can hold at most two of each
            // value. If each key B opens a penguin not yet opened, the ninth pick must make a
            // third match.
            for (int i = 0; i < 9 && !bonus.achouValorIgual; i++) Game.Run("key B", "wait 1.2");
            Assert.Equal(3, pinguins.Count(p => p.ativado && p.Valor == bonus.valorGanhou));
            var screen = Game.Run("wait 9", "show");
            Assert.Contains("scene: Slot", screen);
            // The 98 is the credit of 100 less the bet of 2 taken for the spin.
            Assert.Contains($"credit: {98 + bonus.valorGanhou} ", screen);
        }

        [Fact]
        public void FiveHitsPayTheFiveSymbolRowsLastColumnTimesTheBetIntoTheCredit()
        {
            Game.Start();
            Game.Run("key P", "key G");
            SpinTests.SpinOn(new[] { 2, 2, 2, 2, 2 }, new[] { 3, 4, 5, 6, 12 }, new[] { 12, 6, 5, 4, 3 });
            Assert.True(Game.WaitFor(() => Game.Run("show").Contains("scene: bonus_4"), 20));
            Game.Run("wait 0.92", "key B"); // bar about 2
            for (int i = 0; i < 4; i++) Game.Run("wait 2.6", "key B");
            var screen = Game.Run("wait 12", "show");
            Assert.Contains("scene: Slot", screen);
            Assert.Contains("credit: 898 ", screen); // 100 - 2 + 400 x 2
            // Checks that coming back to "Slot" did not leave a second Principal beside the first.
            Assert.Single(Object.FindObjectsOfType<Principal>());
        }

        [Fact]
        public void SixBonusSymbolsOpenTheFiveSymbolBonus()
        {
            Game.Start();
            Game.Run("key P");
            // Six 2s across the three arrays, five in the first and one in the second, against
            // five 2s in the test above.
            SpinTests.SpinOn(new[] { 2, 2, 2, 2, 2 }, new[] { 2, 4, 5, 6, 12 }, new[] { 12, 6, 5, 4, 3 });
            Assert.True(Game.WaitFor(() => Game.Run("show").Contains("scene: bonus_4"), 20));
            Assert.Equal(5, Game.Find<Principal>().total_bonus);
        }

        [Fact]
        public void FiveMissesPayNothing()
        {
            Game.Start();
            Game.Run("key P");
            // Four 2s here, with the last reel showing 4, and this still opens bonus_4.
            SpinTests.SpinOn(new[] { 2, 2, 2, 2, 4 }, new[] { 3, 4, 5, 6, 12 }, new[] { 12, 6, 5, 4, 3 });
            Assert.True(Game.WaitFor(() => Game.Run("show").Contains("scene: bonus_4"), 20));
            Game.Run("wait 0.1", "key B"); // bar below 0.6: short
            for (int i = 0; i < 4; i++) Game.Run("wait 1.9", "key B");
            var screen = Game.Run("wait 12", "show");
            Assert.Contains("scene: Slot", screen);
            // With no key G, the bet stays 1, so the credit is 100 less 1, and nothing is added.
            Assert.Contains("credit: 99  bet: 1  lines: 1  total bet: 1  paid: 0 ", screen);
        }
    }
}
