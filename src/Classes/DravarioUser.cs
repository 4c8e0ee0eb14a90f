/*
 * Holds one Dravario account with two credential pairs, one for the Dravario24 service and one for
 * the Ps service, and moves it to and from dhla_DravarioUser rows. FillFromDbObject and
 * GetAsDbObject copy fields between this object and a row. SaveToDb uses them to insert or update
 * through AssistantDbDataContext. The GetXxxAuthData methods build login objects and throw when a
 * pair is incomplete, while the HasXxxAuthData properties report the same condition without
 * throwing. Equality compares Id only.
 */
using GardeVo.Databases;
using GardeVo.Enums;
using System;
using System.Linq;

namespace GardeVo.Classes
{
    public class DravarioUser
    {
        /// <summary>
        /// Null until the user is saved; SaveToDb inserts when it is null and then fills it from
        /// the new row.
        /// </summary>
        public int? Id = null;
        public string Name = "";
        public string DravarioUser24Login;
        public string DravarioUser24Password;
        public string DravarioUserPsLogin;
        public string DravarioUserPsPassword;

        /// <summary>
        /// Compares Id only, so two unsaved users, both with a null Id, are equal, and users with
        /// the same Id are equal whatever their names or credentials. Casting to Object keeps the
        /// null checks from calling this operator again.
        /// </summary>
        public static bool operator ==(DravarioUser U1, DravarioUser U2)
        {
            if ((U1 as Object) == null && (U2 as Object) == null)
                return true;
            else if ((U1 as Object) == null || (U2 as Object) == null)
                return false;
            else
                return U1.Id == U2.Id;
        }
        public static bool operator !=(DravarioUser U1, DravarioUser U2)
        {
            return !(U1 == U2);
        }
        /// <summary>
        /// Anything that is not a DravarioUser, null included, is unequal; otherwise the comparison
        /// goes to ==.
        /// </summary>
        public override bool Equals(object O)
        {
            if (!(O is DravarioUser))
                return false;
            return (this == (DravarioUser)O);
        }

        public DravarioUser()
        {
            
        }

        public DravarioUser(dhla_DravarioUser DbObject)
        {
            FillFromDbObject(DbObject);
        }

        public void SaveToDb()
        {
            // The name check runs before the database is opened and receives Id along with Name.
            if (!DravarioUserManager.CheckNameUnique(Name, Id))
                throw new Exception(string.Format("W bazie danych istnieje już użytkownik o nazwie \"{0}\"", Name));
            using (AssistantDbDataContext Db = AssistantManager.GetDb())
            {
                dhla_DravarioUser DbUser = null;
                if (Id == null)
                {
                    DbUser = GetAsDbObject();
                    Db.dhla_DravarioUsers.InsertOnSubmit(DbUser);
                }
                else
                {
                    try
                    {
                        // Single throws InvalidOperationException when no row, or more than one
                        // row, has this Id, and the catch turns that into the error below. The
                        // loaded row is tracked by the context, so writing the fields onto it is
                        // enough for SubmitChanges to update it.
                        DbUser = Db.dhla_DravarioUsers.Where(u => u.Id == (int)Id).Single();
                        DbUser = GetAsDbObject(DbUser);
                    }
                    catch (InvalidOperationException)
                    {
                        throw new Exception("Tego użytkownika DRAVARIO nie ma w bazie danych!");
                    }
                }
                Db.SubmitChanges();
                // After an insert, the new row's Id is read once SubmitChanges has run, so a
                // second SaveToDb call updates the row instead of inserting another.
                if (Id == null)
                    this.Id = DbUser.Id;
            }
            // Runs only after a successful save, once the context is disposed; any exception above
            // skips it.
            AssistantManager.ReloadDbDependedComboBoxes();
        }

        #region Metody pobierające/ustawiające dane AuthData
        
        /// <summary>
        /// Zwraca obiekt AuthData do autoryzacji w DRAVARIO24 WebAPI.
        /// </summary>
        /// <returns>Obiekt AuthData</returns>
        public Dravario24WebAPI.AuthData GetDravario24AuthData()
        {
            Dravario24WebAPI.AuthData AuthData = new Dravario24WebAPI.AuthData();
            AuthData.username = this.DravarioUser24Login;
            AuthData.password = this.DravarioUser24Password;

            // Both fields must be non-empty; HasDravario24AuthData tests the same condition, so
            // callers can check first instead of catching.
            if (string.IsNullOrEmpty(AuthData.username) || string.IsNullOrEmpty(AuthData.password))
                throw new Exception("Brak danych logowania DRAVARIO 24 WebAPI!");

            return AuthData;
        }

