using System;
using System.Linq;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

namespace Slot.Tests
{
    public class ConfiguracaoTests
    {
        readonly ITestOutputHelper o;
        public ConfiguracaoTests(ITestOutputHelper o) { this.o = o; }
        [Fact]
        public void Probe()
        {
            Game.Start();
            Game.Run("key P", "call TelaConfiguracao", "wait 0.1");
            o.WriteLine("in config: " + string.Join(",", Engine.AllObjects.Where(g => g.transform.parent == null).Select(g => g.name)));
            Game.Run("call chama_tela_principal", "wait 0.1");
            o.WriteLine("back: " + string.Join(",", Engine.AllObjects.Where(g => g.transform.parent == null).Select(g => g.name)));
            o.WriteLine("principals " + UnityEngine.Object.FindObjectsOfType<Principal>().Length + " credito.the alive " + (Credito.the != null) + " audio " + UnityEngine.Object.FindObjectsOfType<Audio>().Length + " audio alive " + (ManagerSlot.audio != null));
            o.WriteLine("errors: " + string.Join("\n", Debug.Errors));
            o.WriteLine(Game.Run("call TelaCredito", "show"));
        }
    }
}
