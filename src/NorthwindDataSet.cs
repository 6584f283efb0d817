/*
 * Keeps an in-memory copy of list_hdr and items_list, and adapters that load them from
 * Northwind.sdf and write catalogue changes back. Each adapter call opens its own connection
 * through Northwind.Open and closes it in a finally block, so no connection stays open between
 * calls. items_listTableAdapter.Update sends one statement per added, modified or deleted row and
 * then accepts the changes, so a second Update with no new edits sends nothing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.Reflection;

namespace ShopBuddy
{
	/// <summary>
	/// The lists and the catalogue as mainForm shows them. Keys of rows added in memory are
	/// numbered on from the highest key read.
	/// </summary>
	public class NorthwindDataSet : DataSet
	{
		/// <summary>
		/// Column names match the adapters' SELECT lists, which is how the values read find their
		/// columns; price is the only decimal column.
		/// </summary>
		public NorthwindDataSet()
		{
			DataSetName = "NorthwindDataSet";

			DataTable hdr = Tables.Add("list_hdr");
			AddKey(hdr, "list_id");
			hdr.Columns.Add("name", typeof(string));
			hdr.Columns.Add("create_dt", typeof(string));

			DataTable items = Tables.Add("items_list");
			AddKey(items, "ID");
			items.Columns.Add("name", typeof(string));
			items.Columns.Add("cat", typeof(string));
			items.Columns.Add("l_type", typeof(string));
			items.Columns.Add("store", typeof(string));
			items.Columns.Add("price", typeof(decimal));
			items.Columns.Add("units", typeof(string));
			items.Columns.Add("remarks", typeof(string));
		}

		public DataTable list_hdr
		{
			get { return Tables["list_hdr"]; }
		}

		public DataTable items_list
		{
			get { return Tables["items_list"]; }
		}

		/// <summary>
		/// With AutoIncrement, a table that has read keys 1 to 3 gives the next row added in memory
		/// key 4; an empty table starts at 1.
		/// </summary>
		static void AddKey(DataTable table, string name)
		{
			DataColumn key = table.Columns.Add(name, typeof(int));
			key.AutoIncrement = true;
			key.AutoIncrementSeed = 1;
			table.PrimaryKey = new DataColumn[] { key };
		}
	}
}

namespace ShopBuddy.NorthwindDataSetUtil
{
	public static class DesignerUtil
	{
		/// <summary>False only while a forms designer hosts the form.</summary>
		public static bool IsRunTime()
		{
			return LicenseManager.UsageMode == LicenseUsageMode.Runtime;
		}
	}
}

namespace ShopBuddy.NorthwindDataSetTableAdapters
{
	/// <summary>Northwind.sdf beside ShopBuddy.exe, as mainForm.createConnection finds it.</summary>
	static class Northwind
	{
		internal static SqlCeConnection Open()
		{
			// CodeBase is a URI, not a local path, so the connection string carries whatever
			// directory text GetDirectoryName leaves of it.
			string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
			SqlCeConnection connection = new SqlCeConnection("Data Source = " + path + "\\Northwind.sdf; Password =''");
			connection.Open();
			return connection;
		}

		internal static int Fill(DataTable dataTable, string sSQL, bool clearBeforeFill)
		{
			// Without the clear, rows read again land beside the rows already present, and their
			// keys collide with the primary key set by AddKey.
			if (clearBeforeFill)
				dataTable.Clear();
			SqlCeConnection connection = Open();
			try
			{
				return new SqlCeDataAdapter(new SqlCeCommand(sSQL, connection)).Fill(dataTable);
			}
			finally
			{
				connection.Close();
			}
		}
	}

	public class list_hdrTableAdapter
	{
		public bool ClearBeforeFill { get; set; }

		public int Fill(DataTable dataTable)
		{
			return Northwind.Fill(dataTable, "SELECT list_id, name, create_dt FROM list_hdr", ClearBeforeFill);
		}
	}

	public class items_listTableAdapter
	{
		/// <summary>
		/// The order is shared by the INSERT and UPDATE parameters and by the edit dialog, which
		/// binds its i-th text box to Fields[i]; ID is left out.
		/// </summary>
		internal static readonly string[] Fields = { "name", "cat", "l_type", "store", "price", "units", "remarks" };

		public bool ClearBeforeFill { get; set; }

		public int Fill(DataTable dataTable)
		{
			return Northwind.Fill(dataTable, "SELECT ID, name, cat, l_type, store, price, units, remarks FROM items_list", ClearBeforeFill);
		}

		/// <summary>Writes the items_list rows added, changed or deleted in the data set.</summary>
		public int Update(NorthwindDataSet dataSet)
		{
			DataTable table = dataSet.items_list;
			int updated = 0;
			SqlCeConnection connection = Northwind.Open();
			try
			{
				// Deleted rows are picked by their state even though their current values are
				// gone; modified rows are taken at their current version.
				foreach (DataRow row in table.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent | DataViewRowState.Deleted))
				{
					SqlCeCommand acmd;
					if (row.RowState == DataRowState.Deleted)
					{
						acmd = new SqlCeCommand("DELETE FROM items_list WHERE ID = @ID", connection);
						// A deleted row can be read only through its Original version.
						acmd.Parameters.Add(new SqlCeParameter("@ID", row["ID", DataRowVersion.Original]));
					}
					else
					{
						if (row.RowState == DataRowState.Added)
						{
							// ID is left out, so the database assigns the stored key and the
							// in-memory key is never written.
							acmd = new SqlCeCommand("INSERT INTO items_list(name,cat,l_type,store,price,units,remarks) VALUES (@name,@cat,@l_type,@store,@price,@units,@remarks)", connection);
						}
						else
						{
							acmd = new SqlCeCommand("UPDATE items_list SET name=@name, cat=@cat, l_type=@l_type, store=@store, price=@price, units=@units, remarks=@remarks WHERE ID = @ID", connection);
							acmd.Parameters.Add(new SqlCeParameter("@ID", row["ID"]));
						}
						foreach (string field in Fields)
							acmd.Parameters.Add(new SqlCeParameter("@" + field, row[field]));
					}
					updated += acmd.ExecuteNonQuery();
				}
				// Runs only when every statement succeeded; it marks added and modified rows
				// unchanged and drops deleted ones, so they are not sent again.
				table.AcceptChanges();
			}
			finally
			{
				connection.Close();
			}
			return updated;
		}
	}
}
