using UnityEngine;

/**
 * Utility to load the active scene configuration in a case-specific way
 */
public class SMSceneConfigurationLoader
{
    /// <summary>
    /// Returns an adapter for the first active configuration under directory, checking ungrouped
    /// ones before grouped ones. Logs an error and returns null when none is active.
    /// </summary>
    public static SMIConfigurationAdapter LoadActiveConfiguration(string directory)
    {
        //Try to find an ungrouped scene configuration first
        Object[] conf_array = Resources.LoadAll(directory, typeof(SMSceneConfiguration));
        // If several are active, the first one in load order wins and the rest are ignored.
        foreach (Object item in conf_array)
        {
            SMSceneConfiguration conf = (SMSceneConfiguration)item;
            if (conf.activeConfiguration)
            {
                return new SMSceneConfigurationAdapter(conf);
            }
        }

        //If no ungrouped scene configuration is active, try to find a grouped one
        //if there are no active grouped scene configurations, we will return null
        conf_array = Resources.LoadAll(directory, typeof(SMGroupedSceneConfiguration));
        foreach (Object item in conf_array)
        {
            SMGroupedSceneConfiguration conf = (SMGroupedSceneConfiguration)item;
            if (conf.activeConfiguration)
            {
                return new SMGroupedSceneConfigurationAdapter(conf);
            }
        }

        DisableLogging.Logger.LogError("No active scene configuration found at " + directory + ". Please check that one scene configuration "
            + "within the " + directory + " folder is active. To activate a scene configuration, select it in the project view and then "
            + "press the 'Activate' button in the inspector.");
        return null;
    }
}
