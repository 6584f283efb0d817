using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;

namespace ShopBuddy.Tests
{
	/// <summary>A fresh Northwind.sdf beside ShopBuddy.exe, and the main window as Program starts it.</summary>
	static class Shop
	{
		static readonly string Dir = Path.GetDirectoryName(new Uri(typeof(mainForm).Assembly.CodeBase).LocalPath);

		public static void FreshDatabase()
		{
			File.Delete(Path.Combine(Dir, "Northwind.sdf"));
			Execute(File.ReadAllText(Path.Combine(Dir, "Northwind.sql")));
		}

		/// <summary>Runs SQL on the database with the values as @p0, @p1, ...</summary>
		public static object Execute(string sql, params object[] values)
		{
			using (SqliteConnection connection = new SqliteConnection("Data Source=" + Path.Combine(Dir, "Northwind.sdf")))
			{
				connection.Open();
				SqliteCommand command = connection.CreateCommand();
				command.CommandText = sql;
				for (int i = 0; i < values.Length; i++)
					command.Parameters.AddWithValue("@p" + i, values[i]);
				return command.ExecuteScalar();
			}
		}

		public static mainForm Start()
		{
			mainForm form = new mainForm();
			form.Show();
			Application.DoEvents();
			return form;
		}

		public static T Field<T>(mainForm form, string name)
		{
			return (T)typeof(mainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		/// <summary>Rows a grid shows, through its binding.</summary>
		public static int Rows(mainForm form, string grid)
		{
			DataGrid dataGrid = Field<DataGrid>(form, grid);
			return form.BindingContext[dataGrid.DataSource, dataGrid.DataMember].Count;
		}
	}
}
