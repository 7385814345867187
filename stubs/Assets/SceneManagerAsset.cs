// Stand-in for the scene manager asset: GameEnvironment.Instance.SceneManager (TransitionPrefab,
// LoadLevel, LoadScreen, loading through UnityEngine.SceneManagement.SceneManager.LoadScene) and the
// scene configuration types that src/SMSceneConfigurationLoader.cs reads: SMSceneConfiguration,
// SMGroupedSceneConfiguration (assets holding the game's level and screen scene names, found by
// Resources.LoadAll), their adapters and SMIConfigurationAdapter.
// There is no transition animation: the transition's prefab path is kept and the load goes straight on.
using System;
using System.Linq;
using UnityEngine;

/// <summary>What the scene manager reads from a scene configuration.</summary>
public interface SMIConfigurationAdapter
{
    string name { get; }
    /// <summary>Every level scene, in play order.</summary>
    string[] levels { get; }
    /// <summary>The screen scenes (menus and the like).</summary>
    string[] screens { get; }
}

/// <summary>A scene configuration asset: its level and screen scenes. One configuration is the active one.</summary>
public class SMSceneConfiguration : UnityEngine.Object
{
    public bool activeConfiguration;
    public string[] levels = new string[0];
    public string[] screens = new string[0];
}

/// <summary>A group of levels of a grouped configuration.</summary>
[Serializable]
public class SMLevelGroup
{
    public string[] levels = new string[0];
}

/// <summary>A scene configuration asset whose levels are arranged in groups.</summary>
public class SMGroupedSceneConfiguration : UnityEngine.Object
{
    public bool activeConfiguration;
    public SMLevelGroup[] groups = new SMLevelGroup[0];
    public string[] screens = new string[0];
}

public class SMSceneConfigurationAdapter : SMIConfigurationAdapter
{
    readonly SMSceneConfiguration configuration;
    public SMSceneConfigurationAdapter(SMSceneConfiguration configuration) { this.configuration = configuration; }
    public string name => configuration.name;
    public string[] levels => configuration.levels ?? new string[0];
    public string[] screens => configuration.screens ?? new string[0];
}

public class SMGroupedSceneConfigurationAdapter : SMIConfigurationAdapter
{
    readonly SMGroupedSceneConfiguration configuration;
    public SMGroupedSceneConfigurationAdapter(SMGroupedSceneConfiguration configuration) { this.configuration = configuration; }
    public string name => configuration.name;
    public string[] levels =>
        (configuration.groups ?? new SMLevelGroup[0]).Where(g => g != null).SelectMany(g => g.levels ?? new string[0]).ToArray();
    public string[] screens => configuration.screens ?? new string[0];
}

/// <summary>The scene manager of the game environment.</summary>
public class SMSceneManager
{
    /// <summary>Where the scene manager gets its active configuration. The engine stand-in cannot see the
    /// game's SMSceneConfigurationLoader, so the host sets this, e.g.
    /// <c>SMSceneManager.ConfigurationLoader = () =&gt; SMSceneConfigurationLoader.LoadActiveConfiguration("SceneConfiguration");</c>
    /// Left null (or answering null), every scene name is loaded unchecked.</summary>
    public static Func<SMIConfigurationAdapter> ConfigurationLoader;

    /// <summary>The resource path of the transition prefab played by the next load.</summary>
    public string TransitionPrefab { get; set; }

    /// <summary>Loads a level scene: one that the active configuration lists among its levels.</summary>
    public void LoadLevel(string level) => Load(level, c => c.levels, "level");

    /// <summary>Loads a screen scene: one that the active configuration lists among its screens.</summary>
    public void LoadScreen(string screen) => Load(screen, c => c.screens, "screen");

    void Load(string scene, Func<SMIConfigurationAdapter, string[]> listed, string kind)
    {
        var configuration = ConfigurationLoader?.Invoke();
        if (configuration != null && !listed(configuration).Contains(scene))
        {
            Debug.LogError("The scene configuration " + configuration.name + " has no " + kind + " named " + scene + ".");
            return;
        }
        UnityEngine.SceneManagement.SceneManager.LoadScene(scene);
    }
}

/// <summary>The scene manager asset's environment: one instance for the whole program.</summary>
public class GameEnvironment
{
    static GameEnvironment instance;
    public static GameEnvironment Instance => instance ??= new GameEnvironment();

    public SMSceneManager SceneManager { get; } = new SMSceneManager();
}
