using System.Linq;
using UnityEngine;
using Xunit;

namespace Slot.Tests
{
    /// <summary>Job 11, from entering each bonus scene to its prize in the credit of "Slot".</summary>
    public class BonusTests
    {
        [Fact]
        public void PickingPenguinsUntilThreeMatchPaysThatValueIntoTheCredit()
        {
            Game.Start();
            Game.Run("key P", "key G"); // credit 100, bet 2
            Game.Find<Principal>().total_bonus = 3; // as the reels leave it on the first 3-symbol bonus
            Game.Find<Principal>().alternaTelaBonus3Itens = 1;
            Game.Run("scene bonus_3", "wait 2");
            var bonus = Game.Find<Bonus_3>();
            var pinguins = Object.FindObjectsOfType<PinguimSelecao>();
            Assert.Equal(new[] { 2, 2, 4, 4, 4, 20, 20, 20, 40, 40, 40 }, pinguins.Select(p => p.Valor).OrderBy(v => v));
            for (int i = 0; i < 9 && !bonus.achouValorIgual; i++) Game.Run("key B", "wait 1.2");
            Assert.Equal(3, pinguins.Count(p => p.ativado && p.Valor == bonus.valorGanhou));
            var screen = Game.Run("wait 9", "show");
            Assert.Contains("scene: Slot", screen);
            Assert.Contains($"credit: {100 + bonus.valorGanhou} ", screen);
        }

        [Fact]
        public void FiveHitsPayTheFiveSymbolRowsLastColumnTimesTheBetIntoTheCredit()
        {
            Game.Start();
            Game.Run("key P", "key G", "scene bonus_4", "wait 0.92", "key B"); // bar about 2
            Game.Find<Principal>().total_bonus = 5;
            for (int i = 0; i < 4; i++) Game.Run("wait 2.6", "key B");
            var screen = Game.Run("wait 12", "show");
            Assert.Contains("scene: Slot", screen);
            Assert.Contains("credit: 900 ", screen); // 100 + 400 x 2
            Assert.Single(Object.FindObjectsOfType<Principal>());
        }

        [Fact]
        public void FiveMissesPayNothing()
        {
            Game.Start();
            Game.Run("key P", "scene bonus_4", "wait 0.1", "key B"); // bar below 0.6: short
            for (int i = 0; i < 4; i++) Game.Run("wait 1.9", "key B");
            var screen = Game.Run("wait 12", "show");
            Assert.Contains("scene: Slot", screen);
            Assert.Contains("credit: 100  bet: 1  lines: 1  total bet: 1  paid: 0 ", screen);
        }
    }
}
