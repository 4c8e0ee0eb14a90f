/*
 * Keeps a static, hand-written table of release records keyed by version string. Each record names
 * its database schema version, its registry layout version, the compatible host program and
 * database builds, and the registry install and update procedures. The static constructor fills
 * the table in one pass, and the Predecessor links join the entries into backward chains. Current
 * resolves the running release from the AppVersion setting. Both path methods start from Current
 * and walk Predecessor links back to a requested schema or registry version, collecting the
 * entries that carry an update step and returning them oldest first, or null when no such chain
 * exists.
 */
using GardeVo.Properties;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GardeVo.Classes
{
    class AppVersionHistory
    {
        /// <summary>
        /// Every read takes Settings.Default.AppVersion again, and the value must equal a key
        /// exactly, including its suffix. An unknown value ends in the exception below, so both
        /// path methods fail the same way when the setting names no entry.
        /// </summary>
        public static AppVersionInfo Current
        {
            get
            {
                if (Versions.ContainsKey(Properties.Settings.Default.AppVersion))
                    return Versions[Properties.Settings.Default.AppVersion];
                throw new Exception("Nie zdefiniowano wersji aplikacji!");
            }
        }
        /// <summary>
        /// Each key equals the Version field of its entry, and the path methods rely on this
        /// because they look up Predecessor.Version here again. The field is public and not
        /// readonly, so other code can add or replace entries after construction.
        /// </summary>
        public static Dictionary<string, AppVersionInfo> Versions;
        /// <summary>
        /// The order of the Add calls matters. Each Predecessor is read with the indexer while its
        /// successor is being built, so a predecessor must be added first or the constructor fails
        /// with KeyNotFoundException, which shows up as TypeInitializationException on first use of
        /// the class. A repeated key makes Add throw ArgumentException in the same way.
        /// </summary>
        static AppVersionHistory()
        {
            Versions = new Dictionary<string, AppVersionInfo>();
            Versions.Add("1.0.4.1-rc", new AppVersionInfo()
            {
                Version = "1.0.4.1-rc",
                DbVersion = "1.0.0",
                RegVersion = "1.0",
                Date = DateTime.Parse("2015-05-15"),
                CompatibleSubiektVersion = new List<string>()
                {
                    "1.37 SP5",
                    "1.37 SP6",
                },
                CompatibleSubiektDbVersion = new List<string>()
                {
                    "1.3707.50.3288",
                    "1.3708.60.3318",
                },
                RegInstallMethod = AppRegProcedures.Install_Simple_Current,
                HasDbInstallResource = true,
                HasDbUninstallResource = true,
            });
            // Shares DbVersion and RegVersion with its predecessor and has no update step, so
            // while this is the current release both path methods return null for any argument.
            Versions.Add("1.0.6.1-rc", new AppVersionInfo()
            {
                Version = "1.0.6.1-rc",
                DbVersion = "1.0.0",
                RegVersion = "1.0",
                Date = DateTime.Parse("2015-05-19"),
                CompatibleSubiektVersion = new List<string>()
                {
                    "1.37 SP5",
                    "1.37 SP6",
                },
                CompatibleSubiektDbVersion = new List<string>()
                {
                    "1.3707.50.3288",
                    "1.3708.60.3318",
                },
                RegInstallMethod = AppRegProcedures.Install_Simple_Current,
                HasDbInstallResource = true,
                HasDbUninstallResource = true,
                Predecessor = Versions["1.0.4.1-rc"]
            });
            // Root of the long chain that all later entries except the test entry extend, so every
            // backward walk along that chain stops here at the latest.
            Versions.Add("1.0.5.0-standard", new AppVersionInfo()
            {
                Version = "1.0.5.0-standard",
                DbVersion = "1.0.0",
                RegVersion = "1.0",
                Date = DateTime.Parse("2015-05-15"),
                CompatibleSubiektVersion = new List<string>()
                {
                    "1.37 SP5",
                    "1.37 SP6",
                },
                CompatibleSubiektDbVersion = new List<string>()
                {
                    "1.3707.50.3288",
                    "1.3708.60.3318",
                },
                RegInstallMethod = AppRegProcedures.Install_Simple_Current,
                HasDbInstallResource = true,
                HasDbUninstallResource = true,
            });
            Versions.Add("1.0.9.0-standard", new AppVersionInfo()
            {
                Version = "1.0.9.0-standard",
                DbVersion = "1.0.0",
                RegVersion = "1.0",
                Date = DateTime.Parse("2015-06-01"),
                CompatibleSubiektVersion = new List<string>()
                {
                    "1.37 SP5",
                    "1.37 SP6",
                },
                CompatibleSubiektDbVersion = new List<string>()
                {
                    "1.3707.50.3288",
                    "1.3708.60.3318",
                },
                RegInstallMethod = AppRegProcedures.Install_Simple_Current,
                HasDbInstallResource = true,
                HasDbUninstallResource = true,
                Predecessor = Versions["1.0.5.0-standard"]
            });
            // Each entry spells out its full compatibility lists rather than adding to those of
            // its Predecessor.
            Versions.Add("1.0.10.0-standard", new AppVersionInfo()
            {
                Version = "1.0.10.0-standard",
                DbVersion = "1.0.0",
                RegVersion = "1.0",
                Date = DateTime.Parse("2015-06-22"),
                CompatibleSubiektVersion = new List<string>()
                {
                    "1.37 SP5",
                    "1.37 SP6",
                    "1.39 HF1"
                },
                CompatibleSubiektDbVersion = new List<string>()
                {
                    "1.3707.50.3288",
                    "1.3708.60.3318",
                    "1.3900.00.3384"
                },
                RegInstallMethod = AppRegProcedures.Install_Simple_Current,
                HasDbInstallResource = true,
                HasDbUninstallResource = true,
                Predecessor = Versions["1.0.9.0-standard"]
            });
            // CompatibleSubiektVersion grows to four items while CompatibleSubiektDbVersion stays
            // at three, so the two lists need not be the same length, and nothing here pairs them
            // by index.
            Versions.Add("1.0.11.0-standard", new AppVersionInfo()
            {
                Version = "1.0.11.0-standard",
                DbVersion = "1.0.0",
                RegVersion = "1.0",
                Date = DateTime.Parse("2015-07-21"),
                CompatibleSubiektVersion = new List<string>()
                {
                    "1.37 SP5",
                    "1.37 SP6",
                    "1.39 HF1",
                    "1.39 HF2"
                },
                CompatibleSubiektDbVersion = new List<string>()
                {
                    "1.3707.50.3288",
                    "1.3708.60.3318",
                    "1.3900.00.3384"
                },
                RegInstallMethod = AppRegProcedures.Install_Simple_Current,
                HasDbInstallResource = true,
                HasDbUninstallResource = true,
                Predecessor = Versions["1.0.10.0-standard"]
            });
            Versions.Add("1.0.12.0-standard", new AppVersionInfo()
            {
                Version = "1.0.12.0-standard",
                DbVersion = "1.1.0",
                RegVersion = "1.0",
                Date = DateTime.Parse("2015-10-02"),
                CompatibleSubiektVersion = new List<string>()
                {
                    "1.37 SP5",
                    "1.37 SP6",
                    "1.39 HF1",
                    "1.39 HF2"
                },
                CompatibleSubiektDbVersion = new List<string>()
                {
                    "1.3707.50.3288",
                    "1.3708.60.3318",
                    "1.3900.00.3384"
                },
                RegInstallMethod = AppRegProcedures.Install_Simple_Current,
                HasDbInstallResource = true,
                HasDbUninstallResource = true,
                HasDbUpdateResource = true,
                Predecessor = Versions["1.0.11.0-standard"]
            });
            Versions.Add("1.0.13.0-standard", new AppVersionInfo()
            {
                Version = "1.0.13.0-standard",
                DbVersion = "1.1.0",
                RegVersion = "1.1",
                Date = DateTime.Parse("2015-10-08"),
                CompatibleSubiektVersion = new List<string>()
                {
                    "1.37 SP5",
                    "1.37 SP6",
                    "1.39 HF1",
                    "1.39 HF2"
                },
                CompatibleSubiektDbVersion = new List<string>()
                {
                    "1.3707.50.3288",
                    "1.3708.60.3318",
                    "1.3900.00.3384"
                },
                RegInstallMethod = AppRegProcedures.Install_Simple_Current,
                RegUpdateMethod = AppRegProcedures.Update_1_0_to_1_1,
                HasDbInstallResource = true,
                HasDbUninstallResource = true,
                Predecessor = Versions["1.0.12.0-standard"]
            });
            Versions.Add("1.0.14.0-standard", new AppVersionInfo()
            {
                Version = "1.0.14.0-standard",
                DbVersion = "1.1.0",
                RegVersion = "1.2",
                Date = DateTime.Parse("2016-03-06"),
                CompatibleSubiektVersion = new List<string>()
                {
                    "1.37 SP5",
                    "1.37 SP6",
                    "1.39 HF1",
                    "1.39 HF2"
                },
                CompatibleSubiektDbVersion = new List<string>()
                {
                    "1.3707.50.3288",
                    "1.3708.60.3318",
                    "1.3900.00.3384"
                },
                RegInstallMethod = AppRegProcedures.Install_Simple_Current,
                RegUpdateMethod = AppRegProcedures.Update_1_1_to_1_2,
                HasDbInstallResource = true,
                HasDbUninstallResource = true,
                Predecessor = Versions["1.0.13.0-standard"]
            });
            Versions.Add("1.0.15.0-standard", new AppVersionInfo()
            {
                Version = "1.0.15.0-standard",
                DbVersion = "1.1.0",
                RegVersion = "1.2",
                Date = DateTime.Parse("2016-03-25"),
                CompatibleSubiektVersion = new List<string>()
                {
                    "1.37 SP5",
                    "1.37 SP6",
                    "1.39 HF1",
                    "1.39 HF2"
                },
                CompatibleSubiektDbVersion = new List<string>()
                {
                    "1.3707.50.3288",
                    "1.3708.60.3318",
                    "1.3900.00.3384"
                },
                RegInstallMethod = AppRegProcedures.Install_Simple_Current,
                HasDbInstallResource = true,
                HasDbUninstallResource = true,
                Predecessor = Versions["1.0.14.0-standard"]
            });
            Versions.Add("1.0.16.0-standard", new AppVersionInfo()
            {
                Version = "1.0.16.0-standard",
                DbVersion = "1.1.0",
                RegVersion = "1.2",
                Date = DateTime.Parse("2016-04-10"),
                CompatibleSubiektVersion = new List<string>()
                {
                    "1.37 SP5",
                    "1.37 SP6",
                    "1.39 HF1",
                    "1.39 HF2"
                },
                CompatibleSubiektDbVersion = new List<string>()
                {
                    "1.3707.50.3288",
                    "1.3708.60.3318",
                    "1.3900.00.3384"
                },
                RegInstallMethod = AppRegProcedures.Install_Simple_Current,
                HasDbInstallResource = true,
                HasDbUninstallResource = true,
                Predecessor = Versions["1.0.15.0-standard"]
            });
            // The Predecessor link crosses to a new key suffix without a break, so walks that
            // start at these later keys still reach the -standard entries.
            Versions.Add("1.0.17.0-seldavex", new AppVersionInfo()
            {
                Version = "1.0.17.0-seldavex",
                DbVersion = "1.1.0",
                RegVersion = "1.2",
                Date = DateTime.Parse("2016-04-10"),
                CompatibleSubiektVersion = new List<string>()
                {
                    "1.37 SP5",
                    "1.37 SP6",
                    "1.39 HF1",
                    "1.39 HF2",
                    "1.44 SP2"
                },
                CompatibleSubiektDbVersion = new List<string>()
                {
                    "1.3707.50.3288",
                    "1.3708.60.3318",
                    "1.3900.00.3384",
                    "1.4405.30.3701"
                },
                RegInstallMethod = AppRegProcedures.Install_Simple_Current,
                HasDbInstallResource = true,
                HasDbUninstallResource = true,
                Predecessor = Versions["1.0.16.0-standard"]
            });
            // Widens the lists to eight host versions and seven database builds; the schema and
            // registry versions stay those of 1.0.17.0.
            Versions.Add("1.0.18.0-seldavex", new AppVersionInfo()
            {
                Version = "1.0.18.0-seldavex",
                DbVersion = "1.1.0",
                RegVersion = "1.2",
                Date = DateTime.Parse("2016-04-10"),
                CompatibleSubiektVersion = new List<string>()
                {
                    "1.37 SP5",
                    "1.37 SP6",
                    "1.39 HF1",
                    "1.39 HF2",
                    "1.44 SP2",
                    "1.45  HF1",
                    "1.45 SP1 HF1",
                    "1.47 SP1",
                },
                CompatibleSubiektDbVersion = new List<string>()
                {
                    "1.3707.50.3288",
                    "1.3708.60.3318",
                    "1.3900.00.3384",
                    "1.4201.01.3529",
                    "1.4405.30.3701",
                    "1.4501.01.3771",
                    "1.4702.10.3831"
                },
                RegInstallMethod = AppRegProcedures.Install_Simple_Current,
                HasDbInstallResource = true,
                HasDbUninstallResource = true,
                Predecessor = Versions["1.0.17.0-seldavex"]
            });
            // Moves RegVersion from 1.2 to 1.3 through Update_1_2_to_1_3.
            Versions.Add("1.0.19.0-seldavex", new AppVersionInfo()
            {
                Version = "1.0.19.0-seldavex",
                DbVersion = "1.1.0",
                RegVersion = "1.3",
                Date = DateTime.Parse("2017-04-07"),
                CompatibleSubiektVersion = new List<string>()
                {
                    "1.37 SP5",
                    "1.37 SP6",
                    "1.39 HF1",
                    "1.39 HF2",
                    "1.44 SP2",
                    "1.45  HF1",
                    "1.45 SP1 HF1",
                    "1.47 SP1",
                },
                CompatibleSubiektDbVersion = new List<string>()
                {
                    "1.3707.50.3288",
                    "1.3708.60.3318",
                    "1.3900.00.3384",
                    "1.4201.01.3529",
                    "1.4405.30.3701",
                    "1.4501.01.3771",
                    "1.4702.10.3831"
                },
                RegInstallMethod = AppRegProcedures.Install_Simple_Current,
                RegUpdateMethod = AppRegProcedures.Update_1_2_to_1_3,
                HasDbInstallResource = true,
                HasDbUninstallResource = true,
                Predecessor = Versions["1.0.18.0-seldavex"]
            });
            Versions.Add("1.0.20.0-seldavex", new AppVersionInfo()
            {
                Version = "1.0.20.0-seldavex",
                DbVersion = "1.1.0",
                RegVersion = "1.3",
                Date = DateTime.Parse("2017-04-07"),
                CompatibleSubiektVersion = new List<string>()
                {
                    "1.37 SP5",
                    "1.37 SP6",
                    "1.39 HF1",
                    "1.39 HF2",
                    "1.44 SP2",
                    "1.45  HF1",
                    "1.45 SP1 HF1",
                    "1.47 SP1",
                },
                CompatibleSubiektDbVersion = new List<string>()
                {
                    "1.3707.50.3288",
                    "1.3708.60.3318",
                    "1.3900.00.3384",
                    "1.4201.01.3529",
                    "1.4405.30.3701",
                    "1.4501.01.3771",
                    "1.4702.10.3831"
                },
                RegInstallMethod = AppRegProcedures.Install_Simple_Current,
                HasDbInstallResource = true,
                HasDbUninstallResource = true,
                Predecessor = Versions["1.0.19.0-seldavex"]
            });
            Versions.Add("1.0.21.0-seldavex", new AppVersionInfo()
            {
                Version = "1.0.21.0-seldavex",
                DbVersion = "1.1.0",
                RegVersion = "1.4",
                Date = DateTime.Parse("2017-04-07"),
                CompatibleSubiektVersion = new List<string>()
                {
                    "1.37 SP5",
                    "1.37 SP6",
                    "1.39 HF1",
                    "1.39 HF2",
                    "1.44 SP2",
                    "1.45  HF1",
                    "1.45 SP1 HF1",
                    "1.47 SP1",
                },
                CompatibleSubiektDbVersion = new List<string>()
                {
                    "1.3707.50.3288",
                    "1.3708.60.3318",
                    "1.3900.00.3384",
                    "1.4201.01.3529",
                    "1.4405.30.3701",
                    "1.4501.01.3771",
                    "1.4702.10.3831"
                },
                RegInstallMethod = AppRegProcedures.Install_Simple_Current,
                RegUpdateMethod = AppRegProcedures.Update_1_3_to_1_4,
                HasDbInstallResource = true,
                HasDbUninstallResource = true,
                Predecessor = Versions["1.0.20.0-seldavex"]
            });
            // Standalone entry with no Predecessor and no update steps; while it is current, both
            // path methods return null for any argument.
            Versions.Add("1.0.8.2-test", new AppVersionInfo()
            {
                Version = "1.0.8.2-test",
                DbVersion = "1.0.0",
                RegVersion = "1.0",
                Date = DateTime.Parse("2015-05-28"),
                CompatibleSubiektVersion = new List<string>()
                {
                    "1.37 SP5",
                    "1.37 SP6",
                },
                CompatibleSubiektDbVersion = new List<string>()
                {
                    "1.3707.50.3288",
                    "1.3708.60.3318",
                },
                RegInstallMethod = AppRegProcedures.Install_Simple_Current,
                HasDbInstallResource = true,
                HasDbUninstallResource = true,
            });
        }

        /// <summary>
        /// Walks back from Current while three conditions hold: the entry's DbVersion differs from
        /// FromDbVersion, a predecessor exists, and the entry either has HasDbUpdateResource or
        /// keeps its predecessor's DbVersion. A schema change without an update resource therefore
        /// ends the walk. The method returns the collected keys when the walk stops on an entry
        /// with exactly FromDbVersion, and null in every other case. It also returns null when the
        /// current DbVersion already equals FromDbVersion, because the list is then empty.
        /// </summary>
        public static List<string> GetDbUpdatePath(string FromDbVersion)
        {
            List<string> result = new List<string>();
            // Uses Current.Version as a dictionary key, so Current throws first if the setting
            // names no entry.
            string Iter = AppVersionHistory.Current.Version;
            // Versions are compared as plain strings, so "1.1" and "1.1.0" differ. In this table
            // each Predecessor was added before its successor, so the links cannot loop and the
            // walk reaches a root at the latest.
            while (AppVersionHistory.Versions[Iter].DbVersion != FromDbVersion && AppVersionHistory.Versions[Iter].Predecessor != null && (AppVersionHistory.Versions[Iter].HasDbUpdateResource || AppVersionHistory.Versions[Iter].DbVersion == AppVersionHistory.Versions[Iter].Predecessor.DbVersion))
            {
                if (AppVersionHistory.Versions[Iter].HasDbUpdateResource)
                    result.Add(Iter);
                Iter = AppVersionHistory.Versions[Iter].Predecessor.Version;
            }
            // Both tests are needed: the walk can also stop at a root or at an unbridged change,
            // and an empty list means no update step applies.
            if (AppVersionHistory.Versions[Iter].DbVersion == FromDbVersion && result.Count > 0)
            {
                // The walk collects keys newest first; reversing puts the oldest step first.
                result.Reverse();
                return result;
            }
            return null;
        }
        /// <summary>
        /// Same walk as GetDbUpdatePath, but over RegVersion, with a non-null RegUpdateMethod in
        /// place of HasDbUpdateResource. A RegVersion change without a method ends the walk.
        /// </summary>
        public static List<string> GetRegUpdatePath(string FromRegVersion)
        {
            List<string> result = new List<string>();
            string Iter = AppVersionHistory.Current.Version;
            while (AppVersionHistory.Versions[Iter].RegVersion != FromRegVersion && AppVersionHistory.Versions[Iter].Predecessor != null && (AppVersionHistory.Versions[Iter].RegUpdateMethod != null || AppVersionHistory.Versions[Iter].RegVersion == AppVersionHistory.Versions[Iter].Predecessor.RegVersion))
            {
                if (AppVersionHistory.Versions[Iter].RegUpdateMethod != null)
                    result.Add(Iter);
                Iter = AppVersionHistory.Versions[Iter].Predecessor.Version;
            }
            if (AppVersionHistory.Versions[Iter].RegVersion == FromRegVersion && result.Count > 0)
            {
                result.Reverse();
                return result;
            }
            return null;
        }
    }
}
