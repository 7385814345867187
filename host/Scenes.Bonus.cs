using UnityEngine;
using static SlotHost.SceneBuilder;

namespace SlotHost
{
    public static partial class Scenes
    {
        static void Bonus3()
        {
        }

        static void Bonus4()
        {
        }
    }
}
