using System;
using System.Data;
using System.Configuration;
using Mono.Data.Sqlite;

namespace docuManage
{
	/// <summary>
	/// Database helper. The database is the SQLite file named by the connStr setting of App.config.
	/// </summary>
	public class opdb
	{
		/// <summary>
		/// Runs a query and returns its rows as the first table of a DataSet.
		/// </summary>
		public static DataSet execute(string sql)
		{
			DataSet ds=new DataSet();
			using(SqliteConnection conn=new SqliteConnection(GetAppConfig("connStr")))
			{
				new SqliteDataAdapter(sql,conn).Fill(ds);
			}
			return ds;
		}

		/// <summary>
		/// Runs a statement and returns the number of rows it changed.
		/// </summary>
		public static int executeSql(string sql)
		{
			using(SqliteConnection conn=new SqliteConnection(GetAppConfig("connStr")))
			{
				conn.Open();
				return new SqliteCommand(sql,conn).ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Returns the name of the category tree node with this id, or "" when there is none.
		/// </summary>
		public static string nodeConvert(string id)
		{
			using(SqliteConnection conn=new SqliteConnection(GetAppConfig("connStr")))
			{
				SqliteCommand cmd=new SqliteCommand("select nodeName from tb_tree where id=@id",conn);
				cmd.Parameters.AddWithValue("@id",id);
				conn.Open();
				return Convert.ToString(cmd.ExecuteScalar());
			}
		}

		public static string GetAppConfig(string key)
		{
			return ConfigurationManager.AppSettings[key];
		}
	}
}
