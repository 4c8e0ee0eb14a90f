/*
 * Holds one address-book entry for a contractor: a name, the receiver details and a flag for the
 * recent entry. It converts to and from the dhla_AddressBook row. SaveToDb checks name uniqueness
 * through AddressBookManager, then inserts when Id is null or overwrites the stored row otherwise.
 * Equality uses Id alone.
 */
using GardeVo.Databases;
using GardeVo.Forms;
using System.Linq;
using System;
using GardeVo.Classes.Extensions;

namespace GardeVo.Classes
{
    [Serializable]
    public class AddressBook : ICanBeCloned
    {
        /// <summary>
        /// Null until the entry is inserted; a null Id is what makes SaveToDb insert rather than
        /// update.
        /// </summary>
        public int? Id;
        public string Name = "";
        public int? IdKontrahent;
        public ShipmentSide Receiver = new ShipmentSide();
        public bool Recent = false;

        public AddressBook() { }

        public AddressBook(int IdKontrahent)
        {
            this.IdKontrahent = IdKontrahent;
        }

        public AddressBook(dhla_AddressBook DbObject)
        {
            FillFromDbObject(DbObject);
        }

        /// <summary>
        /// Fills the given row, or a new one when null, with every field except Id, so an existing
        /// row keeps its key.
        /// </summary>
        public dhla_AddressBook GetAsDbObject(dhla_AddressBook DbObject = null)
        {
            if (DbObject == null)
            {
                DbObject = new dhla_AddressBook();
            }

            DbObject.Name = Name;
            DbObject.IdKontrahent = IdKontrahent;
            DbObject.Recent = Recent;
            DbObject.Receiver = Receiver.GetAsDbObject(DbObject.Receiver);

            return DbObject;
        }

        public void FillFromDbObject(dhla_AddressBook DbObject)
        {
            Id = DbObject.Id;
            Name = DbObject.Name;
            IdKontrahent = DbObject.IdKontrahent;
            Recent = DbObject.Recent;
            Receiver.FillFromDbObject(DbObject.Receiver);
        }

        public void SaveToDb()
        {
            // Passing Id excludes this entry, so re-saving under its unchanged name passes.
            if (!AddressBookManager.CheckNameUnique(IdKontrahent.Value, Name, Id))
            {
                throw new Exception(string.Format("W książce adresowej istnieje już wpis o nazwie \"{0}\"", Name));
            }

            using (AssistantDbDataContext Db = AssistantManager.GetDb())
            {
                dhla_AddressBook DbObject = null;
                if (!Id.HasValue)
                {
                    DbObject = GetAsDbObject();
                    Db.dhla_AddressBooks.InsertOnSubmit(DbObject);
                }
                else
                {
                    try
                    {
                        // Single throws InvalidOperationException when no row has this Id; that
                        // becomes an exception naming the Id.
                        DbObject = Db.dhla_AddressBooks.Where(ab => ab.Id == Id).Single();
                        DbObject = GetAsDbObject(DbObject);
                    }
                    catch (InvalidOperationException)
                    {
                        throw new Exception(string.Format("Tego wpisu ({0}) nie ma w książce adresowej!", Id));
                    }
                }
                Db.SubmitChanges();
                // Only after an insert is the new row's Id read back, so the next save updates
                // instead of inserting again.
                if (!Id.HasValue)
                {
                    Id = DbObject.Id;
                }
            }
        }

        /// <summary>
        /// Reference-null checks use object casts so this operator does not call itself. Two
        /// unsaved entries both have Id null, and null == null on int? is true, so they count as
        /// equal.
        /// </summary>
        public static bool operator ==(AddressBook P1, AddressBook P2)
        {
            if ((System.Object)P1 == null && (System.Object)P2 == null)
            {
                return true;
            }
            if ((System.Object)P1 == null || (System.Object)P2 == null)
            {
                return false;
            }
            return P1.Id == P2.Id;
        }
        public static bool operator !=(AddressBook P1, AddressBook P2)
        {
            return !(P1 == P2);
        }
        public override bool Equals(System.Object O)
        {
            if (!(O is AddressBook))
            {
                return false;
            }
            return this == (AddressBook)O;
        }
    }
}
