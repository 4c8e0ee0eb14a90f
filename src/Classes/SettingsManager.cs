/*
 * Static holder of the one shared Settings instance, and the entry point to two stores: the
 * Windows registry under a key name taken from application properties, and the key/value table
 * dhla_Settings in the assistant database. It also tracks a database-wide change stamp.
 * NotifyDbContentChange writes the SQL server's current time under "last_db_change", and
 * CheckDbContentChanged compares the stored stamp with the last one seen. Load and FirstInit
 * refresh the settings and then record the current stamp. Save writes the settings, then resets
 * the background last document id and refreshes filters and grids.
 */
using System;
using System.Linq;
using Microsoft.Win32;
using GardeVo.Databases;
using System.Windows.Forms;

namespace GardeVo.Classes
{
    internal class SettingsManager
    {
        public static string RegistryKeyName
        {
            get { return global::GardeVo.Properties.Settings.Default.RegistryKeyName; }
        }

        public static Settings ActualSettings = new Settings();
        public static DateTime? LastDbContentChanged = null;

        public static void NotifyDbContentChange()
        {
            LastDbContentChanged = SqlManager.GetSqlServerDate();
            // The stored text is what DateTime.Parse reads back in CheckDbContentChanged; the
            // round-trip format keeps the fractions of a second, so it reads back equal.
            SetDbKey("last_db_change", LastDbContentChanged.Value.ToString("o"));
        }

        /// <summary>
        /// Returns true whenever the stored stamp differs from the one kept in memory, including
        /// the first call while LastDbContentChanged is still null. GetDbKey throws if
        /// "last_db_change" is missing, and DateTime.Parse throws on unreadable text.
        /// </summary>
        public static bool CheckDbContentChanged()
        {
            DateTime NowLastDbContentChanged = DateTime.Parse(GetDbKey("last_db_change"));
            if (NowLastDbContentChanged != LastDbContentChanged)
            {
                LastDbContentChanged = NowLastDbContentChanged;
                return true;
            }

            return false;
        }

        public static void FirstInit()
        {
            ActualSettings.FirstInit();
            // Takes the current stamp as the baseline. The returned flag is not needed here.
            CheckDbContentChanged();
        }

        public static void Load()
        {
            ActualSettings.Load();
            CheckDbContentChanged();
        }

        public static void Save()
        {
            ActualSettings.Save();
            BackgroundThreads.ResetLastDocumentId();
            AssistantManager.MainForm.SetSubiektDocumentsFilters(true, true);
            AssistantManager.RefreshGrids(true, true);
        }

        public static string GetDbKey(string KeyName)
        {
            var DbSettings = AssistantManager.GetDb().dhla_Settings.Where(s => s.Key == KeyName);
            // Count and then Single: a key stored in more than one row passes the check, but
            // Single throws InvalidOperationException.
            if (DbSettings.Count() == 0) throw new Exception(String.Format("Baza nie zawiera klucza ustawień o nazwie \"{0}\"", KeyName));

            return DbSettings.Single().Value;
        }

        public static void SetDbKey(string KeyName, string KeyValue)
        {
            AssistantDbDataContext Db = AssistantManager.GetDb();

            var DbSettings = Db.dhla_Settings.Where(s => s.Key == KeyName);
            // Inserts the row when the key is new and otherwise updates the existing row. Both
            // paths are committed by the one SubmitChanges below.
            if (DbSettings.Count() == 0)
                Db.dhla_Settings.InsertOnSubmit(new dhla_Setting() { Key = KeyName, Value = KeyValue });
            else
                DbSettings.Single().Value = KeyValue;

            Db.SubmitChanges();
        }

        public static string GetRegistryValue(string ValueName)
        {
            object Value = Registry.GetValue(RegistryKeyName, ValueName, null);

            // Registry.GetValue returns the default, here null, when the value name is absent. The
            // string cast below throws InvalidCastException for a value stored with a non-string
            // registry type.
            if (Value == null) throw new Exception(String.Format("Rejestr systemu nie zawiera wartości ustawień o nazwie \"{0}\"", ValueName));

            return (string)Value;
        }

        public static void SetRegistryValue(string ValueName, string Value)
        {
            Registry.SetValue(RegistryKeyName, ValueName, Value);
        }

        /// <summary>
        /// Resetuje czasy ostatnich modyfikacji pobranych z bazy danych, tak aby BackgroundThread sprawdzał wszystko ponownie
        /// </summary>
        public static void ResetLastModificationTimes()
        {
            // Clearing the stamp makes the next CheckDbContentChanged return true, whatever the
            // database holds.
            LastDbContentChanged = null;
        }
    }
}
