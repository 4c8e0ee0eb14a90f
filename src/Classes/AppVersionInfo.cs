using System;
using System.Collections.Generic;

namespace GardeVo.Classes
{
    /// <summary>
    /// One release of the application: the database and registry schema versions it needs, the
    /// Subiekt GT versions it supports, and how its database and registry are installed or updated.
    /// </summary>
    class AppVersionInfo
    {
        public string Version;
        public string DbVersion;
        public string RegVersion;
        public DateTime Date;
        public List<string> CompatibleSubiektVersion = new List<string>();
        public List<string> CompatibleSubiektDbVersion = new List<string>();
        public Func<bool> RegInstallMethod;
        public Func<bool> RegUpdateMethod;
        public bool HasDbInstallResource;
        public bool HasDbUninstallResource;
        public bool HasDbUpdateResource;
        public AppVersionInfo Predecessor;

        public ComparableVersion ComparableVersion { get { return new ComparableVersion(Version); } }
        public ComparableVersion ComparableDbVersion { get { return new ComparableVersion(DbVersion); } }
        public ComparableVersion ComparableRegVersion { get { return new ComparableVersion(RegVersion); } }
    }
}
