// The host's "show" command: what a player would see on the screen, as text.
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace SlotHost
{
    /// <summary>
    /// Builds the report only by reading the engine's objects, Scenes.PanelObjects and
    /// ManagerSlot's static values; it runs no frames and changes nothing.
    /// </summary>
    public static class ScreenReport
    {
        public static string Show()
        {
            var sb = new StringBuilder();
            // Only objects active in the hierarchy count, so anything under a closed panel or an
            // inactive root is left out.
            var objects = Engine.AllObjects.Where(o => o.activeInHierarchy).ToList();
            sb.AppendLine("scene: " + SceneManager.GetActiveScene().name + "   screen: " + ManagerSlot.telaAtual);
            // Disabled or empty Texts are skipped; line breaks become " | " so each Text stays on
            // one report line.
            foreach (var t in objects.Select(o => o.GetComponent<Text>()).Where(t => t != null && t.enabled && !string.IsNullOrEmpty(t.text)))
                sb.AppendLine("  " + t.name + ": " + t.text.Replace("\n", " | "));
            // PanelObjects is filled by the Slot builder and cleared by Register; the != null test
            // drops entries whose objects were destroyed.
            var panels = Scenes.PanelObjects.Where(o => o != null && o.activeInHierarchy).Select(o => o.name).ToList();
            if (panels.Count > 0) sb.AppendLine("open: " + string.Join(", ", panels));
            var info = Object.FindObjectOfType<TextoInformativo>();
            // The value text is appended only when its own object is active (activeSelf), whatever
            // its parents are.
            if (info != null) sb.AppendLine("message: " + info.Mensagem + (info.TextoValor != null && info.TextoValor.gameObject.activeSelf ? " " + info.TextoValor.text : ""));
            if (SceneManager.GetActiveScene().name == "Slot")
            {
                // Row r holds cell r of reels 1 to 5, so each printed row runs across the five
                // reels: reels[0, 4] is roda_5_1_id_image.
                int[,] reels =
                {
                    { ManagerSlot.roda_1_1_id_image, ManagerSlot.roda_2_1_id_image, ManagerSlot.roda_3_1_id_image, ManagerSlot.roda_4_1_id_image, ManagerSlot.roda_5_1_id_image },
                    { ManagerSlot.roda_1_2_id_image, ManagerSlot.roda_2_2_id_image, ManagerSlot.roda_3_2_id_image, ManagerSlot.roda_4_2_id_image, ManagerSlot.roda_5_2_id_image },
                    { ManagerSlot.roda_1_3_id_image, ManagerSlot.roda_2_3_id_image, ManagerSlot.roda_3_3_id_image, ManagerSlot.roda_4_3_id_image, ManagerSlot.roda_5_3_id_image },
                };
                sb.AppendLine("reels:");
                // PadLeft(2) keeps the columns aligned: id 7 prints as " 7" and 12 as "12".
                for (int row = 0; row < 3; row++)
                    sb.AppendLine("  " + string.Join(" ", Enumerable.Range(0, 5).Select(col => reels[row, col].ToString().PadLeft(2))));
            }
            foreach (var label in GUILayout.Drawn) sb.AppendLine("overlay: " + label);
            sb.AppendLine($"credit: {ManagerSlot.total_credito}  bet: {ManagerSlot.linha_aposta}  lines: {ManagerSlot.total_aposta}  total bet: {ManagerSlot.linha_aposta_calculado}  paid: {ManagerSlot.total_pago}  jackpot: {ManagerSlot.total_acumulado}");
            return sb.ToString();
        }
    }
}
