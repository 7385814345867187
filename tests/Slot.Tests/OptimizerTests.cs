/*
 * Drives a freshly started game through Game.Run text commands and checks its overlay text,
 * camera, screenshot file and scene switching. Tests that change Time.step put it back to 0.02 in
 * a finally block, since the other tests rely on that step, which gives 50 frames a second.
 */
using System;
using System.Buffers.Binary;
using System.IO;
using System.Linq;
using SlotHost;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Slot.Tests
{
    /// <summary>The run-time optimizer, the bug-report screenshot and the scene configuration.</summary>
    public class OptimizerTests
    {
        [Fact]
        public void TheProfilerShowsTheFrameRateAndTheQualityLevelFollowsIt()
        {
            Game.Start();
            try
            {
                // The default step of 0.02 seconds gives 1 / 0.02 = 50 frames a second.
                Assert.Contains("overlay: Current FPS: 50", Game.Run("wait 3", "show"));
                Time.step = 0.1f; // 10 frames a second, under minFPS (20)
                Assert.Contains("overlay: Quality Index: 0", Game.Run("wait 10", "show"));
                Time.step = 0.01f; // 100 frames a second, over maxFPS (40)
                // The highest quality index is one less than the number of quality names.
                Assert.Contains("overlay: Quality Index: " + (QualitySettings.names.Length - 1), Game.Run("wait 10", "show"));
            }
            finally { Time.step = 0.02f; }
        }

        [Fact]
        public void InsideTheDesiredBandTheOptimizerRaisesNoQuality()
        {
            // The step is set before Game.Start, so the optimizer sees 33 frames a second from the
            // first frame. The far clip plane staying the same shows it changed nothing.
            Time.step = 1f / 33; // 33 frames a second, inside 30 ± 5
            try
            {
                Game.Start();
                var farClip = Camera.main.farClipPlane;
                Assert.Contains("overlay: Current FPS: 33", Game.Run("wait 10", "show"));
                Assert.Equal(farClip, Camera.main.farClipPlane);
            }
            finally { Time.step = 0.02f; }
        }

        [Fact]
        public void TheScreenshotCommandWritesThePngOfTheScreen()
        {
            Game.Start();
            var file = Path.GetTempFileName();
            Assert.Equal("", Game.Run("screenshot " + file));
            var png = File.ReadAllBytes(file);
            File.Delete(file);
            // The first 16 bytes must match this fixed header exactly.
            Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A, 0, 0, 0, 13, 0x49, 0x48, 0x44, 0x52 }, png.Take(16));
            // The width and height are big-endian integers at byte offsets 16 and 20.
            Assert.Equal(Screen.width, BinaryPrimitives.ReadInt32BigEndian(png.AsSpan(16)));
            Assert.Equal(Screen.height, BinaryPrimitives.ReadInt32BigEndian(png.AsSpan(20)));
        }

        [Fact]
        public void TheSceneManagerLoadsOnlyTheScenesOfTheActiveConfiguration()
        {
            Game.Start();
            var configuration = SMSceneConfigurationLoader.LoadActiveConfiguration(Scenes.ConfigurationFolder);
            // Except leaves only the names missing from levels, so an empty result means all three
            // are listed.
            Assert.Empty(new[] { "Slot", "bonus_3", "bonus_4" }.Except(configuration.levels));
            Assert.Contains("Configuracao", configuration.screens);
            // "Cassino" is not among the configured levels. The active scene stays "Slot", and an
            // error naming it is logged.
            GameEnvironment.Instance.SceneManager.LoadLevel("Cassino");
            Game.Run("wait 0.1");
            Assert.Equal("Slot", SceneManager.GetActiveScene().name);
            Assert.Contains(Debug.Errors, e => e.Contains("Cassino"));
            Game.Run("call TelaConfiguracao");
            Assert.Equal("Configuracao", SceneManager.GetActiveScene().name);
        }
    }
}
