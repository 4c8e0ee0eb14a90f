/*
 * Holds one shipment preset and moves it to and from a dhla_ShipmentPreset database row, with the
 * special services and package info each converting their own part. SaveToDb first checks that the
 * name is unique, then inserts the row when Id is null or updates the stored row with that Id.
 * After the submit it either tells ShipmentManager that an existing preset changed or copies the
 * newly stored row's Id back. Last, it reloads the database-dependent combo boxes. Two presets are
 * compared by Id alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GardeVo.Classes.Extensions;
using GardeVo.Databases;
using GardeVo.Enums;

namespace GardeVo.Classes
{
    [Serializable()]
    public class ShipmentPreset : ICanBeCloned
    {
        /// <summary>
        /// A null Id marks a preset that has not been stored yet, and SaveToDb uses that to choose
        /// between insert and update.
        /// </summary>
        public Int32? Id = null;

        public String Name = "";

        /// <summary>
        /// DropOffType and LabelType may be null, but ServiceType may not. All three cross to and
        /// from the row through the GetValue and GetByValue helpers.
        /// </summary>
        public DRAVARIO_Enums.DropOffType? DropOffType = null;
        public DRAVARIO_Enums.ServiceType ServiceType;
        public DRAVARIO_Enums.LabelType? LabelType = null;

        public String Content = "";
        public String Comment = "";
        public ShipmentSpecialServices SpecialServices = new ShipmentSpecialServices();
        public String ShipmentStartHour = "";
        public String ShipmentEndHour = "";

        public PackageItemInfo PackageInfo = new PackageItemInfo();

        public ShipmentPreset() { }

        public ShipmentPreset(dhla_ShipmentPreset DbObject)
        {
            FillFromDbObject(DbObject);
        }

        /// <summary>
        /// Overwrites the fields of a given row in place, or of a new one when none is given. Id is
        /// never written, so an updated row keeps its own key. The row's current SpecialServices
        /// and PackageInfo are passed down, and their results are assigned back.
        /// </summary>
        public dhla_ShipmentPreset GetAsDbObject(dhla_ShipmentPreset DbObject = null)
        {
            if (DbObject == null)
            {
                DbObject = new dhla_ShipmentPreset();
            }

            DbObject.Name = Name;

            DbObject.DropOffType = DropOffType.GetValue();
            DbObject.ServiceType = ServiceType.GetValue();
            DbObject.LabelType = LabelType.GetValue();

            DbObject.Content = Content;
            DbObject.Comment = Comment;
            DbObject.SpecialServices = SpecialServices.GetAsDbObject(DbObject.SpecialServices);
            DbObject.ShipmentStartHour = ShipmentStartHour;
            DbObject.ShipmentEndHour = ShipmentEndHour;

            DbObject.PackageInfo = PackageInfo.GetAsDbObject(DbObject.PackageInfo);

            return DbObject;
        }

        /// <summary>
        /// The row must not be null. Unlike GetAsDbObject, this copies Id. SpecialServices and
        /// PackageInfo are filled in place, so the objects this preset already holds are kept.
        /// </summary>
        public void FillFromDbObject(dhla_ShipmentPreset DbObject)
        {
            Id = DbObject.Id;
            Name = DbObject.Name;

            DropOffType = ExtendedClass.GetByValue<DRAVARIO_Enums.DropOffType>(DbObject.DropOffType);
            ServiceType = ExtendedClass.GetByValue<DRAVARIO_Enums.ServiceType>(DbObject.ServiceType);
            LabelType = ExtendedClass.GetByValue<DRAVARIO_Enums.LabelType>(DbObject.LabelType);

            Content = DbObject.Content;
            Comment = DbObject.Comment;
            SpecialServices.FillFromDbObject(DbObject.SpecialServices);
            ShipmentStartHour = DbObject.ShipmentStartHour;
            ShipmentEndHour = DbObject.ShipmentEndHour;

            PackageInfo.FillFromDbObject(DbObject.PackageInfo);
        }

        public void SaveToDb()
        {
            // Passing our own Id excludes this preset from the check, so re-saving it under its
            // current name passes.
            if (!ShipmentPresetManager.CheckNameUnique(Name, Id))
            {
                throw new Exception(String.Format("W bazie danych istnieje już predefinicja o nazwie \"{0}\"", Name));
            }

            using (AssistantDbDataContext db = AssistantManager.GetDb())
            {
                dhla_ShipmentPreset DbObject = null;

                //dodawanie
                if (Id == null)
                {
                    DbObject = GetAsDbObject();
                    db.dhla_ShipmentPresets.InsertOnSubmit(DbObject);
                }
                //aktualizowanie
                else
                {
                    try
                    {
                        // Single throws InvalidOperationException when no row, or more than one,
                        // has this Id, and that becomes the "not in database" error.
                        DbObject = db.dhla_ShipmentPresets.Where(s => s.Id == Id).Single();
                        DbObject = GetAsDbObject(DbObject);
                    }
                    catch (InvalidOperationException)
                    {
                        throw new Exception(String.Format("Tej predefinicji ({0}) nie ma w bazie danych!", Id));
                    }
                }

                // The inserted row's key is only available after this submit, which is why Id is
                // copied back below it and not earlier.
                db.SubmitChanges();

                // Id is still null here only for an insert, so the change notification goes out
                // for updates alone.
                if (Id != null)
                {
                    ShipmentManager.NotifyShipmentPresetChanged((Int32)Id);
                }
                else
                {
                    Id = DbObject.Id;
                }
            }

            AssistantManager.ReloadDbDependedComboBoxes();
        }

        /// <summary>
        /// A null user puts no limit on the preset. Otherwise the pair of ServiceType and its
        /// description must equal one of the user's allowed pairs, with key and text both matching.
        /// </summary>
        public Boolean IsLegalForDravarioUser(DravarioUser DravarioUser)
        {
            if (DravarioUser == null)
            {
                return true;
            }

            return DRAVARIO_Enums.GetServiceTypeForDravarioUser(DravarioUser).Contains(new KeyValuePair<Enum, String>(ServiceType, ExtensionMethods.GetDescription(ServiceType)));
        }

        public static Boolean operator ==(ShipmentPreset P1, ShipmentPreset P2)
        {
            // The casts to Object stop these null checks from calling this operator again. Two
            // presets that both have a null Id compare equal, because neither Id differs from the
            // other.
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

        public static Boolean operator !=(ShipmentPreset P1, ShipmentPreset P2)
        {
            return !(P1 == P2);
        }

        public override bool Equals(object O)
        {
            if (!(O is ShipmentPreset))
            {
                return false;
            }
            return (this == (ShipmentPreset)O);
        }
    }
}
