// Stand-in for SQL Server Compact (System.Data.SqlServerCe), which is not served for this platform.
// It holds only the members that ShopBuddy calls and hands the work to SQLite through Mono.Data.Sqlite.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
	public class SqlCeException : DbException
	{
		public SqlCeException(string message, Exception inner) : base(message, inner)
		{
		}
	}

	public class SqlCeConnection
	{
		readonly string file;
		internal readonly SqliteConnection Sqlite;

		/// <summary>
		/// Takes "Data Source = DIR\Northwind.sdf; Password =''". Under Mono DIR comes from
		/// CodeBase as "file:/abs/dir".
		/// </summary>
		public SqlCeConnection(string connectionString)
		{
			DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
			builder.ConnectionString = connectionString;
			string source = ((string)builder["Data Source"]).Trim();
			if (source.StartsWith("file:"))
				source = source.Substring("file:".Length);
			file = source.Replace('\\', Path.DirectorySeparatorChar);
			Sqlite = new SqliteConnection("Data Source=" + file);
		}

		public void Open()
		{
			// SQLite would make an empty database; SQL Server Compact refuses a missing file.
			if (!File.Exists(file))
				throw new SqlCeException("The database file cannot be found: " + file, null);
			try
			{
				Sqlite.Open();
			}
			catch (SqliteException e)
			{
				throw new SqlCeException(e.Message, e);
			}
		}

		public void Close()
		{
			Sqlite.Close();
		}
	}

	public class SqlCeParameter
	{
		internal readonly string Name;
		internal readonly object Value;

		public SqlCeParameter(string parameterName, object value)
		{
			Name = parameterName;
			Value = value;
		}
	}

	public class SqlCeCommand
	{
		readonly string commandText;
		readonly SqlCeConnection connection;
		readonly List<SqlCeParameter> parameters = new List<SqlCeParameter>();

		public SqlCeCommand(string commandText, SqlCeConnection connection)
		{
			this.commandText = commandText;
			this.connection = connection;
		}

		public List<SqlCeParameter> Parameters
		{
			get { return parameters; }
		}

		public int ExecuteNonQuery()
		{
			using (SqliteCommand command = Build())
			{
				try
				{
					return command.ExecuteNonQuery();
				}
				catch (SqliteException e)
				{
					throw new SqlCeException(e.Message, e);
				}
			}
		}

		internal SqliteCommand Build()
		{
			SqliteCommand command = connection.Sqlite.CreateCommand();
			command.CommandText = commandText;
			foreach (SqlCeParameter parameter in parameters)
				command.Parameters.AddWithValue(parameter.Name, parameter.Value);
			return command;
		}
	}

	public class SqlCeDataAdapter
	{
		readonly SqlCeCommand selectCommand;

		public SqlCeDataAdapter(SqlCeCommand selectCommand)
		{
			this.selectCommand = selectCommand;
		}

		public int Fill(DataSet dataSet, string srcTable)
		{
			DataTable table = dataSet.Tables[srcTable] ?? dataSet.Tables.Add(srcTable);
			return Fill(table);
		}

		/// <summary>
		/// Adds the rows read as unchanged rows. Columns the table lacks are added; SQLite's
		/// Int64 integers come out as Int32, SQL Server Compact's int. The rows are added one at
		/// a time: under Mono a DataGrid on a tab page not yet shown keeps showing one row after
		/// a bulk load, which raises a single reset.
		/// </summary>
		public int Fill(DataTable dataTable)
		{
			int count = 0;
			using (SqliteCommand command = selectCommand.Build())
			{
				try
				{
					using (SqliteDataReader reader = command.ExecuteReader())
					{
						for (int i = 0; i < reader.FieldCount; i++)
						{
							Type type = reader.GetFieldType(i);
							if (!dataTable.Columns.Contains(reader.GetName(i)))
								dataTable.Columns.Add(reader.GetName(i), type == typeof(long) ? typeof(int) : type);
						}
						while (reader.Read())
						{
							DataRow row = dataTable.NewRow();
							for (int i = 0; i < reader.FieldCount; i++)
								row[reader.GetName(i)] = reader.GetValue(i);
							dataTable.Rows.Add(row);
							row.AcceptChanges();
							count++;
						}
					}
				}
				catch (SqliteException e)
				{
					throw new SqlCeException(e.Message, e);
				}
			}
			return count;
		}
	}
}
