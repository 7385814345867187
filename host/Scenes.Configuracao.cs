using UnityEngine;
using static SlotHost.SceneBuilder;

namespace SlotHost
{
    public static partial class Scenes
    {
        static void Configuracao()
        {
        }
    }
}
