/*
 * Drives the configuration screen through the host's text commands and checks what it accepts,
 * rejects, saves and keeps. Each test begins with Game.Start, which makes a new temporary data
 * folder, so every saved setting comes from that test's own steps. Authenticated runs the login
 * commands and then any further commands given to it. NewPassword4321 types the same value into
 * both password boxes before saving. Game.Restart runs the program again on the same folder with
 * static state reset, so anything that survives it was stored.
 */
using UnityEngine;
using Xunit;

namespace Slot.Tests
{
    public class ConfiguracaoTests
    {
        /// <summary>From "Slot": opens the configuration and authenticates with the password a new
        /// machine starts with.</summary>
        static string Authenticated(params string[] more) => Game.Run("call TelaConfiguracao", "type Senha <pwd>", "call autenticar") + Game.Run(more);

        /// <summary>
        /// The same 4321 goes into both boxes because salvarNovaSenha saves only when the boxes
        /// match, as the password-change test below shows.
        /// </summary>
        static readonly string[] NewPassword4321 = { "call trocarSenhaConfiguracao", "type txtSenhaAntiga 4321", "type txtSenhaNova 4321", "call salvarNovaSenha" };

        [Fact]
        public void TheOperatorEditsTheSettingsBehindThePasswordAndGoesBackToTheSameMainScreen()
        {
            Game.Start();
            // Bet and lines are raised before configuration is opened, so the end of the test can
            // see that they survived the visit. The wrong password 1111 is tried first to get the
            // rejection message.
            Game.Run("key P", "call btnAposta", "call btnLinha", "call TelaConfiguracao", "type Senha 1111", "call autenticar");
            Assert.Contains("Mensagem: Digite  a senha correta.", Game.Run("show"));
            // While authentication has failed the settings fields are not open, so typing into one
            // is answered with no input field.
            Assert.StartsWith("no input field", Game.Run("type NomeMaquina AB12"));

            // textoEntrada shows 100, the credit put in by the single key P.
            Assert.Contains("textoEntrada: 100", Game.Run("type Senha <pwd>", "call autenticar", "show"));
            // The name is typed in lower case, and the check below expects AB12.
            Game.Run("type NomeMaquina ab12", "type Acumulado 5000", "type AcumuladoMaximo 90000", "call salvar");

            Assert.Contains("scene: Slot", Game.Run("show"));
            Assert.Equal(("AB12", 5000, 90000), (ManagerSlot.maquina, ManagerSlot.total_acumulado, ManagerSlot.acumuladoMaximo));
            // Coming back from configuration must not duplicate the objects that carry over
            // between scenes.
            Assert.Single(Object.FindObjectsOfType<Principal>());
            Assert.Single(Object.FindObjectsOfType<Audio>());
            Assert.True(Credito.the != null);
            Game.Run("call btnAposta");
            // This press takes linha_aposta from 2 to 3, which shows the bet chosen before
            // configuration was kept. The credit stays at 100 because no spin was played.
            Assert.Equal((100, 3, 2), (ManagerSlot.total_credito, ManagerSlot.linha_aposta, ManagerSlot.total_aposta));
        }

        [Fact]
        public void ARestartKeepsCreditMetersBetJackpotSettingsPasswordAndTheGeneratorsState()
        {
            Game.Start();
            // The reading screen is called twice, yet contador_leitura is expected to be 1 after
            // the restart.
            Game.Run("key P", "call btnAposta", "call btnLinha", "key P", "call TelaLeitura", "call TelaLeitura");
            Authenticated(NewPassword4321);
            Game.Run("type NomeMaquina AB12", "type Acumulado 5000", "call salvar");
            // One draw moves the generator forward, and next records the value it gives after
            // that. The same value after Restart shows that the generator's position is restored,
            // not started over.
            SorteioRodasBLL.sorteio_70_normal();
            uint next = MersenneTwister.proximo();

            Game.Restart();
            // Two presses of key P give 200 in both credit and entrada.
            Assert.Equal((200, 200, 1), (ManagerSlot.total_credito, ManagerSlot.entrada, ManagerSlot.contador_leitura));
            Assert.Equal((2, 2, 5000), (ManagerSlot.linha_aposta, ManagerSlot.total_aposta, ManagerSlot.total_acumulado));
            // The name AB12 and the password from NewPassword4321 come back from storage.
            Assert.Equal(("AB12", "4321"), (ManagerSlot.maquina, ManagerSlot.pwd));
            Assert.Equal(next, MersenneTwister.proximo());
        }

        [Fact]
        public void EachPasswordChangeSavesItsOwnPasswordOnlyWhenBothBoxesMatch()
        {
            Game.Start();
            Authenticated(NewPassword4321);
            // The boxes differ (55 and 56), so nothing is saved and a mismatch message is shown.
            Game.Run("call trocarSenhaLanHouseDesbloqueio", "type txtSenhaAntiga 55", "type txtSenhaNova 56", "call salvarNovaSenha");
            Assert.Contains("Mensagem: As senhas estão divergentes!!", Game.Run("show"));
            // Correcting the second box to 55 saves the unlock password. The exit password is then
            // set to 77 in both boxes.
            Game.Run("type txtSenhaNova 55", "call salvarNovaSenha",
                "call trocarSenhaLanHouseSaida", "type txtSenhaAntiga 77", "type txtSenhaNova 77", "call salvarNovaSenha");
            // Each change writes only its own key, so PWD still holds the 4321 set earlier.
            Assert.Equal(("4321", "55", "77"), (PlayerPrefs.GetString("PWD"), PlayerPrefs.GetString("SENHA_DESBLOQUEIO"), PlayerPrefs.GetString("SENHA_DESBLOQUEIO_DESLIGAR")));
        }

        [Fact]
        public void SalvarNeedsAFourCharacterNameAndEveryJackpotValue()
        {
            Game.Start();
            // ABCDE has five characters, so salvar refuses it and the scene stays on Configuracao.
            Authenticated("type NomeMaquina ABCDE", "call salvar");
            Assert.Contains("scene: Configuracao", Game.Run("show"));
            // Typing AcumuladoMaximo with no value empties that box.
            Game.Run("type NomeMaquina AB12", "type AcumuladoMaximo", "call salvar");
            Assert.Contains("Mensagem: Digite um valor válido no Acumulado Máximo", Game.Run("show"));
            // Neither refused save stored anything, so both keys still return the defaults passed
            // in.
            Assert.Equal(("XXXX", 200000), (PlayerPrefs.GetString("MAQUINA", "XXXX"), PlayerPrefs.GetInt("ACUMULADO_MAXIMO", 200000)));
        }

        [Fact]
        public void ResetarZeroesTheMetersAndTheSettingsButKeepsTheCredit()
        {
            Game.Start();
            Game.Run("key P", "call TelaLeitura", "call TelaLeitura");
            Authenticated("type NomeMaquina AB12", "type AcumuladoMaximo 90000", "call salvar");
            // The configuration has to be authenticated again because the successful salvar above
            // went back to the Slot scene.
            var screen = Authenticated("call Resetar", "show");
            Assert.Contains("textoEntrada: 0", screen);
            Assert.Contains("Mensagem: Dados zerados...", screen);
            // The reading counter and entrada go to zero, and the name and maximum return to the
            // values a new machine reads.
            Assert.Equal((0, 0, "XXXX", 200000), (ManagerSlot.entrada, ManagerSlot.contador_leitura, ManagerSlot.maquina, ManagerSlot.acumuladoMaximo));
            Assert.Equal(100, ManagerSlot.total_credito);
        }
    }
}
