/*
 * Adapts a DravarioUser for grid binding. Read-only properties pass Id and Name through and derive
 * three flags, each paired with a text column that shows "tak" when the flag is true and an empty
 * cell otherwise. The wrapped user is read on every get, so changes to it show on the next read.
 */
namespace GardeVo.Classes
{
    /// <summary>
    /// Klasa z dodatkowymi informacjami o użytkowniku DRAVARIO-a, potrzebnymi do wyświetlania w gridzie.
    /// </summary>
    class DravarioUserInfo
    {
        public DravarioUser DravarioUser;

        /// <summary>
        /// The user is not checked for null; with a null user, every property throws
        /// NullReferenceException when read.
        /// </summary>
        public DravarioUserInfo(DravarioUser DravarioUser)
        {
            this.DravarioUser = DravarioUser;
        }

        #region Bind do gridu - oryginalne dane

        public int? Id
        {
            get
            {
                return DravarioUser.Id;
            }
        }
        public string Name
        {
            get
            {
                return DravarioUser.Name;
            }
        }

        #endregion

        #region Bind do gridu - wygenerowane dane
        
        /// <summary>
        /// Czy użytkownik posiada dane logowania do DRAVARIO24
        /// </summary>
        public bool HasDravario24AuthData
        {
            get
            {
                return DravarioUser.HasDravario24AuthData;
            }
        }
        public string HasDravario24AuthDataString
        {
            get
            {
                if (!HasDravario24AuthData)
                    return "";
                else
                    return "tak";
            }
        }

        /// <summary>
        /// Czy użytkownik posiada dane logowania do DHLPS
        /// </summary>
        public bool HasDravarioPsAuthData
        {
            get
            {
                return DravarioUser.HasDravarioPsAuthData;
            }
        }
        public string HasDravarioPsAuthDataString
        {
            get
            {
                if (!HasDravarioPsAuthData)
                    return "";
                else
                    return "tak";
            }
        }
    
        /// <summary>
        /// Czy użytkownik jest ustawiony jako domyślny
        /// </summary>
        public bool IsDefaultDravarioUser
        {
            get
            {
                // Reads the default user id from SettingsManager.ActualSettings each time, so
                // changing the default changes this value without rebuilding the wrapper.
                return SettingsManager.ActualSettings.DefaultDravarioUserId == DravarioUser.Id;
            }
        }
        public string IsDefaultDravarioUserString
        {
            get
            {
                if (!IsDefaultDravarioUser)
                    return "";
                else
                    return "tak";
            }
        }

        #endregion
    }
}
