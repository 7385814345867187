// Stand-ins for namespaces of outside assets and Unity packages that the game's scripts import but never
// use: empty declarations, so that the scripts' using lines stay as they are.
namespace BayatGames.SaveGameFree { }
namespace BayatGames.SaveGameFree.Serializers { }
namespace DigitalRuby.PyroParticles { }
namespace DisableSystemLogging { }
namespace MobileNativePopups { }
namespace Stores { }
namespace DarkTonic.MasterAudio { }
namespace TMPro { }
namespace DigitsNativeShareSpace { }
namespace DigitsPremiumAssetNamespace { }
namespace MiniJSON { }
namespace Common { }
namespace Common.BigInteger { }
namespace DG { }
namespace DG.Tweening.Plugins.Options { }
namespace UnityEngine.Networking { }
namespace UnityEngine.EventSystems { }
namespace UnityEngine.Serialization { }
