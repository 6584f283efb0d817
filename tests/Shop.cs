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

		/// <summary>
		/// Does act and answers the dialog or message box that it opens: hands it to answer, then
		/// closes it, as a user would. Returns the dialog, or null when none opened.
		/// </summary>
		public static Form Answer(Action act, Action<Form> answer = null)
		{
			Form seen = null;
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				Form top = Application.OpenForms[Application.OpenForms.Count - 1];
				if (!top.Modal)
					return;
				timer.Stop();
				seen = top;
				if (answer != null)
					answer(top);
				top.Close();
			};
			timer.Start();
			act();
			timer.Stop();
			timer.Dispose();
			return seen;
		}

		/// <summary>The text of the message box that act shows, or null when it shows none.</summary>
		public static string Message(Action act)
		{
			Form box = Answer(act);
			return box == null ? null : (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
		}

		public static T Field<T>(mainForm form, string name)
		{
			return (T)typeof(mainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		/// <summary>Clicks a menu item, or a button on the page that holds it.</summary>
		public static void Click(mainForm form, string name)
		{
			object item = Field<object>(form, name);
			Button button = item as Button;
			if (button == null)
			{
				((MenuItem)item).PerformClick();
			}
			else
			{
				ShowPage(form, button);
				button.PerformClick();
			}
			Application.DoEvents();
		}

		/// <summary>Chooses a row of a grid on its page, as a click on the row does.</summary>
		public static DataGrid Pick(mainForm form, string grid, int row)
		{
			DataGrid dataGrid = Field<DataGrid>(form, grid);
			ShowPage(form, dataGrid);
			dataGrid.CurrentRowIndex = row;
			return dataGrid;
		}

		static void ShowPage(mainForm form, Control control)
		{
			while (!(control is TabPage))
				control = control.Parent;
			Field<TabControl>(form, "tabControl1").SelectedTab = (TabPage)control;
			Application.DoEvents();
		}

		public static int Number(string sql, params object[] values)
		{
			return Convert.ToInt32(Execute(sql, values));
		}

		/// <summary>Rows a grid shows, through its binding.</summary>
		public static int Rows(mainForm form, string grid)
		{
			DataGrid dataGrid = Field<DataGrid>(form, grid);
			return form.BindingContext[dataGrid.DataSource, dataGrid.DataMember].Count;
		}
	}
}
