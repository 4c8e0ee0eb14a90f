/*
 * Lets the user choose a SQL Server, credentials and a Subiekt GT database, then installs the
 * tested settings for the rest of the program. The constructor fills the fields from the registry
 * or from defaults. The search and list buttons fill the combo boxes. Connect tests the data with
 * the chosen catalog, hands it to SqlManager through _SetConnectionData, saves it and closes with
 * Result true. Every handler sends exceptions, including its own validation messages, to
 * ErrorHandler.ShowError and keeps the dialog open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using GardeVo.Classes;

namespace GardeVo.Forms
{
    public partial class SqlServerSelectForm : Form
    {
        /// <summary>
        /// True only after a tested connection was set as SqlManager.ConnectionData.
        /// </summary>
        public bool Result = false;

        public SqlServerSelectForm()
        {
            // Must run before the assignments below, since it creates the controls they fill.
            InitializeComponent();

            // The data of the last connection; on a first start (no values in the registry) the
            // default Subiekt GT instance.
            SqlConnectionData Data = new SqlConnectionData();
            if (!Data.LoadFromRegistry())
            {
                Data = SqlConnectionData.GetDefault();
            }

            ServerComboBox.Text = Data.Server;
            // If this changes Checked, CheckedChanged fires and disables the login fields. When it
            // stays false, the controls keep their enabled default, so both cases end consistent.
            WindowsAuthCheckBox.Checked = Data.UseWindowsAuthentication;
            LoginTextBox.Text = Data.Login;
            PasswordTextBox.Text = Data.Password;
            RememberPasswordCheckBox.Checked = Data.RememberPassword;
            DatabaseComboBox.Text = Data.Catalog;
        }

        private SqlConnectionData _GetConnectionData(string Catalog)
        {
            // Server and login are trimmed, but the password is kept exactly as typed.
            return new SqlConnectionData()
            {
                Server = ServerComboBox.Text.Trim(),
                Catalog = Catalog,
                Login = LoginTextBox.Text.Trim(),
                Password = PasswordTextBox.Text,
                UseWindowsAuthentication = WindowsAuthCheckBox.Checked,
                RememberPassword = RememberPasswordCheckBox.Checked
            };
        }

        private void _SetConnectionData(SqlConnectionData Data)
        {
            SqlManager.ConnectionData = Data;
            // The cached connections were opened with the previous connection data.
            SqlManager.ResetConnections();
        }

        private void ServerSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                List<string> Servers = SqlManager.ResolveSqlServers();
                if (Servers.Count == 0)
                {
                    throw new Exception("Nie znaleziono serwerów SQL w sieci!");
                }
                ServerComboBox.Items.Clear();
                ServerComboBox.Items.AddRange(Servers.ToArray());
                ServerComboBox.SelectedIndex = 0;
            }
            catch (Exception ex) { ErrorHandler.ShowError(ex); }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void DatabaseListButton_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Without a catalog the login's default database is used to list the others.
                SqlConnectionData Data = _GetConnectionData("");
                // The test runs before _SetConnectionData, so an exception here leaves
                // SqlManager's current data as it was. After a successful test, the catalog-less
                // data stays installed even if the dialog is later cancelled.
                Data.Test(true);
                _SetConnectionData(Data);

                List<string> Databases = SubiektWrapper.GetSubiektDbList();
                if (Databases.Count == 0)
                {
                    throw new Exception("Na tym serwerze nie ma baz danych Subiekta GT!");
                }
                string OldValue = DatabaseComboBox.Text;
                DatabaseComboBox.Items.Clear();
                DatabaseComboBox.Items.AddRange(Databases.ToArray());
                // Keeps the earlier choice when it is listed: with old text B and list A, B,
                // IndexOf gives 1. With text not in the list, -1 becomes 0, the first database.
                DatabaseComboBox.SelectedIndex = Math.Max(0, Databases.IndexOf(OldValue));
            }
            catch (Exception ex) { ErrorHandler.ShowError(ex); }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void WindowsAuthCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Windows authentication sends no login or password.
            LoginTextBox.Enabled = !WindowsAuthCheckBox.Checked;
            PasswordTextBox.Enabled = !WindowsAuthCheckBox.Checked;
            RememberPasswordCheckBox.Enabled = !WindowsAuthCheckBox.Checked;
        }

        private void ConnectButton_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty catalog would mean the login's default database, so it is refused here.
                if (DatabaseComboBox.Text.Trim().Length == 0)
                {
                    throw new Exception("Wybierz bazę danych Subiekta GT!");
                }
                SqlConnectionData Data = _GetConnectionData(DatabaseComboBox.Text.Trim());
                Data.Test(true);
                _SetConnectionData(Data);
                Data.SaveInRegistry();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError(ex);
                // The dialog stays open with Result still false. A failure in SaveInRegistry also
                // lands here, after the data was already installed.
                return;
            }

            Result = true;
            this.Close();
        }

        /// <summary>
        /// Also runs on Escape, since the designer makes this button the form's CancelButton.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            Result = false;
            this.Close();
        }
    }
}
