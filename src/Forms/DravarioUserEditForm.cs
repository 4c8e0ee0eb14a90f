using System;
using System.Windows.Forms;

using GardeVo.Classes;

namespace GardeVo.Forms
{
    public partial class DravarioUserEditForm : Form
    {
        /// <summary>
        /// True only after the user was saved.
        /// </summary>
        public bool Result = false;

        /// <summary>
        /// Null for a new user. The edited object (from the DravarioUserManager cache) is left as it
        /// is; a new object with its Id is saved.
        /// </summary>
        private int? _DravarioUserId = null;

        public DravarioUserEditForm()
        {
            InitializeComponent();
        }

        public DravarioUserEditForm(DravarioUser DravarioUser) : this()
        {
            _DravarioUserId = DravarioUser.Id;
            NameTextBox.Text = DravarioUser.Name;
            Dravario24LoginTextBox.Text = DravarioUser.DravarioUser24Login;
            Dravario24PasswordTextBox.Text = DravarioUser.DravarioUser24Password;
            DravarioPsLoginTextBox.Text = DravarioUser.DravarioUserPsLogin;
            DravarioPsPasswordTextBox.Text = DravarioUser.DravarioUserPsPassword;
            this.Text = "Edycja użytkownika DRAVARIO";
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Empty fields are stored as "" (the login and password columns are NOT NULL).
            DravarioUser User = new DravarioUser()
            {
                Id = _DravarioUserId,
                Name = NameTextBox.Text.Trim(),
                DravarioUser24Login = Dravario24LoginTextBox.Text.Trim(),
                DravarioUser24Password = Dravario24PasswordTextBox.Text,
                DravarioUserPsLogin = DravarioPsLoginTextBox.Text.Trim(),
                DravarioUserPsPassword = DravarioPsPasswordTextBox.Text
            };

            try
            {
                if (User.Name.Length == 0)
                {
                    throw new Exception("Podaj nazwę użytkownika DRAVARIO!");
                }
                if (!User.HasDravario24AuthData && !User.HasDravarioPsAuthData)
                {
                    throw new Exception("Podaj login i hasło DRAVARIO24 WebAPI lub DRAVARIO Parcel Shop WebAPI!");
                }
                // A service with only one of its fields filled is refused like a wrong login.
                if ((User.DravarioUser24Login.Length > 0 || User.DravarioUser24Password.Length > 0)
                    && (!User.HasDravario24AuthData || !Dravario24Wrapper.CheckLoginData(User.DravarioUser24Login, User.DravarioUser24Password)))
                {
                    throw new Exception("Nieprawidłowy login lub hasło DRAVARIO24 WebAPI!");
                }
                if ((User.DravarioUserPsLogin.Length > 0 || User.DravarioUserPsPassword.Length > 0)
                    && (!User.HasDravarioPsAuthData || !DravarioPsWrapper.CheckLoginData(User.DravarioUserPsLogin, User.DravarioUserPsPassword)))
                {
                    throw new Exception("Nieprawidłowy login lub hasło DRAVARIO Parcel Shop WebAPI!");
                }

                User.SaveToDb();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError(ex);
                return;
            }

            Result = true;
            this.Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Result = false;
            this.Close();
        }
    }
}
