/*
 * Parses version text of the form major.minor[.mod[.rev]][-family] into integer fields and
 * compares versions. The constructor and the Value setter both go through Parse, and ToString
 * rebuilds the same form. Equality requires the same family unless SkipFamilyCheck is set, and it
 * treats a missing part as different from zero. IsLowerThan orders versions by major, minor, mod,
 * then rev.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;

namespace GardeVo.Classes
{
    class ComparableVersion
    {
        public int MajorVersion = 1;
        public int MinorVersion;
        /// <summary>
        /// Null when the text had fewer than three numeric parts, so "1.2" and "1.2.0" stay
        /// distinct; RevVersion is likewise null unless there were four parts.
        /// </summary>
        public int? ModVersion;
        public int? RevVersion;
        /// <summary>
        /// Text after the hyphen, or null without one; "1.2-" gives an empty family, not null.
        /// </summary>
        public string Family;

        public ComparableVersion(string Value)
        {
            Parse(Value);
        }

        public string Value
        {
            get
            {
                return ToString();
            }
            set
            {
                Parse(value);
            }
        }

        /// <summary>
        /// The casts to object make the null checks compare references instead of calling this
        /// operator again. Two non-null versions go to IsEqual with the family check on.
        /// </summary>
        public static bool operator ==(ComparableVersion V1, ComparableVersion V2)
        {
            // jeżeli w argumentach nic nie podano, zwróci TRUE
            // jeżeli w argumentach tylko jeden jest null to zwróci FALSE
            if ((object)V1 == null && (object)V2 == null) return true;
            if ((object)V1 == null && (object)V2 != null) return false;
            if ((object)V1 != null && (object)V2 == null) return false;

            return IsEqual(V1, V2);
        }

        public static bool operator !=(ComparableVersion V1, ComparableVersion V2)
        {
            return !(V1 == V2);
        }

        /// <summary>
        /// GetHashCode is not overridden, so equal versions are not guaranteed to share a hash
        /// code in dictionaries or sets.
        /// </summary>
        public override bool Equals(object O)
        {
            if (!(O is ComparableVersion))
                return false;
            else
                return (this == (ComparableVersion)O);
        }

        /// <summary>
        /// With ThrowExceptions false, malformed input returns false instead of throwing. Example:
        /// "2.10.3-beta" gives family "beta", then 2, 10, 3 with RevVersion null.
        /// </summary>
        public bool Parse(string Value, bool ThrowExceptions = true)
        {
            var StrVerElements = Value.Split("-".ToCharArray());

            int StrVerElementCount = StrVerElements.Count();

            // An empty string still splits into one element and fails at the part-count check
            // below, while two or more hyphens fail here.
            if (StrVerElementCount < 1 || StrVerElementCount > 2)
            {
                if (ThrowExceptions)
                    throw new Exception(string.Format("Błąd parsowania numeru wersji: {0} !", Value));
                else
                    return false;
            }

            Family = StrVerElementCount == 2 ? StrVerElements[1] : null;

            var Version = StrVerElements[0].Split(".".ToCharArray());

            int VersionElementCount = Version.Count();
            
            if (VersionElementCount < 2 || VersionElementCount > 4)
            {
                if (ThrowExceptions)
                    throw new Exception(string.Format("Błąd parsowania numeru wersji: {0} !", Value));
                else
                    return false;
            }

            int[] VersionElements = new int[VersionElementCount];

            int iii = 0;
            foreach (var ver in Version)
            {
                int VersionElement;
                if (!int.TryParse(ver, out VersionElement))
                {
                    if (ThrowExceptions)
                        throw new Exception(string.Format("Błąd parsowania numeru wersji: {0} !", Value));
                    else
                        return false;
                }

                VersionElements[iii++] = VersionElement;
            }

            // The numeric fields are set only after every part has parsed, so a failed parse
            // leaves them unchanged.
            MajorVersion = VersionElements[0];
            MinorVersion = VersionElements[1];
            ModVersion = VersionElementCount < 3 ? (int?)null : VersionElements[2];
            RevVersion = VersionElementCount != 4 ? (int?)null : VersionElements[3];

            return true;
        }

        /// <summary>
        /// Only the parts that were present are written, so "1.2.3-beta" prints back unchanged, but
        /// "01.2" prints as "1.2".
        /// </summary>
        public override string ToString()
        {
            var SB = new StringBuilder(string.Format("{0}.{1}", MajorVersion, MinorVersion));
            if (ModVersion.HasValue) SB.Append(string.Format(".{0}", ModVersion));
            if (RevVersion.HasValue) SB.Append(string.Format(".{0}", RevVersion));
            if (Family != null) SB.Append(string.Format("-{0}", Family));
            return SB.ToString();
        }

        public bool IsInFamily(string ComparedFamily)
        {
            return Family == ComparedFamily;
        }

        /// <summary>
        /// A null Family matches a null entry in the list.
        /// </summary>
        public bool IsInFamily(List<string> ComperedFamilies)
        {
            return ComperedFamilies.Contains(this.Family);
        }

        /// <summary>
        /// Nullable parts are equal only when both are null or both hold the same number, so "1.2"
        /// differs from "1.2.0".
        /// </summary>
        public static bool IsEqual(ComparableVersion Version1, ComparableVersion Version2, bool SkipFamilyCheck = false)
        {
            if ((SkipFamilyCheck || Version1.Family == Version2.Family)
                && Version1.MajorVersion == Version2.MajorVersion
                && Version1.MinorVersion == Version2.MinorVersion
                && Version1.ModVersion == Version2.ModVersion
                && Version1.RevVersion == Version2.RevVersion)
                return true;
            else
                return false;
        }

        public bool IsEqual(ComparableVersion ComparedVersion, bool SkipFamilyCheck = false)
        {
            return IsEqual(this, ComparedVersion, SkipFamilyCheck);
        }

        public bool IsInVersionsList(List<ComparableVersion> VersionsList, bool SkipFamilyCheck = false)
        {
            foreach (var v in VersionsList)
            {
                if(this.IsEqual(v, SkipFamilyCheck)) return true;
            }

            return false;
        }

        /// <summary>
        /// This is a strict less-than, so equal versions return false, as do different families
        /// without SkipFamilyCheck. A missing part ranks below a present one, so "1.2" is lower
        /// than "1.2.0", and "1.2.9" is lower than "1.3" because minor decides before mod.
        /// </summary>
        public bool IsLowerThan(ComparableVersion ComparedVersion, bool SkipFamilyCheck = false)
        {
            if (!SkipFamilyCheck && this.Family != ComparedVersion.Family) return false;
            if (this.MajorVersion > ComparedVersion.MajorVersion) return false;
            if (this.MajorVersion < ComparedVersion.MajorVersion) return true;
            if (this.MinorVersion > ComparedVersion.MinorVersion) return false;
            if (this.MinorVersion < ComparedVersion.MinorVersion) return true;
            if (this.ModVersion != null && ComparedVersion.ModVersion == null) return false;
            if (this.ModVersion == null && ComparedVersion.ModVersion != null) return true;
            // This line is reached with both parts set or both null; if both are null, the lifted
            // comparisons are false and checking moves on to RevVersion.
            if (this.ModVersion > ComparedVersion.ModVersion) return false;
            if (this.ModVersion < ComparedVersion.ModVersion) return true;
            if (this.RevVersion != null && ComparedVersion.RevVersion == null) return false;
            if (this.RevVersion == null && ComparedVersion.RevVersion != null) return true;
            if (this.RevVersion > ComparedVersion.RevVersion) return false;
            if (this.RevVersion < ComparedVersion.RevVersion) return true;

            return false;
        }
    }
}