        /// <summary>
        /// Zwraca obiekt AuthdataStructure do autoryzacji w DHLPS WebAPI
        /// </summary>
        public DravarioPsWebAPI.AuthdataStructure GetDravarioPsAuthData()
        {
            DravarioPsWebAPI.AuthdataStructure AuthData = new DravarioPsWebAPI.AuthdataStructure();
            AuthData.username = this.DravarioUserPsLogin;
            AuthData.password = this.DravarioUserPsPassword;

            if (string.IsNullOrEmpty(AuthData.username) || string.IsNullOrEmpty(AuthData.password))
                throw new Exception("Brak danych logowania DRAVARIO 24 WebAPI!");

            return AuthData;
        }

        #endregion

        /// <summary>
        /// Ustawia wartości tego obiektu na podstawie wartości pobranych z obiektu z bazy danych.
        /// </summary>
        public void FillFromDbObject(dhla_DravarioUser DbObject)
        {
            // Id is copied too, so an object filled here counts as saved and SaveToDb will update
            // rather than insert.
            this.Id = DbObject.Id;
            this.Name = DbObject.Name;
            this.DravarioUser24Login = DbObject.Login24;
            this.DravarioUser24Password = DbObject.Password24;
            this.DravarioUserPsLogin = DbObject.LoginPs;
            this.DravarioUserPsPassword = DbObject.PasswordPs;
        }

        /// <summary>
        /// Konwertuje ten obiekt na obiekt bazodanowy.
        /// </summary>
        /// <param name="DbObject">Obiekt bazodanowy do skonwertowania</param>
        /// <returns>Obiekt bazodanowy z zawartością tego obiektu</returns>
        public dhla_DravarioUser GetAsDbObject(dhla_DravarioUser DbObject = null)
        {
            // Id is never written to the row: a new row gets its key from the database, and an
            // existing row keeps its own.
            if (DbObject == null)
                DbObject = new dhla_DravarioUser();
            DbObject.Name = this.Name;
            DbObject.Login24 = this.DravarioUser24Login;
            DbObject.Password24 = this.DravarioUser24Password;
            DbObject.LoginPs = this.DravarioUserPsLogin;
            DbObject.PasswordPs = this.DravarioUserPsPassword;
            return DbObject;
        }

        /// <summary>
        /// Czy dany użytkownik posiada informację o danych logowania w DRAVARIO24 WebAPI
        /// </summary>
        public bool HasDravario24AuthData
        {
            
            get
            {
                return !(string.IsNullOrEmpty(this.DravarioUser24Login) || string.IsNullOrEmpty(this.DravarioUser24Password));
            }
        }
        /// <summary>
        /// Czy dany użytkownik posiada informację o danych logowania w DHLPS WebAPI
        /// </summary>
        public bool HasDravarioPsAuthData
        {

            get
            {
                return !(string.IsNullOrEmpty(this.DravarioUserPsLogin) || string.IsNullOrEmpty(this.DravarioUserPsPassword));
            }
        }

        /// <summary>
        /// Czy dany użytkownik ma dane do wybranego serwisu
        /// </summary>
        /// <param name="ServiceType">Typ serwisu do sprawdzenia</param>
        public bool CheckServiceTypeAvailable(DRAVARIO_Enums.ServiceType ServiceType)
        {
            // EK, AH, D09 and D12 use the DRAVARIO24 credentials and LM uses the Ps credentials; any
            // other service type is reported as unavailable.
            switch (ServiceType)
            {
                case DRAVARIO_Enums.ServiceType.EK:
                case DRAVARIO_Enums.ServiceType.AH:
                case DRAVARIO_Enums.ServiceType.D09:
                case DRAVARIO_Enums.ServiceType.D12:
                    return HasDravario24AuthData;
                case DRAVARIO_Enums.ServiceType.LM:
                    return HasDravarioPsAuthData;
                default:
                    return false;
            }
        }
    }
}
