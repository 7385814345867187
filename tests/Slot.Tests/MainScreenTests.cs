/*
 * Checks the main Slot screen through host commands: key presses, button calls, waits of game
 * time, and the show dump of the scene. Each test starts on a new data folder and then asserts on
 * ManagerSlot's static fields and on lines of the show text. Most tests press key P first, which
 * adds 100 credits, so there is credit to bet and to pay out.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Slot.Tests
{
    public class MainScreenTests
    {
        [Fact]
        public void StartBringsUpTheSlotSceneWithItsTablesAndTheInsertCreditsPrompt()
        {
            Game.Start();
            var screen = Game.Run("show");
            Assert.Contains("scene: Slot", screen);
            Assert.Contains("message: InsiraCreditos", screen);
            // Twenty lines, the count that key N selects further down.
            Assert.Equal(20, ManagerSlot.lista_Linha.Count);
            Assert.NotEmpty(ManagerSlot.lista_Premio_Normal);
            Assert.Single(Object.FindObjectsOfType<Principal>());
        }

        [Fact]
        public void KeyPInsertsOneHundredCreditsAndCountsThemInTheMeters()
        {
            Game.Start();
            Game.Run("key P", "key P");
            Assert.Equal(200, ManagerSlot.total_credito);
            Assert.Equal(200, ManagerSlot.entrada);
            var screen = Game.Run("show");
            Assert.Contains("credit: 200", screen);
            // 200 credits read 2,00, with a decimal comma.
            Assert.Contains("txtValor: 2,00", screen); // a credit is a cent
        }

        [Fact]
        public void TheCreditScreenBlocksTheButtonsUntilItIsLeft()
        {
            Game.Start();
            // The bet press is made while telaCredito is open, so linha_aposta stays at its
            // starting 1.
            Game.Run("key P", "call TelaCredito", "call btnAposta");
            Assert.Contains("open: telaCredito", Game.Run("show"));
            Assert.Equal(1, ManagerSlot.linha_aposta);
            Game.Run("call fecharTelaCredito", "call btnAposta");
            Assert.DoesNotContain("telaCredito", Game.Run("show"));
            Assert.Equal(2, ManagerSlot.linha_aposta);
        }

        [Fact]
        public void TheBetPerLineStepsFromOneToTwentyAndRoundsToOne()
        {
            Game.Start();
            Game.Run("key P");
            // Each round raises the bet twice, so the bet goes 3, 5, … 19. In the tenth round
            // btnAposta reaches 20 and G passes twenty, which returns the bet to 1.
            for (int i = 0; i < 10; i++) Game.Run("call btnAposta", "key G");
            Assert.Equal(1, ManagerSlot.linha_aposta);
            Game.Run("key G");
            Assert.Equal(2, ManagerSlot.linha_aposta);
        }

        [Fact]
        public void TheLineButtonCountsUpAndTheLineKeysChooseFixedCounts()
        {
            Game.Start();
            // One press of btnLinha takes the line count from 1 to 2.
            Game.Run("key P", "call btnLinha");
            Assert.Equal(2, ManagerSlot.total_aposta);
            // Select is lazy, so the keys are pressed only when ToArray enumerates it, one at a
            // time and in order. Each key sets its own line count no matter what the count was
            // before.
            var chosen = new[] { "Y", "J", "H", "M", "N" }.Select(k => { Game.Run("key " + k); return ManagerSlot.total_aposta; });
            Assert.Equal(new[] { 1, 5, 9, 15, 20 }, chosen.ToArray());
        }

        [Fact]
        public void MaximumBetPlaysTwentyOnEachOfTheTwentyLines()
        {
            Game.Start();
            Game.Run("key P", "call btnApostaMaxima");
            // 20 per line on 20 lines is 400.
            Assert.Equal(400, ManagerSlot.linha_aposta_calculado);
            // The total bet shown must still be 400 after these two further inputs.
            Game.Run("call btnAposta", "key F");
            Assert.Contains("total bet: 400", Game.Run("show"));
        }

        [Fact]
        public void APayoutCanBeCancelledOrPaidAndIsCountedOut()
        {
            Game.Start();
            // Cancelling the payout leaves all 200 credits.
            Game.Run("key P", "key P", "call btnPagar", "call btnPagamentoCancelar");
            Assert.Equal(200, ManagerSlot.total_credito);
            Game.Run("call btnPagar");
            var screen = Game.Run("show");
            Assert.Contains("open: PainelPagamento", screen);
            Assert.Contains("txtCreditoValorPagar: 2,00", screen);
            // Ten seconds after key R, the whole credit has been counted out into saida.
            Game.Run("key R", "wait 10");
            Assert.Equal(0, ManagerSlot.total_credito);
            Assert.Equal(200, ManagerSlot.saida);
        }

        [Fact]
        public void TheHelpPagesGoOnWithAnyKeyAndCloseAfterTheThird()
        {
            Game.Start();
            Game.Run("call btnTabela");
            Assert.Contains("open: ajuda_1", Game.Run("show"));
            // Any key moves to the next page. Two more presses pass the third page and close the
            // help.
            Game.Run("key Q");
            Assert.Contains("open: ajuda_2", Game.Run("show"));
            Game.Run("key Q", "key Q");
            Assert.DoesNotContain("ajuda", Game.Run("show"));
        }

        [Fact]
        public void TheMeterReadingShowsTheMetersAsAQrCodeAndCountsTheReading()
        {
            Game.Start();
            Game.Run("key P", "call TelaLeitura");
            var screen = Game.Run("show");
            Assert.Contains("open: Leitura", screen);
            Assert.Contains("txtcontador_entrada: 100", screen);
            // Opening the reading screen adds one to contador_leitura.
            Assert.Equal(1, ManagerSlot.contador_leitura);
            var qrCode = Game.Find<EasyQRCode>();
            // The pipe-separated text holds the default name, 100 as entered, two zeros, a number,
            // and a date and time.
            Assert.Matches(@"^XXXX\|100\|0\|0\|\d+\|\d\d-\d\d-\d{4} \d\d:\d\d:\d\d$", qrCode.textToEncode);
            var drawn = ((Texture2D)qrCode.GetComponent<Renderer>().material.mainTexture).GetPixels();
            // The texture on the renderer must equal, pixel for pixel, a fresh black-on-white
            // encoding of the same text.
            Assert.Equal(QRGenerator.EncodeString(qrCode.textToEncode, Color.black, Color.white).GetPixels(), drawn);
        }

        [Fact]
        public void SoundPlaysForTheGamesEvents()
        {
            Game.Start();
            Game.Run("key P", "call btnAposta", "call btnLinha");
            // The last two sounds are the bet sound and the line sound, in the order of the
            // presses.
            Assert.Equal(new[] { "aposta_mais", "linha_mais" }, AudioSource.Played.TakeLast(2));
        }
    }
}
