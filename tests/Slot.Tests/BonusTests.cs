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

        [Fact]
        public void Probe()
        {
            Game.Start();
            Game.Run("key P", "scene bonus_4", "wait 0.92", "key B");
            for (int i = 0; i < 4; i++) Game.Run("wait 2.6", "key B");
            Game.Run("wait 10");
            var ps = Object.FindObjectsOfType<Principal>();
            o.WriteLine("principals " + ps.Length + " tela " + ManagerSlot.telaAtual + " trans " + ManagerSlot.emTransicaoDeTela + " transf " + ManagerSlot.total_pago_tranferir + " bonus " + ManagerSlot.GanhouPremioBonus + " sorteio " + ManagerSlot.sorteioAndamento);
            var p = ps[0];
            foreach (var f in typeof(Principal).GetFields(System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Public).Where(f => f.FieldType == typeof(bool) || f.Name.Contains("Transferencia")))
                o.WriteLine(f.Name + "=" + f.GetValue(p));
            o.WriteLine("errors: " + string.Join("\n", Debug.Errors.Distinct().Take(10)));
            o.WriteLine("audios " + Object.FindObjectsOfType<Audio>().Length);
        }
    }
}
