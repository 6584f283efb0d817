using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ShopBuddy.NorthwindDataSetTableAdapters;

namespace ShopBuddy
{
	/// <summary>
	/// Edits the current row of the catalogue's binding source. Closing the dialog commits the
	/// edit to the binding source only; mainForm writes it to the database on closing or before it
	/// refills the catalogue.
	/// </summary>
	public class items_listEditViewDialog : Form
	{
		static readonly string[] Headers = { "Name", "Category", "List Type", "Store", "Price", "Units", "Remarks" };

		readonly BindingSource bindingSource;

		items_listEditViewDialog(BindingSource bindingSource)
		{
			this.bindingSource = bindingSource;
			// Under Mono, BindingSource.AddNew leaves Position where it was: the row it added is
			// the one to edit.
			for (int i = 0; i < bindingSource.Count; i++)
				if (((DataRowView)bindingSource[i]).IsNew)
					bindingSource.Position = i;
			this.Text = "Edit Item";
			AddFields(this, bindingSource, false);
		}

		public static items_listEditViewDialog Instance(BindingSource bindingSource, ref items_listTableAdapter tableAdapter, ref NorthwindDataSet dataSet)
		{
			return new items_listEditViewDialog(bindingSource);
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			bindingSource.EndEdit();
			base.OnClosing(e);
		}

		/// <summary>A label and a text box bound to the current row for each catalogue field.</summary>
		internal static void AddFields(Form form, BindingSource bindingSource, bool readOnly)
		{
			form.ClientSize = new Size(240, 10 + Headers.Length * 26);
			for (int i = 0; i < Headers.Length; i++)
			{
				Label label = new Label();
				label.Location = new Point(7, 10 + i * 26);
				label.Size = new Size(70, 20);
				label.Text = Headers[i];

				TextBox textBox = new TextBox();
				textBox.Location = new Point(80, 7 + i * 26);
				textBox.Size = new Size(153, 21);
				textBox.ReadOnly = readOnly;
				textBox.DataBindings.Add("Text", bindingSource, items_listTableAdapter.Fields[i], true, DataSourceUpdateMode.OnPropertyChanged);

				form.Controls.Add(label);
				form.Controls.Add(textBox);
			}
		}
	}
}
