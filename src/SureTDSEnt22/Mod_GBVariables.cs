/*
 * Keeps the program's settings in static fields. They are filled when the class is first used and
 * refilled after each saved change. Paths come from appSettings, with defaults when a key is
 * missing or empty. p_SaveSetting writes a key to the config file and then reloads every field
 * from it.
 */
using System;
using System.Configuration;
using System.IO;

namespace SureTDSEnt22
{
    // The program's settings, from App.config appSettings; relative paths are under the program's folder.
    public static class Mod_GBVariables
    {
        public static string gb_strErrorMsgTitle = "SureTDSEnt22";
        public static string gb_strErrorLogPath;
        public static string gb_strDataPath;
        public static string gb_strExportPath;
        public static string gb_strUpdateUrl;
        public static Configuration gb_cfgSettings;

        static Mod_GBVariables()
        {
            p_LoadSettings();
        }

        // Reads the program's config file anew.
        public static void p_LoadSettings()
        {
            // Opening the running program's own config file as a mapped file gives a Configuration
            // object that can be saved, which p_SaveSetting needs.
            ExeConfigurationFileMap map = new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            gb_cfgSettings = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
            gb_strErrorLogPath = f_Path("ErrorLogPath", "ErrorLog.txt");
            gb_strDataPath = f_Path("DataPath", "Data/Company.xml");
            gb_strExportPath = f_Path("ExportPath", "Export");
            gb_strUpdateUrl = f_Setting("UpdateUrl");
        }

        public static string f_Setting(string strKey)
        {
            KeyValueConfigurationElement setting = gb_cfgSettings.AppSettings.Settings[strKey];
            // A missing key reads as an empty string, the same as a key set to nothing.
            return setting == null ? "" : setting.Value;
        }

        private static string f_Path(string strKey, string strDefault)
        {
            string strValue = f_Setting(strKey);
            // Path.Combine returns an absolute setting unchanged, ignoring BaseDirectory; an empty
            // setting takes the default.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, strValue == "" ? strDefault : strValue);
        }

        public static void p_SaveSetting(string strKey, string strValue)
        {
            // Removing first lets the Add below set the key afresh whether or not it already
            // existed.
            gb_cfgSettings.AppSettings.Settings.Remove(strKey);
            gb_cfgSettings.AppSettings.Settings.Add(strKey, strValue);
            gb_cfgSettings.Save(ConfigurationSaveMode.Modified);
            // Reloading puts the new value in force at once, but it also overwrites any path a
            // caller had assigned directly, so such callers must assign it again.
            p_LoadSettings();
        }
    }
}
