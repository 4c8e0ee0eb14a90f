/*
 * Holds SQL Server login settings and turns them into a connection string. It also saves them to
 * and loads them from registry values through SettingsManager, and checks them by opening a
 * throwaway connection. In the save-and-load round trip, a password that was not remembered comes
 * back empty and clears RememberPassword. UsePSI is not stored, so it keeps its default after
 * loading.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GardeVo.Classes
{
	public class SqlConnectionData
	{
		public String Server = "";
		public String Catalog = "";
		public String Login = "";
		public String Password = "";
		/// <summary>
		/// When true, the connection string asks for Persist Security Info, which keeps the
		/// password in an opened connection's ConnectionString.
		/// </summary>
		public bool UsePSI = true;
		public bool UseWindowsAuthentication = false;
		public bool RememberPassword = false;

		public String GetAsString()
		{
			// The builder quotes values, so a ';' or '=' in a login or password stays part of it.
			System.Data.SqlClient.SqlConnectionStringBuilder ConnectionComponents = new System.Data.SqlClient.SqlConnectionStringBuilder() {
				DataSource = Server
			};

			if (Catalog.Length > 0) ConnectionComponents.InitialCatalog = Catalog;
			if (UsePSI) ConnectionComponents.PersistSecurityInfo = true;

			if (UseWindowsAuthentication)
			{
				ConnectionComponents.IntegratedSecurity = true;
			}
			else
			{
				ConnectionComponents.UserID = Login;
				// An empty password is left out of the connection string entirely rather than
				// written as an empty value.
				if (Password.Length > 0) ConnectionComponents.Password = Password;
			}

			return ConnectionComponents.ConnectionString;
		}

		public void SaveInRegistry()
		{
			SettingsManager.SetRegistryValue("db_server", Server);
			SettingsManager.SetRegistryValue("db_catalog", Catalog);
			SettingsManager.SetRegistryValue("db_login", Login);
			// With RememberPassword off, an empty string is stored, and LoadFromRegistry reads
			// that back as not remembered.
			SettingsManager.SetRegistryValue("db_pass", RememberPassword ? Password : "");
			SettingsManager.SetRegistryValue("db_win_auth", UseWindowsAuthentication ? "1" : "0");
		}

		public bool LoadFromRegistry()
		{
			try
			{
				Server = SettingsManager.GetRegistryValue("db_server");
				Catalog = SettingsManager.GetRegistryValue("db_catalog");
				Login = SettingsManager.GetRegistryValue("db_login");
				Password = SettingsManager.GetRegistryValue("db_pass");
				UseWindowsAuthentication = SettingsManager.GetRegistryValue("db_win_auth") == "1";
				RememberPassword = Password.Length > 0;
			}
			catch
			{
				return false;
			}
			return true;
		}

		public bool Test(bool ThrowException = false)
		{
			// Opens and closes a separate connection built from the current fields. Any failure is
			// swallowed, then either reported as false or rethrown as a generic exception that
			// does not carry the original error.
			System.Data.SqlClient.SqlConnection Conn = new System.Data.SqlClient.SqlConnection(GetAsString());
			
			try
			{
				Conn.Open();
				Conn.Close();
				Conn.Dispose();
			}
			catch
			{
				Conn.Dispose();
				if (ThrowException) throw new Exception("Błąd połączenia z bazą danych!");
				return false;
			}

			return true;
		}

		public static SqlConnectionData GetDefault()
		{
			// Points at the INSERTGT instance on this machine with the sa login, no catalog and no
			// password.
			return new SqlConnectionData()
			{
				Server = String.Format("{0}\\INSERTGT", Environment.MachineName),
				Login = "sa" 
			};
		}
	}
}
