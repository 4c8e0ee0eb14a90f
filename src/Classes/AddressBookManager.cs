/*
 * Static database queries over address-book rows, each opening its own data context from
 * AssistantManager.GetDb and disposing it before returning. Lookups and deletes by Id throw an
 * exception naming the Id when no row matches, and the list methods build AddressBook objects from
 * one contractor's rows. SaveRecentForKontrahent reuses the first recent entry it finds instead of
 * adding another, and saves through AddressBook.SaveToDb, which calls CheckNameUnique.
 */
using GardeVo.Databases;
using GardeVo.Forms;
using System.Linq;
using System;
using System.Collections.Generic;
using GardeVo.Classes.Extensions;
using System.Collections;

namespace GardeVo.Classes
{
    class AddressBookManager
    {
        public static AddressBook GetById(int Id)
        {
            using (AssistantDbDataContext Db = AssistantManager.GetDb())
            {
                var Query = from ab in Db.dhla_AddressBooks
                            where ab.Id == Id
                            select ab;
                Query = Query.Take(1);
                if (Query.Count() > 0)
                {
                    return new AddressBook(Query.First());
                }
                throw new Exception(string.Format("W książce adresowej nie ma wpisu o id {0}", Id));
            }
        }

        /// <summary>
        /// Returns KeyValuePair&lt;AddressBook, string&gt; items ordered by Id, pairing each entry
        /// with its name. With FirstEmpty, index 0 holds a null entry with an empty name, so three
        /// rows give four items. Recent entries are not filtered out here.
        /// </summary>
        public static IList GetListForKontrahent(int IdKontrahent, bool FirstEmpty = false)
        {
            ArrayList Result = new ArrayList();
            if (FirstEmpty)
            {
                Result.Add(new KeyValuePair<AddressBook, String>(null, ""));
            }
            using (AssistantDbDataContext Db = AssistantManager.GetDb())
            {
                var Query = from ab in Db.dhla_AddressBooks
                            where ab.IdKontrahent == IdKontrahent
                            orderby ab.Id
                            select ab;
                foreach (dhla_AddressBook Item in Query)
                {
                    Result.Add(new KeyValuePair<AddressBook, string>(new AddressBook(Item), Item.Name));
                }
            }
            return Result;
        }

        public static void DeleteById(int Id)
        {
            using (AssistantDbDataContext Db = AssistantManager.GetDb())
            {
                try
                {
                    // Single throws InvalidOperationException when no row matches, which becomes
                    // the exception below; an exception of that type from SubmitChanges is
                    // reported the same way.
                    Db.dhla_AddressBooks.DeleteOnSubmit((from s in Db.dhla_AddressBooks where s.Id == Id select s).Single());
                    Db.SubmitChanges();
                }
                catch (InvalidOperationException)
                {
                    throw new Exception(string.Format("W książce adresowej nie ma wpisu o id {0}", Id));
                }
            }
        }

        public static bool CheckExistById(int Id)
        {
            using (AssistantDbDataContext Db = AssistantManager.GetDb())
            {
                // Counts rows with this Id, so true means exactly one match.
                return (from p in Db.dhla_AddressBooks where p.Id == Id select p.Id).Count() == 1;
            }
        }

        /// <summary>
        /// True when no other row of this contractor has exactly this name. ExcludedId lets an
        /// entry being updated keep its own name: entry 7 named "Home" passes with ExcludedId 7 but
        /// fails with null.
        /// </summary>
        public static bool CheckNameUnique(int IdKontrahent, string Name, int? ExcludedId)
        {
            using (AssistantDbDataContext Db = AssistantManager.GetDb())
            {
                var Query = Db.dhla_AddressBooks.Where(ab => ab.IdKontrahent == IdKontrahent).Where(ab => ab.Name == Name);

                if (ExcludedId.HasValue)
                {
                    Query = Query.Where(ab => ab.Id != ExcludedId);
                }

                return Query.Count() == 0;
            }
        }

        public static IList GetInfoListForKontrahent(int IdKontrahent, Dictionary<string, object> Filters = null)
        {
            List<AddressBookInfo> Result = new List<AddressBookInfo>();
            using (AssistantDbDataContext Db = AssistantManager.GetDb())
            {
                // Recent entries are left out, so only non-recent entries are listed.
                var Query = Db.dhla_AddressBooks.Where(ab => ab.IdKontrahent == IdKontrahent).Where(ab => ab.Recent == false);

                foreach (dhla_AddressBook Item in Query)
                {
                    Result.Add(new AddressBookInfo(new AddressBook(Item)));
                }
            }
            return Result;
        }

        public static AddressBook GetKontrahentRecentAdressBook(int IdKontrahent)
        {
            using (AssistantDbDataContext Db = AssistantManager.GetDb())
            {
                var Query = from ab in Db.dhla_AddressBooks
                            where ab.IdKontrahent == IdKontrahent
                            where ab.Recent == true
                            select ab;
                // When several recent rows exist, the first one the query returns is used; when
                // there are none, null is returned.
                Query = Query.Take(1);
                if (Query.Count() > 0)
                {
                    return new AddressBook(Query.First());
                }
                return null;
            }
        }

        public static void SaveRecentForKontrahent(int IdKontrahent, ShipmentSide Receiver)
        {
            AddressBook RecentAdressBookItem = GetKontrahentRecentAdressBook(IdKontrahent);
            if (RecentAdressBookItem == null)
            {
                RecentAdressBookItem = new AddressBook(IdKontrahent);
            }
            RecentAdressBookItem.Recent = true;
            // Stores a clone rather than the caller's object; a newly created entry already has
            // Recent set before SaveToDb inserts it.
            RecentAdressBookItem.Receiver = Receiver.Clone();

            RecentAdressBookItem.SaveToDb();
        }
    }
}
