/*
 * Brings the app's database objects and registry entries to the version the running build expects,
 * and checks an online feed for notices. RegistryCheckProcedure and DbCheckProcedure each compare
 * the stored version with AppVersionHistory.Current. Depending on the result they install, run the
 * update path one version after another, or show an error and return false when the stored version
 * is newer or has no update path. Database scripts are embedded resources, split into batches and
 * handed to SqlManager.RunQueriesInTransaction. CheckCompatibleSubiektDbVersion sets the shared
 * IsDbVersionIncompatibile flag that Helper.CheckAndConfirmDbIncopatibileWarning reads.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Xml;
using System.Linq;
using Microsoft.Win32;

namespace GardeVo.Classes
{
    class InstallationManager
    {
        /// <summary>
        /// Set only by CheckCompatibleSubiektDbVersion. It is true after the user chose to continue
        /// with a host database version that is not in the compatible list.
        /// </summary>
        public static bool IsDbVersionIncompatibile = false;
        /// <summary>
        /// True only when RegistryCheckProcedure has just written fresh registry entries; it is
        /// reset to false at the start of every registry check.
        /// </summary>
        public static bool IsFirstRunByRegistry = false;

        /// <summary>
        /// Detects an installation by whether the dhla_Setting user table exists in the connected
        /// database. The query yields one row when OBJECT_ID finds the table and no rows otherwise.
        /// </summary>
        public static bool IsAssistantDb()
        {
            using (SqlCommand TestCommand = new SqlCommand("SELECT 1 WHERE OBJECT_ID('[dbo].[dhla_Setting]', 'U') IS NOT NULL", SqlManager.GetConnection(false, true)))
            using (SqlDataReader Reader = TestCommand.ExecuteReader())
                return Reader.HasRows;
        }

        /// <summary>
        /// Any stored version value counts as present, because Registry.GetValue returns the null
        /// default when the key or the value is missing.
        /// </summary>
        public static bool HasAssistantRegistryEntries()
        {
            return Registry.GetValue(SettingsManager.RegistryKeyName, "version", null) != null;
        }

        public static string GetAssistantDbVersion()
        {
            return SettingsManager.GetDbKey("version");            
        }

        public static string GetAssistantRegistryVersion()
        {
            return SettingsManager.GetRegistryValue("version");
        }

        /// <summary>
        /// Uses plain string equality, so a stored version that is higher or lower both report not
        /// current; the check procedures then find the direction with ComparableVersion.
        /// </summary>
        public static bool IsCurrentAssistantDbVersion()
        {
            return GetAssistantDbVersion() == AppVersionHistory.Current.DbVersion;
        }

        public static bool IsCurrentAssistantRegistryVersion()
        {
            return GetAssistantRegistryVersion() == AppVersionHistory.Current.RegVersion;
        }

        /// <summary>
        /// Loads the embedded script named from the version and the kind: version 1.2.0 and kind
        /// Update give GardeVo.Resources.Db.db_1_2_0.Update.sql. A missing resource yields a null
        /// stream, which makes the StreamReader constructor throw rather than return false. The
        /// text is split only on GO lines framed by CRLF line ends, and empty pieces are dropped
        /// before the batches go to SqlManager.RunQueriesInTransaction together.
        /// </summary>
        static bool _RunDbTransactionFromDbResource(string DbResourceVersion, string DbResourceType)
        {
            using (StreamReader Reader = new StreamReader(Assembly.GetExecutingAssembly().
                                     GetManifestResourceStream(String.Format("GardeVo.Resources.Db.db_{0}.{1}.sql",
                                         DbResourceVersion.Replace('.', '_'),
                                         DbResourceType))))
                return SqlManager.RunQueriesInTransaction(
                    Reader.ReadToEnd().Split(new string[] { "\r\nGO\r\n" }, StringSplitOptions.RemoveEmptyEntries)
                    );
        
        }

        /// <summary>
        /// Returns false without touching the database when the current version has no install
        /// script.
        /// </summary>
        public static bool InstallDb()
        {
            if (AppVersionHistory.Current.HasDbInstallResource == false)
                return false;

            return _RunDbTransactionFromDbResource(AppVersionHistory.Current.DbVersion, "Install");
        }

        public static bool UninstallDb()
        {
            if (AppVersionHistory.Current.HasDbUninstallResource == false)
                return false;

            return _RunDbTransactionFromDbResource(AppVersionHistory.Current.DbVersion, "Uninstall");
        }

        /// <summary>
        /// Runs each version's update script in the order given and stops at the first one that
        /// reports failure. Scripts that already ran before it are not undone here. An empty path
        /// returns true.
        /// </summary>
        public static bool UpdateDb(List<string> UpdatePath)
        {
            foreach (string Version in UpdatePath)
            {
                if (_RunDbTransactionFromDbResource(AppVersionHistory.Versions[Version].DbVersion, "Update") == false)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Delegates to the current version's registry installer; when none is defined, the install
        /// counts as failed.
        /// </summary>
        public static bool InstallRegistry()
        {
            if (AppVersionHistory.Current.RegInstallMethod == null)
                return false;

            return AppVersionHistory.Current.RegInstallMethod();
        }

        /// <summary>
        /// Calls the registry updater of each listed version in turn and stops at the first one
        /// that returns false.
        /// </summary>
        public static bool UpdateRegistry(List<string> UpdatePath)
        {
            foreach (string Version in UpdatePath)
            {
                if (AppVersionHistory.Versions[Version].RegUpdateMethod() == false)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Entries already at the current version pass unchanged, missing entries are installed,
        /// and lower versions are updated along GetRegUpdatePath. The method shows an error and
        /// returns false when the install fails, when there is no update path, or when the stored
        /// version is not lower than the current one. A failed update throws instead of returning
        /// false.
        /// </summary>
        public static bool RegistryCheckProcedure()
        {
            IsFirstRunByRegistry = false;

            if (HasAssistantRegistryEntries())
            {             
                if (IsCurrentAssistantRegistryVersion() == false)//to jest wersja niższa od obecnej - aktualizacja
                {
                    string RegVersion = GetAssistantRegistryVersion();

                    // Any stored string that differs from the current version but does not compare
                    // lower, including a newer one, is refused in the else branch.
                    if (new ComparableVersion(RegVersion).IsLowerThan(AppVersionHistory.Current.ComparableRegVersion))
                    {
                        List<string> UpdatePath = AppVersionHistory.GetRegUpdatePath(RegVersion);
                        if (UpdatePath != null)
                        {
                            if (UpdateRegistry(UpdatePath) == false)//mamy ścieżkę aktualizacji i ona zawiodła -> błąd
                                throw new Exception(String.Format("Błąd podczsa aktualizowania wpisów rejestru {0} (wersje rejestru: {1}->{2}).", Properties.Settings.Default.AppName, RegVersion, AppVersionHistory.Current.RegVersion));
                        }
                        else //nie ma ścieżki aktualizacji
                        {
                            ErrorHandler.ShowError(String.Format("Brak możliwości aktualizacji wpisów rejestru {0} do obecnej wersji (wersje rejestru: {1}->{2}).", Properties.Settings.Default.AppName, RegVersion, AppVersionHistory.Current.RegVersion));
                            return false;
                        }
                    }
                    else //jest wersja wyzsza od obecnej, ale nie wiadomo czy kompatybilna
                    {
                        ErrorHandler.ShowError(String.Format("W rejestrze systemu są wpisy dla nowszej wersji {0}. Zaktualizuj swoją aplikację.", Properties.Settings.Default.AppName));
                        return false;
                    }                        
                }
            }
            else//Nie ma wpisów w rejestrze - instalacja
            {
                if (InstallRegistry() == false)
                {
                    ErrorHandler.ShowError(String.Format("Błąd instalacji wpisów rejestru dla {0}.", Properties.Settings.Default.AppName));
                    return false;
                }
                // Set only after a successful install, so callers can tell a fresh registry from
                // an updated or unchanged one.
                IsFirstRunByRegistry = true;
            }

            return true;
        }

        /// <summary>
        /// Has the same shape as the registry check, but the install and the update each ask the
        /// user first, and answering No returns false. A successful update is confirmed with a
        /// message, and a failed update throws.
        /// </summary>
        public static bool DbCheckProcedure()
        {
            //sprawdzamy czy jest istnieje wpis Asystenta w bazie Subiekta
            if (IsAssistantDb() == false) //nie ma wpisu - instalacja
            {
                if (DialogResult.Yes == MessageBox.Show(String.Format("Czy chcesz zainstalować {0} w tej bazie danych?", Properties.Settings.Default.AppName), "Instalacja", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                {
                    if (InstallDb() == false)
                    {
                        ErrorHandler.ShowError(String.Format("Bład instalacji {0} w bazie danych!", Properties.Settings.Default.AppName));
                        return false;
                    }
                }
                else
                    return false;
            }
            else if (IsCurrentAssistantDbVersion() == false)//to jest wersja niższa od obecnej - aktualizacja
            {
                string DbVersion = GetAssistantDbVersion();

                // Each letter a is turned into a dot for the comparison only, so 1.2a1 is compared
                // as 1.2.1. GetDbUpdatePath and the messages receive the stored string unchanged.
                if (new ComparableVersion(DbVersion.Replace('a', '.')).IsLowerThan(AppVersionHistory.Current.ComparableDbVersion))
                {
                    List<string> UpdatePath = AppVersionHistory.GetDbUpdatePath(DbVersion);
                    if (UpdatePath != null)
                    {
                        // Declining returns false without running any script.
                        if (DialogResult.Yes ==
                            MessageBox.Show(String.Format("Czy chcesz zaktualizować {0} (wersje bazy: {1}->{2}) w tej bazie danych?\n" +
                                                          "Proszę wylogować pozostałe instancje aplikacji z tej bazy danych.",
                                                            Properties.Settings.Default.AppName, DbVersion, AppVersionHistory.Current.DbVersion),
                                            "Aktualizacja",
                                            MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question,
                                            MessageBoxDefaultButton.Button1))
                        {
                            if (UpdateDb(UpdatePath))
                            {
                                MessageBox.Show(String.Format("Aktualizacja bazy danych do wersji {0} zakończona pomyślnie.", AppVersionHistory.Current.DbVersion), "Sukces", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);                             
                            }
                            else//mamy ścieżkę aktualizacji i ona zawiodła -> błąd
                                throw new Exception(String.Format("Błąd podczsa aktualizowania bazy danych {0} (wersje bazy: {1}->{2}).", Properties.Settings.Default.AppName, DbVersion, AppVersionHistory.Current.DbVersion));
                        }
                        else
                            return false;
                    }
                    else //nie ma ścieżki aktualizacji
                    {
                        ErrorHandler.ShowError(String.Format("Brak możliwości aktualizacji bazy danych {0} do obecnej wersji (wersje bazy: {1}->{2}).", Properties.Settings.Default.AppName, DbVersion, AppVersionHistory.Current.DbVersion));
                        return false;
                    }
                }
                else//jest wersja wyzsza od obecnej, ale nie wiadomo czy kompatybilna
                {
                    ErrorHandler.ShowError(String.Format("W bazie danych została zainstalowana nowsza wersja {0} (wersja bazy: {1}). Zaktualizuj swoją aplikację.", Properties.Settings.Default.AppName, DbVersion));
                    return false;
                }
                
            }
            return true;
        }
        
        /// <summary>
        /// Resets the flag, then checks the host database version reported by SubiektWrapper
        /// against the current version's compatible list, and returns true when it is listed.
        /// Otherwise the user is warned with No as the default button. The answer becomes both the
        /// flag and the return value: Yes continues with the flag set, and No returns false with
        /// the flag clear.
        /// </summary>
        public static bool CheckCompatibleSubiektDbVersion()
        {
            string SubiektDbVersion = SubiektWrapper.GetSubiektDbVersion();

            IsDbVersionIncompatibile = false;

            if (AppVersionHistory.Current.CompatibleSubiektDbVersion.Contains(SubiektDbVersion) == false)
            {
                return IsDbVersionIncompatibile = MessageBox.Show(String.Format("UWAGA!\n" +
                            "Wybrana baza danych Subiekt GT jest w wersji, która nie jest wspierana przez tą wersję {0} ({1}).\n" +
                            "Kontynowaie pracy aplikacji może spowodować nieprzewidziane błędy i problemy.\nCzy na pewno chcesz kontynuować?",
                            Properties.Settings.Default.AppName, SubiektDbVersion),
                            "Niekompatybilna wersja bazy danych Subiekt GT",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Warning,
                            MessageBoxDefaultButton.Button2) == DialogResult.Yes;
            }

            return true;
        }

        /// <summary>
        /// Does nothing unless CheckOnline is set. A non-OK status returns early. Any exception,
        /// such as a network error, a timeout after 3000 ms or malformed XML, ends the method
        /// silently.
        /// </summary>
        public static void CheckOnlineMessagesAndUpdates()
        {
            if (Properties.Settings.Default.CheckOnline == false)
                return;

            try
            {
                XmlDocument XmlDataDoc = new XmlDocument();

                HttpWebRequest reqFP = (HttpWebRequest)WebRequest.Create(Properties.Settings.Default.CheckOnlineLink);
                reqFP.Method = "GET";
                reqFP.AllowAutoRedirect = true;
                reqFP.UserAgent = String.Format("{0} {1}", Properties.Settings.Default.AppName, Properties.Settings.Default.AppVersion);
                reqFP.Timeout = 3000;

                string Xml;

                using (HttpWebResponse rspFP = (HttpWebResponse)reqFP.GetResponse())
                {
                    if (rspFP.StatusCode != HttpStatusCode.OK)
                        return;

                    StreamReader sr = new StreamReader(rspFP.GetResponseStream());
                    Xml = sr.ReadToEnd();
                    sr.Close();

                    XmlDataDoc.LoadXml(Xml);

                    //mamy już dane XML
                }

                List<string> MessagesList = new List<string>();

                // A message with family elements is shown only when the current version is in one
                // of those families. If the message also has version elements, the current version
                // must match that version list too. Version elements are not read for a message
                // with no family, so such a message reaches every version.
                foreach (XmlNode Message in XmlDataDoc.GetElementsByTagName("message"))
                {
                    XmlNodeList VersionFamily = Message.SelectNodes("family");
                    if (VersionFamily.Count > 0)
                    {
                        List<string> FamilyList = new List<string>();
                        foreach (XmlNode X in VersionFamily)
                        {
                            FamilyList.Add(X.InnerText);
                        }

                        if (AppVersionHistory.Current.ComparableVersion.IsInFamily(FamilyList) == false)
                            continue;

                        XmlNodeList VersionList = Message.SelectNodes("version");
                        if (VersionList.Count > 0)
                        {
                            List<ComparableVersion> VersionsList = new List<ComparableVersion>();
                            foreach (XmlNode X in VersionList)
                            {
                                VersionsList.Add(new ComparableVersion(X.InnerText));
                            }

                            if (AppVersionHistory.Current.ComparableVersion.IsInVersionsList(VersionsList, true) == false)
                                continue;
                        }                                
                    }

                    // Only the first information element is used, and messages without one are
                    // skipped. Each line is trimmed and then the whole text, so indented XML text
                    // such as '  First\r\n   Second  ' becomes 'First\nSecond'. Trim also removes
                    // the carriage returns left over from splitting on \n.
                    XmlNode InformationNode = Message.SelectNodes("information").Item(0);

                    if (InformationNode != null)
                    {
                        StringBuilder sb = new StringBuilder(String.Join("\n", InformationNode.InnerText.Split('\n')
                                                                                                .Select(l => l.Trim()))
                                                          .Trim());

                        // An optional more_info_link is appended on its own line after the text.
                        XmlNode MoreInfoNode = Message.SelectNodes("more_info_link").Item(0);

                        if (MoreInfoNode != null)
                        {
                            sb.Append(String.Format("\n{0}", MoreInfoNode.InnerText));
                        }

                        MessagesList.Add(sb.ToString());
                    }
                }

                if (MessagesList.Count > 0)
                {
                    // All matching messages are shown in one dialog, separated by dashed lines.
                    MessageBox.Show(String.Join("\n-----\n", MessagesList), "Informacje", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);                             
                }

                foreach (XmlNode UpdateNode in XmlDataDoc.GetElementsByTagName("update"))
                {
                    if(UpdateNode.Attributes.GetNamedItem("top_version") != null && UpdateNode.Attributes.GetNamedItem("update_link") != null &&
                        AppVersionHistory.Current.ComparableVersion.IsLowerThan(new ComparableVersion(UpdateNode.Attributes.GetNamedItem("top_version").Value)))
                    {
                        break;
                    }
                }

            }
            catch (Exception) { }
        }

        /// <summary>
        /// Fetches the same feed with the same switch, timeout and silent error handling as
        /// CheckOnlineMessagesAndUpdates, but reads only the update and deprecated elements.
        /// </summary>
        public static void CheckOnlineNotices()
        {
            if (Properties.Settings.Default.CheckOnline == false)
                return;

            try
            {
                XmlDocument XmlDataDoc = new XmlDocument();

                HttpWebRequest reqFP = (HttpWebRequest)WebRequest.Create(Properties.Settings.Default.CheckOnlineLink);
                reqFP.Method = "GET";
                reqFP.AllowAutoRedirect = true;
                reqFP.UserAgent = String.Format("{0} {1}", Properties.Settings.Default.AppName, Properties.Settings.Default.AppVersion);
                reqFP.Timeout = 3000;

                string Xml;

                using (HttpWebResponse rspFP = (HttpWebResponse)reqFP.GetResponse())
                {
                    if (rspFP.StatusCode != HttpStatusCode.OK)
                        return;

                    StreamReader sr = new StreamReader(rspFP.GetResponseStream());
                    Xml = sr.ReadToEnd();
                    sr.Close();

                    XmlDataDoc.LoadXml(Xml);

                    //mamy już dane XML
                }

                #region Czy musisz aktualizować

                // Only the first update element whose top_version is above the current version is
                // announced; elements without that attribute are passed over.
                foreach (XmlNode UpdateNode in XmlDataDoc.GetElementsByTagName("update"))
                {
                    if (UpdateNode.Attributes.GetNamedItem("top_version") != null && 
                        AppVersionHistory.Current.ComparableVersion.IsLowerThan(new ComparableVersion(UpdateNode.Attributes.GetNamedItem("top_version").Value)))
                    {
                        MessageBox.Show(String.Format("Dostępna aktualizacja\nNajnowsza wersja: {0}\nTwoja wersja: {1}\nPobierz aktualną wersję ze strony DRAVARIO.",
                               UpdateNode.Attributes.GetNamedItem("top_version").Value, Properties.Settings.Default.AppVersion), "Dostępna aktualizacja",
                              MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                        break;
                    }
                }

                #endregion

                #region Czy Twoja wersja jest już wycofana

                // The deprecation warning needs an exact version match, and like the update notice
                // it is shown at most once.
                foreach (XmlNode DepreciatedNode in XmlDataDoc.GetElementsByTagName("deprecated"))
                {
                    if (DepreciatedNode.Attributes.GetNamedItem("version") != null && 
                        AppVersionHistory.Current.ComparableVersion.IsEqual(new ComparableVersion(DepreciatedNode.Attributes.GetNamedItem("version").Value)))
                    {


                        MessageBox.Show(String.Format("Twoja wersjia aplikacji ({0}) nie jest już wspierana.\nZalecamy aktualizację.",
                               Properties.Settings.Default.AppVersion),"Ostrzeżenie",
                              MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                        break;
                    }
                }

                #endregion

            }
            catch (Exception) { }
        }
    }
}
