/*
 * Static data access for shipments in dhla_Shipments. Each call opens its own data context from
 * AssistantManager.GetDb and disposes it before returning. It loads or deletes a single shipment,
 * checks whether a shipment changed in the database since it was read, builds the filtered list of
 * ShipmentInfo rows for grids, and flags shipments as manually modified when a preset they use
 * changes. Deletion also updates SettingsManager's change stamp and resets the background last
 * document id, so other views and polling notice the change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GardeVo.Databases;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Linq;
using System.Data.Linq.SqlClient;
using System.Windows.Forms;
using GardeVo.Enums;
using GardeVo.Classes.Extensions;
using System.Collections;

namespace GardeVo.Classes
{
    internal class ShipmentManager
    {
        /// <summary>
        /// First on an empty result throws InvalidOperationException, which is turned into an
        /// Exception with a user-facing message.
        /// </summary>
        public static Shipment GetById(int Id)
        {
            Shipment Shipment = new Shipment();

            try
            {
                using (AssistantDbDataContext Db = AssistantManager.GetDb())
                    Shipment.FillFromDbObject(Db.dhla_Shipments.Where(
                        s => s.Id == Id
                    ).ToList().First());
            }
            catch (InvalidOperationException)
            {
                throw new Exception("Tej przesyłki nie ma w bazie danych!");
            }

            return Shipment;
        }

        /// <summary>
        /// The change stamp and the last document id are updated only after the delete has been
        /// submitted without an exception.
        /// </summary>
        public static void DeleteById(int Id)
        {
            try
            {
                using (AssistantDbDataContext Db = AssistantManager.GetDb())
                {
                    Db.dhla_Shipments.DeleteOnSubmit(Db.dhla_Shipments.Where(
                        s => s.Id == Id
                    ).ToList().First());
                    Db.SubmitChanges();
                }
            }
            catch (InvalidOperationException)
            {
                throw new Exception("Tej przesyłki nie ma w bazie danych!");
            }

            SettingsManager.NotifyDbContentChange();
            BackgroundThreads.ResetLastDocumentId();
        }

        /// <summary>
        /// Signals a change by throwing, never by returning true. A saved shipment fails if its row
        /// was deleted or its modification time differs from the one loaded. An unsaved shipment
        /// tied to a Subiekt document is checked through SubiektWrapper instead.
        /// </summary>
        public static bool CheckShipmentChangedInDb(Shipment Shipment)
        {
            if (Shipment.IdSql.HasValue)
            {
                using (AssistantDbDataContext Db = AssistantManager.GetDb())
                {
                    var rows = Db.dhla_Shipments.Where(s => s.Id == Shipment.IdSql.Value);
                    if (rows.Count() == 0)
                        throw new Exception("Ta przesyłka została w międzyczasie usunięta z bazy danych!");

                    // Compares the modification time held in memory with the row's current one.
                    // Any edit saved elsewhere since this shipment was read makes them differ.
                    if (rows.First().ModificationDateTime != Shipment.ModificationDateTime)
                        throw new Exception("Ta przesyłka została w międzyczasie zmodyfikowana w bazie danych!");
                }
            }
            else if (Shipment.IdSubiektDocument.HasValue)
            {
                SubiektWrapper.CheckDocumentHasShipmentInDb(Shipment.IdSubiektDocument.Value);
            }

            return false;
        }

        public static bool CheckShipmentChangedInDb(ShipmentInfo ShipmentInfo)
        {
            return ShipmentManager.CheckShipmentChangedInDb(ShipmentInfo.Shipment);
        }

        /// <summary>
        /// Recognised filter keys are "date_from", "date_to", "sended", "service_type",
        /// "dravario_user_id" and "shipment_center", and each value must be of the type its cast
        /// names. Unknown keys are ignored. For example, {"sended": false} returns only shipments
        /// with no DRAVARIO shipment id, highest id first.
        /// </summary>
        public static IList GetInfoList(Dictionary<string, object> Filters = null)
        {
            if (Filters == null) Filters = new Dictionary<string, object>();

            List<ShipmentInfo> ShipmentsInfo = new List<ShipmentInfo>();
            using (AssistantDbDataContext Db = AssistantManager.GetDb())
            {
                // An always-true Where gives an IQueryable, so each filter below narrows one query
                // that is sent to the database once.
                IQueryable<dhla_Shipment> rows = Db.dhla_Shipments.Where(s => true);
                if (Filters.ContainsKey("date_from")) rows = rows.Where(s => s.CreationDateTime >= (DateTime)Filters["date_from"]);
                if (Filters.ContainsKey("date_to")) rows = rows.Where(s => s.CreationDateTime <= (DateTime)Filters["date_to"]);
                if (Filters.ContainsKey("sended"))
                {
                    // A shipment counts as sent when it has a DRAVARIO shipment id.
                    if ((bool)Filters["sended"]) rows = rows.Where(s => s.DravarioShipmentId != null);
                    else rows = rows.Where(s => s.DravarioShipmentId == null);
                }
                if (Filters.ContainsKey("service_type")) rows = rows.Where(s => s.ServiceType == ((DRAVARIO_Enums.ServiceType)Filters["service_type"]).GetValue());
                if (Filters.ContainsKey("dravario_user_id")) rows = rows.Where(s => s.IdDravarioUser == (int)Filters["dravario_user_id"]);
                if (Filters.ContainsKey("shipment_center")) rows = rows.Where(s => s.IsInShipmentCenter == (Boolean)Filters["shipment_center"]);
                // A higher id is read as a newer shipment, so the newest rows come first.
                rows = rows.OrderByDescending(s => s.Id);

                // The query runs here, while the data context is still open. The ShipmentInfo
                // objects are built before the context is disposed.
                foreach (dhla_Shipment row in rows)
                    ShipmentsInfo.Add(new ShipmentInfo(new Shipment(row)));

                return ShipmentsInfo;
            }
        }

        /// <summary>
        /// Sorts by modification time descending and takes one row. Returns null only when the
        /// table has no rows.
        /// </summary>
        public static DateTime? GetShipmentsLastModificationTime()
        {
            using (AssistantDbDataContext Db = AssistantManager.GetDb())
            {
                var rows = Db.dhla_Shipments.OrderByDescending(s => s.ModificationDateTime).Take(1);
                if (rows.Count() > 0)
                    return rows.First().ModificationDateTime;
            }

            return null;
        }

        public static void NotifyShipperPresetChanged(int ShipperPresetId)
        {
            using (AssistantDbDataContext Db = AssistantManager.GetDb())
            {
                // Shipments whose ids are in AssistantManager.EditedShipmentsDocumentIds are
                // skipped, and every other shipment using the preset is flagged. The grid refresh
                // and the warning happen only when at least one row matched.
                var rows = Db.dhla_Shipments.Where(s => s.IdShipperPreset == ShipperPresetId && !AssistantManager.EditedShipmentsDocumentIds.Contains(s.Id));
                if (rows.Count() > 0)
                {
                    foreach (dhla_Shipment row in rows)
                        row.ManuallyModified = true;
                    Db.SubmitChanges();

                    AssistantManager.RefreshGrids(true, true);
                    Helper.PresetChangeWarning();
                }
            }
        }

        public static void NotifyShipmentPresetChanged(int ShipmentPresetId)
        {
            using (AssistantDbDataContext Db = AssistantManager.GetDb())
            {
                // Same rule as NotifyShipperPresetChanged, applied to the shipment preset id
                // instead of the shipper preset id.
                var rows = Db.dhla_Shipments.Where(s => s.IdShipmentPreset == ShipmentPresetId && !AssistantManager.EditedShipmentsDocumentIds.Contains(s.Id));
                if (rows.Count() > 0)
                {
                    foreach (dhla_Shipment row in rows)
                        row.ManuallyModified = true;
                    Db.SubmitChanges();

                    AssistantManager.RefreshGrids(true, true);
                    Helper.PresetChangeWarning();
                }
            }
        }
    }
}
