/*
 * Holds one shipper preset: a name, a shipper side, a billing account number and a costs center,
 * mapped to and from a dhla_ShipperPreset row. SaveToDb checks that the name is unique, then
 * inserts the row when Id is null or updates the row with that Id. After the submit it either
 * notifies ShipmentManager of the shipper change or stores the newly generated Id. It then reloads
 * the combo boxes that depend on the database. Equality compares Id only.
 */
using System;
using System.Linq;
using GardeVo.Classes.Extensions;
using GardeVo.Databases;
using GardeVo.Enums;

namespace GardeVo.Classes
{
    [Serializable()]
    public class ShipperPreset : ICanBeCloned
    {
        public Int32? Id = null;

        public String Name = "";

        public ShipmentSide Shipper = new ShipmentSide();

        public Int32? BillingAccountNumber = null;
        public String CostsCenter = "";

        public ShipperPreset() { }

        public ShipperPreset(dhla_ShipperPreset DbObject)
        {
            FillFromDbObject(DbObject);
        }

        /// <summary>
        /// Writes onto a given row, or onto a new one when none is given, and leaves the row's Id
        /// as it is. The row's existing Shipper is handed to ShipmentSide so it can be filled.
        /// </summary>
        public dhla_ShipperPreset GetAsDbObject(dhla_ShipperPreset DbObject = null)
        {
            if (DbObject == null)
            {
                DbObject = new dhla_ShipperPreset();
            }

            DbObject.Name = Name;
            DbObject.Shipper = Shipper.GetAsDbObject(DbObject.Shipper);

            DbObject.BillingAccountNumber = BillingAccountNumber;
            DbObject.CostsCenter = CostsCenter;

            return DbObject;
        }

        /// <summary>
        /// Copies Id along with the other fields. The Shipper object this preset holds is filled in
        /// place, not replaced.
        /// </summary>
        public void FillFromDbObject(dhla_ShipperPreset DbObject)
        {
            Id = DbObject.Id;
            Name = DbObject.Name;

            BillingAccountNumber = DbObject.BillingAccountNumber;
            CostsCenter = DbObject.CostsCenter;

            Shipper.FillFromDbObject(DbObject.Shipper);
        }

        public void SaveToDb()
        {
            // The current Id is excluded from the check, so updating a preset without renaming it
            // is allowed.
            if (!ShipperPresetManager.CheckNameUnique(Name, Id))
            {
                throw new Exception(String.Format("W bazie danych istnieje już predefinicja o nazwie \"{0}\"", Name));
            }

            using (AssistantDbDataContext db = AssistantManager.GetDb())
            {
                dhla_ShipperPreset DbObject = null;

                //dodawanie
                if (Id == null)
                {
                    DbObject = GetAsDbObject();
                    db.dhla_ShipperPresets.InsertOnSubmit(DbObject);
                }
                //aktualizowanie
                else
                {
                    try
                    {
                        // Zero matching rows, or several, make Single throw, and that is reported
                        // as the preset missing from the database.
                        DbObject = db.dhla_ShipperPresets.Where(s => s.Id == Id).Single();
                        DbObject = GetAsDbObject(DbObject);
                    }
                    catch (InvalidOperationException)
                    {
                        throw new Exception(String.Format("Tej predefinicji ({0}) nie ma w bazie danych!", Id));
                    }
                }

                db.SubmitChanges();

                // A null Id at this point means the row was just inserted, so only updates send
                // the change notice.
                if (Id != null)
                {
                    ShipmentManager.NotifyShipperPresetChanged((Int32)Id);
                }
                else
                {
                    Id = DbObject.Id;
                }
            }

            AssistantManager.ReloadDbDependedComboBoxes();
        }

        public static Boolean operator ==(ShipperPreset P1, ShipperPreset P2)
        {
            // Casting to Object keeps these checks from calling this operator again. Two unsaved
            // presets, both with a null Id, count as equal.
            if (((Object)P1 == null) && ((Object)P2 == null))
            {
                return true;
            }
            if (((Object)P1 == null) || ((Object)P2 == null))
            {
                return false;
            }
            return (P1.Id != P2.Id) ? false : true;
        }

        public static Boolean operator !=(ShipperPreset P1, ShipperPreset P2)
        {
            return !(P1 == P2);
        }

        public override bool Equals(object O)
        {
            if (!(O is ShipperPreset))
            {
                return false;
            }
            return (this == (ShipperPreset)O);
        }
    }
}
