/*
 * Tests the no-ads purchase, the Tabela pages and the strip of symbols built by Reel. BuyNoAdsPaid
 * sets AnswerPaidForTests for a single buy and clears it in finally, so a failed buy cannot leave
 * later tests answered paid. The tests here expect a buy made without that flag to be answered
 * unpaid. The Tabela tests step through its five pages with key T and check that exactly one
 * working main screen comes back.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

namespace Slot.Tests
{
    public class StoreAndHelpTests
    {
        static void BuyNoAdsPaid()
        {
            StandardPurchasingModule.AnswerPaidForTests = true;
            try { Game.Run("call buyProductNoAds"); }
            finally { StandardPurchasingModule.AnswerPaidForTests = false; }
        }

        [Fact]
        public void BuyingNoAdsIsAnsweredUnpaidByDefault()
        {
            Game.Start();
            // The banner is marked shown first, so the check below proves that the refused
            // purchase did not hide it.
            Ez.Ads.EzAds.BannerHidden = false;
            Game.Run("call buyProductNoAds");
            Assert.False(PlayerPrefs.HasKey("BUY_NO_ADS"));
            Assert.False(Ez.Ads.EzAds.BannerHidden);
            Assert.DoesNotContain("telaCredito", Game.Run("show"));
        }

        [Fact]
        public void BuyingNoAdsPaidSavesItOpensTheCreditScreenAndHidesTheBanner()
        {
            Game.Start();
            Ez.Ads.EzAds.BannerHidden = false;
            BuyNoAdsPaid();
            Assert.Equal(1, PlayerPrefs.GetInt("BUY_NO_ADS"));
            Assert.True(Ez.Ads.EzAds.BannerHidden);
            Assert.Contains("open: telaCredito", Game.Run("show"));
        }

        [Fact]
        public void TheCreditScreenOfAPaidPurchaseOpensAfterAVisitToAnotherScene()
        {
            Game.Start();
            Game.Run("scene Tabela");
            // Five pages, each given 2 seconds and then passed with key T. The last wait lets the
            // game return to Slot before the buy.
            for (int page = 0; page < 5; page++) Game.Run("wait 2", "key T");
            Game.Run("wait 1");
            BuyNoAdsPaid();
            Assert.Contains("open: telaCredito", Game.Run("show"));
        }

        [Fact]
        public void TabelaShowsFivePagesWithKeyTAndThenGoesBackToOneMainScreen()
        {
            Game.Start();
            Game.Run("key P", "scene Tabela");
            var tabela = Game.Find<Tabela>();
            var pages = new[] { tabela.Tela_1, tabela.Tela_2, tabela.Tela_3, tabela.Tela_4, tabela.Tela_5 };
            for (int page = 0; page < 5; page++)
            {
                Game.Run("wait 2");
                // The page being shown sits at x 0.
                Assert.Equal(0f, pages[page].transform.localPosition.x);
                Game.Run("key T");
            }
            // After Tabela, the bet button must still work (1 becomes 2) on a single Principal,
            // with no errors logged.
            Game.Run("wait 1", "call btnAposta");
            Assert.Contains("scene: Slot   screen: Principal", Game.Run("show"));
            Assert.Single(Object.FindObjectsOfType<Principal>());
            Assert.Equal(2, ManagerSlot.linha_aposta);
            Assert.Empty(Debug.Errors);
        }

        [Fact]
        public void ReelStacksTheSymbolsOfTheFirstStripAndShowsTheirSprites()
        {
            Game.Start();
            // One frame lets Reel build its symbols.
            Game.Run("wait 0.1");
            var reel = Game.Find<Reel>();
            var strip = RodaBLL.Roda_1();
            Assert.Equal(strip.Count, reel.listaSimbolosReel.Count);
            for (int i = 0; i < strip.Count; i++)
            {
                var symbol = reel.listaSimbolosReel[i];
                Assert.Equal(strip[i].id_roda.ToString(), symbol.name);
                // Symbols stack downward 2.4 apart, so the fourth sits at -7.2. The comparison
                // uses three decimal places.
                Assert.Equal(-2.4f * i, symbol.transform.localPosition.y, 3);
                // Each sprite is picked from simbolosSprites by the strip entry's id_Simbolo.
                Assert.Same(reel.simbolosSprites[strip[i].id_Simbolo], symbol.GetComponent<SpriteRenderer>().sprite);
            }
        }
    }
}
