using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using GardeVo.Databases;

namespace GardeVo.Classes
{
    /// <summary>
    /// Static cache of courier accounts keyed by database Id, shared by all callers and refilled by
    /// LoadAll; it has no locking.
    /// </summary>
    class DravarioUserManager
    {
        /// <summary>
        /// Lista użytkowników DRAVARIO
        /// </summary>
        public static Dictionary<int, DravarioUser> DravarioUsers = new Dictionary<int, DravarioUser>();

        /// <summary>
        /// Data ostatniej modyfikacji w DB "DravarioUsers"
        /// </summary>
        private static DateTime? _LastDbModificationTime = null;
        
        /// <summary>
        /// Ładuje z bazy danych wszystkich DRAVARIO Userów.
        /// </summary>
        public static void LoadAll()
        {
            // The table's last modification time decides whether the cache is still current; a
            // null result means it could not be read.
            DateTime? CurrentModificationTime = SqlManager.CheckTableLastModificationTime("dhla_DravarioUser");
            // The reload is skipped only when both times are known and nothing has changed since
            // the last load, so an unknown time always forces a reload.
            if (CurrentModificationTime != null && _LastDbModificationTime != null && _LastDbModificationTime >= CurrentModificationTime) return;

            // The cache is cleared before the reload, so an exception while reading leaves it
            // empty or partial; the time is kept only after a full read, so the next call reloads.
            DravarioUsers.Clear();
            using (var db = AssistantManager.GetDb(false))
                foreach (var dbDravarioUser in (from u in db.dhla_DravarioUsers orderby u.Id select u))
                    DravarioUsers.Add(dbDravarioUser.Id, new DravarioUser(dbDravarioUser));
            if (CurrentModificationTime != null) _LastDbModificationTime = (DateTime)CurrentModificationTime;
        }

        /// <summary>
        /// Zwraca z bazy danych DRAVARIO User
        /// </summary>
        public static DravarioUser GetById(int Id)
        {
            // A miss may only mean the cache is stale, so it reloads once before treating the Id
            // as missing.
            if (!DravarioUsers.ContainsKey(Id)) LoadAll();
            if (!DravarioUsers.ContainsKey(Id)) throw new Exception(string.Format("W bazie danych nie ma użytkownika DRAVARIO o id {0}", Id));
            return DravarioUsers[Id];
        }

        /// <summary>
        /// Zwraca listę użytkoników DRAVARIO
        /// </summary>
        /// <param name="FirstEmpty">True - jak pierwszy w liście ma być "pusty" użytkownik DRAVARIO</param>
        public static IList GetList(bool FirstEmpty = false)
        {
            // Every list call goes through LoadAll, so edits made elsewhere show up the next time
            // the list is built.
            DravarioUserManager.LoadAll();
            ArrayList _users = new ArrayList();
            // A null user with an empty caption lets a combo box offer "no account"; callers must
            // allow for a null key.
            if (FirstEmpty) _users.Add(new KeyValuePair<DravarioUser, string>(null, ""));
            foreach (KeyValuePair<int, DravarioUser> dravarioUser in DravarioUsers) _users.Add(new KeyValuePair<DravarioUser, string>(dravarioUser.Value, dravarioUser.Value.Name));
            return _users;
        }

        /// <summary>
        /// Zwraca listę użytkoników DRAVARIO, którzy maja uprawnienia DRAVARIO24
        /// </summary>
        public static IList GetListForDravario24()
        {
            DravarioUserManager.LoadAll();
            ArrayList _users = new ArrayList();
            foreach (KeyValuePair<int, DravarioUser> dravarioUser in DravarioUsers)
                if (dravarioUser.Value.HasDravario24AuthData) _users.Add(new KeyValuePair<DravarioUser, string>(dravarioUser.Value, dravarioUser.Value.Name));
            return _users;
        }

        /// <summary>
        /// Zwraca listę użytkoników DRAVARIO, którzy maja uprawnienia DRAVARIO Parcel Shop
        /// </summary>
        public static IList GetListForDravarioPs()
        {
            DravarioUserManager.LoadAll();
            ArrayList _users = new ArrayList();
            foreach (KeyValuePair<int, DravarioUser> dravarioUser in DravarioUsers)
                if (dravarioUser.Value.HasDravarioPsAuthData) _users.Add(new KeyValuePair<DravarioUser, string>(dravarioUser.Value, dravarioUser.Value.Name));
            return _users;
        }

        /// <summary>
        /// Zwraca pierwszego użytkownika DRAVARIO
        /// </summary>
        public static DravarioUser GetFirstDravarioUser()
        {
            DravarioUserManager.LoadAll();
            if (DravarioUsers.Count == 0) throw new Exception("W bazie danych nie ma zdefiniowanego żadnego użytkownika DRAVARIO");
            return DravarioUsers.First().Value;
        }

        /// <summary>
        /// Sprawdza istnienie w bazie
        /// </summary>
        public static bool CheckExistById(int Id)
        {
            // This queries the database directly rather than the cache, so it also sees rows added
            // after the last load.
            using (var db = AssistantManager.GetDb(false)) return (from u in db.dhla_DravarioUsers where u.Id == Id select u).Count() == 1;
        }

        /// <summary>
        /// Sprawdza unikalność nazwy usera
        /// </summary>
        public static bool CheckNameUnique(string Name, int? ExcludedId)
        {
            using (var db = AssistantManager.GetDb(false))
            {
                var query = (from u in db.dhla_DravarioUsers where u.Name == Name select u);
                // When editing, the row's own Id is excluded so that keeping its current name
                // still counts as unique.
                if (ExcludedId != null) query = (from p in query where p.Id != (int)ExcludedId select p);
                return query.Count() == 0;
            }
        }

        /// <summary>
        /// Ilość DRAVARIO Userów
        /// </summary>
        public static int CountDravarioUsers()
        {
            DravarioUserManager.LoadAll();
            return DravarioUsers.Count;
        }

        /// <summary>
        /// Zwraca listę "informacyjną" DRAVARIO Userów
        /// </summary>
        public static IList GetInfoList(Dictionary<string, object> Filters = null)
        {
            List<DravarioUserInfo> _infolist = new List<DravarioUserInfo>();
            LoadAll();
            foreach (KeyValuePair<int, DravarioUser> item in DravarioUsers)
                _infolist.Add(new DravarioUserInfo(item.Value));
            return _infolist;
        }

        /// <summary>
        /// Usuwa z bazy DRAVARIO Usera o danym Id
        /// </summary>
        public static void DeleteById(int Id)
        {
            using (var db = AssistantManager.GetDb(false))
            {
                try
                {
                    // First() throws InvalidOperationException when no row matches; that exception
                    // is turned into the "not in the database" message.
                    db.dhla_DravarioUsers.DeleteOnSubmit((from u in db.dhla_DravarioUsers where u.Id == Id select u).First());
                    db.SubmitChanges();
                }
                catch (InvalidOperationException) { throw new Exception("Tego użytkownika nie ma w bazie danych!"); }

                // The default-account setting is cleared only after a successful delete, so it
                // never points at a removed row.
                if (SettingsManager.ActualSettings.DefaultDravarioUserId == Id)
                {
                    SettingsManager.ActualSettings.DefaultDravarioUserId = null;
                    SettingsManager.ActualSettings.Save();
                }
            }

        }
        
        /// <summary>
        /// Resetuje czasy ostatnich modyfikacji
        /// </summary>
        public static void ResetLastModificationTimes()
        {
            // Clearing the stored time makes the next LoadAll reload whatever the table's
            // modification time says.
            _LastDbModificationTime = null;
        }
    }
}
