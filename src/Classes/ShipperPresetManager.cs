/*
 * Keeps a static cache of every shipper preset, keyed by Id, and refills it from the database only
 * when the table's modification time is newer than the one seen at the last load. GetById, GetList
 * and GetInfoList all go through LoadAll, so each can bring in fresh rows. DeleteById removes the
 * row, clears the default shipper preset setting if it pointed at that row, and then calls
 * LoadAll. ResetLastModificationTimes forgets the stored time, so the next LoadAll always refills
 * the cache.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using GardeVo.Classes.Extensions;
using GardeVo.Databases;

namespace GardeVo.Classes
{
    class ShipperPresetManager
    {
        #region Fields & Properties

        /// <summary>
        /// The table modification time seen at the last full load. Null means the next LoadAll
        /// cannot skip.
        /// </summary>
        private static DateTime? _LastDbModificationTime;

        public static Dictionary<Int32, ShipperPreset> ShipperPresets = new Dictionary<Int32, ShipperPreset>();

        #endregion

        #region Methods

        public static void LoadAll()
        {
            DateTime? lastModificationTime = SqlManager.CheckTableLastModificationTime("dhla_ShipperPreset");
            // The reload is skipped only when both times are known and the stored one is at least
            // as new. When SqlManager returns no time, every call reloads.
            if (lastModificationTime.HasValue && _LastDbModificationTime.HasValue && _LastDbModificationTime.Value >= lastModificationTime.Value)
            {
                return;
            }
            // The cache is emptied before the query runs, so if the query throws, the cache is
            // left empty.
            ShipperPresets.Clear();

            using (AssistantDbDataContext db = AssistantManager.GetDb())
            {
                // Rows are added in ascending Id order, and Add throws on a duplicate key.
                foreach (dhla_ShipperPreset dbShipperPreset in db.dhla_ShipperPresets.OrderBy(p => p.Id))
                {
                    ShipperPresets.Add(dbShipperPreset.Id, new ShipperPreset(dbShipperPreset));
                }
            }

            // A missing modification time, or a read that failed above, leaves the stored time
            // untouched, so the next call still cannot skip the reload.
            if (lastModificationTime.HasValue)
            {
                _LastDbModificationTime = lastModificationTime.Value;
            }
        }

        /// <summary>
        /// On a cache miss, LoadAll can still skip when the table time has not moved. So a row
        /// missing from the cache but not newer by modification time still ends in the exception
        /// below.
        /// </summary>
        public static ShipperPreset GetById(Int32 Id)
        {
            if (!ShipperPresets.ContainsKey(Id))
            {
                LoadAll();
            }
            if (!ShipperPresets.ContainsKey(Id))
            {
                throw new Exception(String.Format("W bazie danych nie ma predefinicji nadawcy o id {0}", Id));
            }
            return ShipperPresets[Id];
        }

        /// <summary>
        /// Each entry pairs a preset with its Name. With FirstEmpty, a pair of null and "" comes
        /// first, so a list with two presets has three entries.
        /// </summary>
        public static IList GetList(Boolean FirstEmpty = false)
        {
            LoadAll();

            ArrayList result = new ArrayList();

            if (FirstEmpty)
            {
                result.Add(new KeyValuePair<ShipperPreset, String>(null, ""));
            }

            foreach (KeyValuePair<Int32, ShipperPreset> PresetInfo in ShipperPresets)
            {
                result.Add(new KeyValuePair<ShipperPreset, String>(PresetInfo.Value, PresetInfo.Value.Name));
            }

            return result;
        }

        public static void DeleteById(Int32 Id)
        {
            using (AssistantDbDataContext db = AssistantManager.GetDb())
            {
                try
                {
                    // The catch also covers an InvalidOperationException thrown by SubmitChanges,
                    // which is reported the same way as a missing row.
                    db.dhla_ShipperPresets.DeleteOnSubmit(db.dhla_ShipperPresets.Where(s => s.Id == Id).Single());
                    db.SubmitChanges();
                }
                catch (InvalidOperationException)
                {
                    throw new Exception(String.Format("W bazie danych nie ma predefinicji nadawcy o id {0}", Id));
                }

                // If the saved default pointed at the deleted preset, it is cleared and the
                // settings are saved, so no default is left naming a row that is gone.
                if (SettingsManager.ActualSettings.DefaultShipperPresetId == Id)
                {
                    SettingsManager.ActualSettings.DefaultShipperPresetId = null;
                    SettingsManager.ActualSettings.Save();
                }
            }
            // The cache is refreshed only if the table's modification time moved past the stored
            // one.
            LoadAll();
        }

        public static Boolean CheckExistById(Int32 Id)
        {
            using (AssistantDbDataContext db = AssistantManager.GetDb())
            {
                // True only when exactly one row has this Id.
                return db.dhla_ShipperPresets.Where(p => p.Id == Id).Count() == 1;
            }
        }

        /// <summary>
        /// Unique means no other row has this Name. For example, when "A" is stored with Id 5,
        /// ("A", 5) returns true and ("A", null) returns false.
        /// </summary>
        public static Boolean CheckNameUnique(String Name, Int32? ExcludedId)
        {
            using (AssistantDbDataContext db = AssistantManager.GetDb())
            {
                var query = db.dhla_ShipperPresets.Where(p => p.Name == Name);
                if (ExcludedId != null)
                {
                    query = query.Where(p => p.Id != ExcludedId);
                }

                return query.Count() == 0;
            }
        }

        /// <summary>
        /// Loads the presets first, then wraps each cached preset in a ShipperPresetInfo.
        /// </summary>
        public static IList GetInfoList(Dictionary<String, Object> Filters = null)
        {
            List<ShipperPresetInfo> result = new List<ShipperPresetInfo>();

            LoadAll();

            foreach (KeyValuePair<Int32, ShipperPreset> PresetPair in ShipperPresets)
            {
                result.Add(new ShipperPresetInfo(PresetPair.Value));
            }

            return result;
        }

        public static void ResetLastModificationTimes()
        {
            _LastDbModificationTime = null;
        }

        #endregion
    }
}
