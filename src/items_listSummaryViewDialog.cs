/*
 * A read-only view of whichever catalogue row is current when it opens, built by the edit dialog's
 * AddFields; only Instance creates it.
 */
using System;
using System.Windows.Forms;

namespace ShopBuddy
{
	/// <summary>Shows the fields of the catalogue's current row, read-only.</summary>
	public class items_listSummaryViewDialog : Form
	{
		items_listSummaryViewDialog(BindingSource bindingSource)
		{
			this.Text = "Item";
			items_listEditViewDialog.AddFields(this, bindingSource, true);
		}

		public static items_listSummaryViewDialog Instance(BindingSource bindingSource)
		{
			return new items_listSummaryViewDialog(bindingSource);
		}
	}
}
