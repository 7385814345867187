using System.Linq;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

namespace Slot.Tests
{
    public class BonusTests
    {
        readonly ITestOutputHelper o;
        public BonusTests(ITestOutputHelper o) { this.o = o; }

        [Theory]
        [InlineData("0.1", "1.9")]
        [InlineData("0.1", "2.0")]
        [InlineData("1.98", "3.3")]
        public void Probe(string first, string gap)
        {
            Game.Start();
            Game.Run("key P", "scene bonus_4", "wait " + first, "key B");
            var b = Game.Find<Bonus_4>();
            o.WriteLine("bar " + b.valorBarraForca);
            for (int i = 0; i < 4; i++) { Game.Run("wait " + gap, "key B"); o.WriteLine("bar " + b.valorBarraForca + " shots " + b.contadorTiros + " hits " + b.acertos); }
            Game.Run("wait 3");
            o.WriteLine("hits " + b.acertos + " tiros " + b.contadorTiros + " errors " + Debug.Errors.Count + " " + string.Join("|", Debug.Errors.Select(e => e.Split('\n')[0] + e.Split('\n').ElementAtOrDefault(1)).Distinct()));
        }
    }
}
