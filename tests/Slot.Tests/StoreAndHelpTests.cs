using System.Linq;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

namespace Slot.Tests
{
    public class StoreAndHelpTests
    {
        [Fact]
        public void BuyingNoAdsIsAnsweredUnpaidByDefault()
        {
            Game.Start();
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
            StandardPurchasingModule.AnswerPaidForTests = true;
            try { Game.Run("call buyProductNoAds"); }
            finally { StandardPurchasingModule.AnswerPaidForTests = false; }
            Assert.Equal(1, PlayerPrefs.GetInt("BUY_NO_ADS"));
            Assert.True(Ez.Ads.EzAds.BannerHidden);
            Assert.Contains("open: telaCredito", Game.Run("show"));
        }

        [Fact]
        public void TabelaShowsFivePagesWithKeyTAndThenGoesBackToSlot()
        {
            Game.Start();
            Game.Run("key P", "scene Tabela");
            var tabela = Game.Find<Tabela>();
            var pages = new[] { tabela.Tela_1, tabela.Tela_2, tabela.Tela_3, tabela.Tela_4, tabela.Tela_5 };
            for (int page = 0; page < 5; page++)
            {
                Game.Run("wait 2");
                Assert.Equal(0f, pages[page].transform.localPosition.x);
                Game.Run("key T");
            }
            Game.Run("wait 1");
            Assert.Contains("scene: Slot   screen: Principal", Game.Run("show"));
            Assert.Single(Object.FindObjectsOfType<Principal>());
            StandardPurchasingModule.AnswerPaidForTests = true;
            try { Game.Run("call buyProductNoAds"); }
            finally { StandardPurchasingModule.AnswerPaidForTests = false; }
            Assert.Contains("open: telaCredito", Game.Run("show"));
            Assert.Empty(Debug.Errors);
        }
    }
}
