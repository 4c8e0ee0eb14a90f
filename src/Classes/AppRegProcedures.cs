/*
 * Registry setup steps. One writes default settings for a fresh install. The others are a chain of
 * update steps, each adding new registry values with defaults and then raising the stored version
 * by one step. Each returns true and writes the version last.
 */
using Microsoft.Win32;
using System.Windows.Forms;
using GardeVo.Databases;

namespace GardeVo.Classes
{
    class AppRegProcedures
    {
        /// <summary>
        /// A new Settings object is saved and made the current settings before the version key is
        /// written.
        /// </summary>
        public static bool Install_Simple_Current()
        {
            Settings Settings = new Settings();

            Settings.Save();
            SettingsManager.ActualSettings = Settings;
            SettingsManager.SetRegistryValue("version", AppVersionHistory.Current.RegVersion);

            return true;
        }

        public static bool Update_1_0_to_1_1()
        {
            SettingsManager.SetRegistryValue("import_category_name_as_mpk", "0");
            SettingsManager.SetRegistryValue("add_document_symbol_to_comment", "0");
            SettingsManager.SetRegistryValue("synchronize_sended_documents", "0");
            SettingsManager.SetRegistryValue("version", "1.1");

            return true;
        }

        public static bool Update_1_1_to_1_2()
        {
            SettingsManager.SetRegistryValue("synchronize_format_acana", "0");
            SettingsManager.SetRegistryValue("version", "1.2");

            return true;
        }

        public static bool Update_1_2_to_1_3()
        {
            SettingsManager.SetRegistryValue("kredyt_kupiecki", "0");
            SettingsManager.SetRegistryValue("version", "1.3");

            return true;
        }

        public static bool Update_1_3_to_1_4()
        {
            SettingsManager.SetRegistryValue("check_cod_data", "");
            SettingsManager.SetRegistryValue("version", "1.4");

            return true;
        }
    }
}
