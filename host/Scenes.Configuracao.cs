using UnityEngine;
using static SlotHost.SceneBuilder;

namespace SlotHost
{
    public static partial class Scenes
    {
        /// <summary>The operator's screen: every Text, InputField and Button that Configuracao reads, all
        /// active (its Start hides what stays locked); the input fields start empty.</summary>
        static void Configuracao()
        {
            var root = Root("Configuracao");
            Fill(root.AddComponent<global::Configuracao>());
            Activate(root);
        }
    }
}
