/*
 * Supplies SQL Server connections built from the static ConnectionData. A caller gets either a
 * cached connection for its managed thread, reopened on each request, or a new uncached one that
 * the caller owns. Helpers built on these connections list servers on the network, read a table's
 * last modification time from index usage statistics, check the sysadmin role, run several
 * statements in one transaction and read the server clock. Missing login data shows an error and
 * ends the process, as does a failure while setting up a new connection.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Data;

namespace GardeVo.Classes
{
	/// <summary>
	/// Holds one cached connection per managed thread, keyed by ManagedThreadId; the background
	/// threads take theirs too, so the map is a concurrent one.
	/// </summary>
	class SqlManager
	{
		private static ConcurrentDictionary<int, SqlConnection> _Connections = new ConcurrentDictionary<int, SqlConnection>();
		public static SqlConnectionData ConnectionData = null;

		/// <summary>
		/// With NewConnection set, returns a fresh connection that is never cached and must be
		/// disposed by the caller; it is opened only when OpenedIfNew is set. Otherwise the
		/// thread's cached connection is created on first use and returned open.
		/// </summary>
		public static SqlConnection GetConnection(bool NewConnection = false, bool OpenedIfNew = true)
		{
			int ThreadId = System.Threading.Thread.CurrentThread.ManagedThreadId;

			if (NewConnection || !_Connections.ContainsKey(ThreadId))
			{
				try
				{
					SqlConnection Conn = new SqlConnection(_GetConnectionString());
					if (NewConnection)
					{
						if (OpenedIfNew) Conn.Open();
						return Conn;
					}
					else
					{
						_Connections[ThreadId] = Conn;
					}
				}
				catch (Exception e)
				{
					ErrorHandler.ShowError(e);
					// Environment.Exit does not return, so the null is never handed to a caller.
					Environment.Exit(0);
					return null;
				}
			}

			// Because every call closes the cached connection, a reader or transaction opened on
			// it by an earlier call becomes unusable once the same thread asks again.
			_Connections[ThreadId].Close();  // w celu "zresetowania" ewentualnego błędu/analizatora składni
			_Connections[ThreadId].Open();

			return _Connections[ThreadId];
		}

		private static String _GetConnectionString()
		{
			if (ConnectionData == null)
			{
				ErrorHandler.ShowError("Brak danych logowania do bazy danych!");
				Environment.Exit(0);
			}
			return ConnectionData.GetAsString();
		}

		public static List<String> ResolveSqlServers()
		{
			List<String> RetArray = new List<string>();
			DataTable sqlServers = SqlDataSourceEnumerator.Instance.GetDataSources();
			for (int I = 0; I < sqlServers.Rows.Count; I++)
			{
				// InstanceName is DBNull for a default instance, so such rows give the bare server
				// name. Named instances give SERVER\INSTANCE.
				if (sqlServers.Rows[I]["InstanceName"] is String)
				{
					RetArray.Add(String.Format("{0}\\{1}",
						sqlServers.Rows[I]["ServerName"],
						sqlServers.Rows[I]["InstanceName"])
					);
				}
				else
				{
					RetArray.Add(sqlServers.Rows[I]["ServerName"].ToString());
				}
			}
			return RetArray;
		}

		public static void ResetConnections()  // zamyka i usuwa wszystkie połączenia. Należy używać tylko przy zmianie danych bazy
		{
			foreach (KeyValuePair<int, SqlConnection> Item in _Connections)
			{
				Item.Value.Close();
				Item.Value.Dispose();
			}
			_Connections.Clear();
		}

		public static DateTime? CheckTableLastModificationTime(String TableName)
		{
			// A private connection keeps this reader off the cached per-thread connection. Its
			// database is the one the login opened, also when no catalog was given.
			using (SqlConnection Conn = GetConnection(true, true))
			using (SqlDataReader Result = new SqlCommand(
				"SELECT TOP 1 last_user_update AS result FROM sys.dm_db_index_usage_stats WHERE database_id = DB_ID(@db_name) AND OBJECT_ID=OBJECT_ID(@table_name) ORDER BY result DESC", Conn
			) { Parameters = {
				{ "@db_name", Conn.Database }, { "@table_name", TableName }
			} }.ExecuteReader())
			{
				// A DBNull value turns into an empty string, so a row with no recorded update
				// gives null, just as no row does. ShipmentPresetManager then reloads on every
				// call.
				if (Result.Read())
				{
					if (Result["result"].ToString() != "") return (DateTime)Result["result"];
					return null;
				}
			}
			return null;
		}

		public static bool CheckHasSysAdminRole()
		{
			// IS_SRVROLEMEMBER yields 1, 0 or NULL, and only 1 counts as membership.
			SqlConnection Conn = GetConnection();
			SqlCommand Command = new SqlCommand("SELECT IS_SRVROLEMEMBER('sysadmin') AS result", Conn);
			SqlDataReader Result = Command.ExecuteReader();
			return Result.Read() && Result["result"].ToString() == "1";
		}

		/// <summary>
		/// All statements share one transaction. The first failing statement rolls back every
		/// earlier one, shows the error and returns false. An empty array commits nothing and
		/// returns true.
		/// </summary>
		public static bool RunQueriesInTransaction(String[] Queries)
		{
			SqlConnection Conn = GetConnection();
			SqlTransaction Transaction = Conn.BeginTransaction();

			try
			{
				foreach (String Query in Queries)
				{
					SqlCommand Command = new SqlCommand(Query, Conn) {Transaction = Transaction};
					Command.ExecuteNonQuery();
				}
				Transaction.Commit();
			}
			catch (Exception e)
			{
				Transaction.Rollback();
				ErrorHandler.ShowError(e);
				return false;
			}

			return true;
		}

		/// <summary>
		/// Returns the database server's clock, not the local machine's.
		/// </summary>
		public static DateTime GetSqlServerDate()
		{
			SqlConnection Conn = GetConnection();
			SqlCommand Command = new SqlCommand("SELECT GETDATE() AS result", Conn);
			SqlDataReader Result = Command.ExecuteReader();
			Result.Read();
			return Convert.ToDateTime(Result["result"]);
		}
	}
}
