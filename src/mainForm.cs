/*
 * Runs a small shopping-list app on one form over a local SQL Server Compact database file that
 * holds shopping lists (list_hdr), a master item catalogue (items_list) and the items placed on
 * each list (list_dtl). On load the form opens one connection and fills a typed data set whose
 * tables feed the Shop Lists and Master Items grids. Clicking a grid row makes it current and pops
 * up a context menu; the menu handlers run parameterized SQL and then refill the data. Instance
 * fields carry the chosen list id and name and the cart filter between handlers. The list view
 * handler is called again by the delete, remove and filter actions to rebuild the Current List
 * grid.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace ShopBuddy
{
	#region Using Directives

	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
	
	using System.Data.SqlServerCe;

	#endregion

	/// <summary>
	/// Handlers use cnSQL_CE, so mainForm_Load must have run createConnection before any menu or
	/// button acts.
	/// </summary>
	public class mainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Id of the chosen shopping list, where 0 means none is chosen; addToList_Click refuses to
		/// insert while it is 0, and deleting a list resets it to 0.
		/// </summary>
		int LIST_ID = 0;
		/// <summary>
		/// Name of the chosen list, shown in the Active List and Current List labels.
		/// </summary>
		string LIST_NAME = "";
		/// <summary>
		/// Cart filter read by menuItem5_Click: 1 shows only rows with incart = 1, 0 only rows with
		/// incart = 0, and any other value, such as the starting 3 or the 2 set by the All button,
		/// adds no filter.
		/// </summary>
		int SHOW_RECORDS = 3;

		/// <summary>
		/// Rebuilt on each list view to fill ds from the join query.
		/// </summary>
		SqlCeDataAdapter sd = null;
		/// <summary>
		/// Version text shown by the About command.
		/// </summary>
		string VERSION_NR = "0.9";

		private System.ComponentModel.IContainer components = null;


		#region Constructors

		public mainForm()
		{
			InitializeComponent();
		}

		#endregion

		#region Methods

		/// <summary>
		/// Opens the connection first, since the insert, delete and view handlers need cnSQL_CE,
		/// then loads both catalogue tables so the Shop Lists and Master Items grids have rows; the
		/// fills are skipped when DesignerUtil reports design time.
		/// </summary>
		private void mainForm_Load(object sender, System.EventArgs e)
		{
			createConnection();

			if (NorthwindDataSetUtil.DesignerUtil.IsRunTime())
			{
				// This line of code loads data into the 'northwindDataSet.list_hdr' table. You can move, or remove it, as needed.
				this.list_hdrTableAdapter.Fill(this.northwindDataSet.list_hdr);
			}
			if (NorthwindDataSetUtil.DesignerUtil.IsRunTime())
			{
				// This line of code loads data into the 'northwindDataSet.items_list' table. You can move, or remove it, as needed.
				this.items_listTableAdapter.Fill(this.northwindDataSet.items_list);
			}

		}

		/// <summary>
		/// AddNew adds a blank row and makes it the binding source's current row, and the edit
		/// dialog then opens on it; the adapter and data set are passed by reference so the dialog
		/// can save through them. The Add New Item button is wired here.
		/// </summary>
		private void newMenuItemMenuItem_Click(object sender, System.EventArgs e)
		{
			this.items_listBindingSource.AddNew();
			items_listEditViewDialog frm = items_listEditViewDialog.Instance(this.items_listBindingSource, ref items_listTableAdapter, ref northwindDataSet);
			frm.ShowDialog();
		}

		/// <summary>
		/// The screen mouse position is mapped into grid coordinates and hit-tested, and that row
		/// is selected and made current before the item menu opens at the click point, so the menu
		/// handlers can read CurrentRowIndex. If any step throws, the exception is swallowed and no
		/// menu opens.
		/// </summary>
		private void items_listDataGrid_Click(object sender, System.EventArgs e)
		{
			
			Point ClientPoint = items_listDataGrid.PointToClient(Control.MousePosition);

			DataGrid.HitTestInfo HitInfo = items_listDataGrid.HitTest(ClientPoint.X, ClientPoint.Y);
 
			try
			{
				items_listDataGrid.Select(HitInfo.Row);
				items_listDataGrid.CurrentRowIndex = HitInfo.Row;
				this.contextMenuItemList.Show(items_listDataGrid, ClientPoint);

			}
			catch (Exception)
			{
			}	
		}

		/// <summary>
		/// Writes edits made through the item dialogs back to the database. Rows added with AddNew
		/// are stored here, or before a handler refills the catalogue.
		/// </summary>
		private void mainForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{

			items_listTableAdapter.Update(northwindDataSet);
			
		}

		/// <summary>
		/// Same steps as newMenuItemMenuItem_Click, wired to the New menu item.
		/// </summary>
		private void newMenuItemMenuItem_Click_1(object sender, System.EventArgs e)
		{
			this.items_listBindingSource.AddNew();
			items_listEditViewDialog frm = items_listEditViewDialog.Instance(this.items_listBindingSource, ref items_listTableAdapter, ref northwindDataSet);
			frm.ShowDialog();	
		}

		/// <summary>
		/// Passes the binding source, whose current row was set by the grid click.
		/// </summary>
		private void items_listDataGrid_Display_1(object sender, System.EventArgs e)
		{
			items_listSummaryViewDialog frm = items_listSummaryViewDialog.Instance(this.items_listBindingSource);
			frm.ShowDialog();
		}

		/// <summary>
		/// Inserts a list header named from the text box, with the current local time stored as
		/// text in create_dt, then refills list_hdr so the grid shows it. The refill also runs
		/// after a failed insert, and an empty name is inserted as given.
		/// </summary>
		private void btnNewList_Click(object sender, EventArgs e)
		{
			String sSQL = "INSERT INTO list_hdr(name,create_dt) VALUES ( @name, @create_dt )";
			SqlCeCommand acmd = new SqlCeCommand(sSQL, cnSQL_CE);
			acmd.Parameters.Add(new SqlCeParameter("@name", txtListName.Text));
			acmd.Parameters.Add(new SqlCeParameter("@create_dt", DateTime.Now.ToString()));
			try
			{
				acmd.ExecuteNonQuery();
			}
			catch (Exception excp)
			{
				MessageBox.Show("Error occured(3): " + excp.Message);
				
			}
			this.list_hdrTableAdapter.Fill(this.northwindDataSet.list_hdr);
		}

		/// <summary>
		/// Points at Northwind.sdf in the folder of the running assembly's CodeBase and opens the
		/// shared connection. On failure only a message is shown: cnSQL_CE stays assigned but
		/// unopened, so later commands on it throw and end in their own error messages.
		/// </summary>
		private void createConnection()
		{
			string path =Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
			cnSQL_CE = new SqlCeConnection("Data Source = " + path + "\\Northwind.sdf; Password =''");
			try
			{
				cnSQL_CE.Open();
			}
			catch (Exception excp)
			{
				MessageBox.Show("Sorry, But there is problem reading database. Please close application and try again " + excp.Message);
			}
		}
		/// <summary>
		/// Builds an items_list table style with eight text columns and friendlier headers,
		/// replaces any styles on the items grid with it and binds the grid straight to the table.
		/// Each column is looked up by name; a missing column gives null, and reading its
		/// ColumnName then throws.
		/// </summary>
		private void setUpTableStyles()
		{
			DataTable dt = northwindDataSet.items_list;

			DataGridTableStyle style = new DataGridTableStyle();
			
			DataGridTextBoxColumn column1 = new DataGridTextBoxColumn();
			column1.HeaderText = dt.Columns["ID"].ColumnName;
			column1.MappingName = dt.Columns["ID"].ColumnName;
			style.GridColumnStyles.Add(column1);

			DataGridTextBoxColumn column2 = new DataGridTextBoxColumn();
			column2.HeaderText = "Name";
			column2.MappingName = dt.Columns["name"].ColumnName;
			style.GridColumnStyles.Add(column2);

			DataGridTextBoxColumn column3 = new DataGridTextBoxColumn();
			column3.HeaderText = "Category";
			column3.MappingName = dt.Columns["cat"].ColumnName;
			style.GridColumnStyles.Add(column3);

			DataGridTextBoxColumn column4 = new DataGridTextBoxColumn();
			column4.HeaderText = "List Type";
			column4.MappingName = dt.Columns["l_type"].ColumnName;
			style.GridColumnStyles.Add(column4);

			DataGridTextBoxColumn column5 = new DataGridTextBoxColumn();
			column5.HeaderText = "Store";
			column5.MappingName = dt.Columns["store"].ColumnName;
			style.GridColumnStyles.Add(column5);

			DataGridTextBoxColumn column6 = new DataGridTextBoxColumn();
			column6.HeaderText = "Price";
			column6.MappingName = dt.Columns["price"].ColumnName;
			style.GridColumnStyles.Add(column6);

			DataGridTextBoxColumn column7 = new DataGridTextBoxColumn();
			column7.HeaderText = "Units";
			column7.MappingName = dt.Columns["units"].ColumnName;
			style.GridColumnStyles.Add(column7);

			DataGridTextBoxColumn column8 = new DataGridTextBoxColumn();
			column8.HeaderText = "Remarks";
			column8.MappingName = dt.Columns["remarks"].ColumnName;
			style.GridColumnStyles.Add(column8);

			// A style applies only when its MappingName equals the bound table's name.
			style.MappingName = dt.TableName;
			items_listDataGrid.TableStyles.Clear();
			items_listDataGrid.TableStyles.Add(style);
			items_listDataGrid.DataSource = northwindDataSet.items_list;
	
		}

		private void mainForm_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Up)
			{
			}
			if (e.KeyCode == Keys.Down)
			{
			}
			if (e.KeyCode == Keys.Left)
			{
			}
			if (e.KeyCode == Keys.Right)
			{
			}
			if (e.KeyCode == Keys.Enter)
			{
			}
		
		}

		/// <summary>
		/// KeyPreview is on, so this sees keys before the focused control; no branch changes
		/// anything, so keys pass through.
		/// </summary>
		private void mainForm_KeyDown_1(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Up)
			{
			}
			if (e.KeyCode == Keys.Down)
			{
			}
			if (e.KeyCode == Keys.Left)
			{
			}
			if (e.KeyCode == Keys.Right)
			{
			}
			if (e.KeyCode == Keys.Enter)
			{
			}
		}

		/// <summary>
		/// Adds the current master item to the chosen list with quantity 1 and incart 0. The grid's
		/// CurrentRowIndex indexes the binding source, so it matches the row shown even after
		/// comboBox1 sorts it. Nothing here checks whether the item is already on the list.
		/// </summary>
		private void addToList_Click(object sender, EventArgs e)
		{
			if (LIST_ID == 0)
			{
				MessageBox.Show("First choose shopping list");
			}
			else
			{
				int rowIndex = this.items_listDataGrid.CurrentRowIndex;
				DataRow dr = ((DataRowView)this.items_listBindingSource[rowIndex]).Row;
				int item_id = (int)dr["ID"];
				int qty = 1;

				String sSQL = "INSERT INTO list_dtl(list_id,item_id,qty,incart) VALUES ( @list_id,@item_id,@qty,0)";

				SqlCeCommand acmd = new SqlCeCommand(sSQL, cnSQL_CE);
				acmd.Parameters.Add(new SqlCeParameter("@list_id", LIST_ID));
				acmd.Parameters.Add(new SqlCeParameter("@item_id", item_id));
				acmd.Parameters.Add(new SqlCeParameter("@qty", qty));
				try
				{
					acmd.ExecuteNonQuery();
				}
				catch (Exception excp)
				{
					MessageBox.Show("Error occured(4): " + excp.Message);
				}

				

			}
		}

		/// <summary>
		/// Makes the current Shop Lists row the active list, then jumps to tab index 2, the Master
		/// Items List page, because the tabs are added in the order Shop Lists, Current List,
		/// Master Items List.
		/// </summary>
		private void menuItem4_Click(object sender, EventArgs e)
		{
			int rowIndex = this.list_hdrDataGrid.CurrentRowIndex;
			DataRow dr = ((DataRowView)this.list_hdrBindingSource[rowIndex]).Row;

			LIST_ID = (int)dr["list_id"];
			LIST_NAME = dr["name"].ToString();
			tabControl1.SelectedIndex = 2;
			lblActiveList.Text = "Active List: " + LIST_NAME;
		}


		
		/// <summary>
		/// Same hit-test steps as items_listDataGrid_Click, opening the list menu.
		/// </summary>
		private void list_hdrDataGrid_Click(object sender, EventArgs e)
		{

			Point ClientPoint = list_hdrDataGrid.PointToClient(Control.MousePosition);

			DataGrid.HitTestInfo HitInfo = list_hdrDataGrid.HitTest(ClientPoint.X, ClientPoint.Y);

			try
			{
				list_hdrDataGrid.Select(HitInfo.Row);
				list_hdrDataGrid.CurrentRowIndex = HitInfo.Row;
				this.contextMenu1.Show(list_hdrDataGrid, ClientPoint);

			}
			catch (Exception)
			{
			}			
			
		}

		private void menuItem5_Click(object sender, EventArgs e)
		{
			int rowIndex = this.list_hdrDataGrid.CurrentRowIndex;
			DataRow dr = null;
			// With no list row LIST_ID stays as it is, 0 after a delete, and the check below answers.
			if (rowIndex >= 0 && rowIndex < this.list_hdrBindingSource.Count)
			{
				dr = ((DataRowView)this.list_hdrBindingSource[rowIndex]).Row;
				LIST_ID = (int)dr["list_id"];
			}

			if (LIST_ID <= 0)
			{
				this.lblCurrentList.Text = "Current List: " + LIST_NAME;
				MessageBox.Show("Please choose shopping list first");
				return;
			}
			
			LIST_NAME = dr["name"].ToString();
			this.lblCurrentList.Text = "Current List: " + LIST_NAME;
			tabControl1.SelectedIndex = 1;
			

			// The filter is appended to the ON condition; for an inner join this drops rows just
			// as a WHERE would.
			string strLkp = "";

			if (SHOW_RECORDS == 1)
				strLkp = " AND incart = 1";
			if (SHOW_RECORDS == 0)
				strLkp = " AND incart = 0";

			string sSQL = "select list_dtl.list_dtl_id,list_dtl.item_id,items_list.name,list_dtl.qty from items_list INNER JOIN list_dtl " + 
						" ON items_list.ID = list_dtl.item_id and list_dtl.list_id=@list_id" +
						strLkp;
			// A new DataSet on each call means the grid never mixes in rows from an earlier list.
			// If the fill throws, the set has no list_dtl table, so the grid is given null and
			// shows nothing.
			ds = new DataSet();
			try
			{
				SqlCeCommand acmd = new SqlCeCommand(sSQL, cnSQL_CE);
				acmd.Parameters.Add(new SqlCeParameter("@list_id", LIST_ID));
				sd = new SqlCeDataAdapter(acmd);
				sd.Fill(ds, "list_dtl");
			}
			catch (SqlCeException excp)
			{
				MessageBox.Show("Error occured(6):" + excp.Message);
			}
			dataGrid1.DataSource = ds.Tables["list_dtl"];
			
			// The style is added once, and later calls find it by name. The two id columns are
			// taken off the display but stay in the table, where menuItem9_Click and
			// menuItem10_Click read them; a failed lookup or remove is ignored.
			DataGridTableStyle dgtable = new DataGridTableStyle();

			try
			{
				dgtable.MappingName = "list_dtl";
			
				if (!dataGrid1.TableStyles.Contains("list_dtl"))
				{
					dataGrid1.TableStyles.Add(dgtable);
				}

				dataGrid1.TableStyles["list_dtl"].GridColumnStyles.Remove(dataGrid1.TableStyles["list_dtl"].GridColumnStyles["list_dtl_id"]);
				dataGrid1.TableStyles["list_dtl"].GridColumnStyles.Remove(dataGrid1.TableStyles["list_dtl"].GridColumnStyles["item_id"]);
			}
			catch (Exception)
			{
			}
			// Mono's DataGrid keeps the column count of the first binding and fails to paint
			// once key columns are removed; binding again shows only the columns left.
			dataGrid1.DataSource = ds.Tables["list_dtl"];

			dataGrid1.Refresh();
			
		}

		/// <summary>
		/// Deletes the current master item from the database by ID, then refreshes the items data.
		/// list_dtl rows that point at it are left in place, so they drop out of the inner-join
		/// list view.
		/// </summary>
		private void menuItem2_Click(object sender, EventArgs e)
		{
			int rowIndex = this.items_listDataGrid.CurrentRowIndex;
			DataRow dr = ((DataRowView)this.items_listBindingSource[rowIndex]).Row;
			int item_id = (int)dr["ID"];

			string sSQL = "DELETE FROM items_list where ID = @item_id";
			SqlCeCommand acmd = new SqlCeCommand(sSQL, cnSQL_CE);
			acmd.Parameters.Add(new SqlCeParameter("@item_id", item_id));
			
			try
			{
				acmd.ExecuteNonQuery();
				// The row leaves the data set too, then the items added or edited in memory are
				// written, so the refill keeps them.
				this.northwindDataSet.items_list.Rows.Remove(dr);
				// Rows.Remove detaches the row instead of marking it deleted, so Update sends no
				// second DELETE for it.
				this.items_listTableAdapter.Update(this.northwindDataSet);
				this.items_listTableAdapter.Fill(this.northwindDataSet.items_list);
			}
			catch( Exception excp)
			{
				MessageBox.Show("Error occured(7): " + excp.Message);
			}

			// Rebinding and refreshing makes the grid redraw from the refilled table.
			items_listDataGrid.DataSource = this.items_listBindingSource;
			items_listDataGrid.Refresh();
		}

		/// <summary>
		/// Deletes the current list's header and then its items, both by the same LIST_ID; if the
		/// first delete throws, the second does not run. The active list is then cleared and
		/// menuItem5_Click runs: if the refilled grid still has a current row, that list is shown,
		/// otherwise the user is asked to choose one.
		/// </summary>
		private void menuItem6_Click(object sender, EventArgs e)
		{
			int rowIndex = this.list_hdrDataGrid.CurrentRowIndex;
			DataRow dr = ((DataRowView)this.list_hdrBindingSource[rowIndex]).Row;
			LIST_ID = (int)dr["list_id"];

			string sSQL = "DELETE FROM list_hdr where list_id = @list_id";
			string sSQL1 = "DELETE FROM list_dtl where list_id = @list_id";

			SqlCeCommand acmd = new SqlCeCommand(sSQL, cnSQL_CE);
			SqlCeCommand acmd1= new SqlCeCommand(sSQL1, cnSQL_CE);
			acmd.Parameters.Add(new SqlCeParameter("@list_id", LIST_ID));
			acmd1.Parameters.Add(new SqlCeParameter("@list_id", LIST_ID));

			try
			{
				acmd.ExecuteNonQuery();
				acmd1.ExecuteNonQuery();
				this.list_hdrTableAdapter.Fill(this.northwindDataSet.list_hdr);
			}
			catch (Exception excp)
			{
				MessageBox.Show("Error occured(8): " + excp.Message);
			}
			LIST_ID = 0;
			LIST_NAME = "";
			this.list_hdrDataGrid.DataSource = this.list_hdrBindingSource;
			this.list_hdrDataGrid.Refresh();
			menuItem5_Click(sender,e);
			this.dataGrid1.Refresh();
		}

		/// <summary>
		/// Removes the current Current List row from list_dtl. The row is read through the
		/// CurrencyManager of the bound table because its id columns are hidden from the grid.
		/// Afterwards items_list is saved and refilled, and menuItem5_Click reloads the list from
		/// the Shop Lists grid's current row.
		/// </summary>
		private void menuItem10_Click(object sender, EventArgs e)
		{
			int rowIndex = this.dataGrid1.CurrentRowIndex;
			if (rowIndex < 0)
			{
				MessageBox.Show("Select a Item to delete");
				return;
			}

			CurrencyManager currencyManager1 = (CurrencyManager)this.dataGrid1.BindingContext[dataGrid1.DataSource];
			DataRowView dr1 =(DataRowView)currencyManager1.Current;
			DataRow dr = dr1.Row;

			int list_dtl_id = (int)dr["list_dtl_id"];
			int item_id = (int)dr["item_id"];

			string sSQL = "DELETE FROM list_dtl where list_dtl_id = @list_dtl_id and item_id=@item_id";
			SqlCeCommand acmd = new SqlCeCommand(sSQL, cnSQL_CE);
			acmd.Parameters.Add(new SqlCeParameter("@list_dtl_id", list_dtl_id));
			acmd.Parameters.Add(new SqlCeParameter("@item_id", item_id));

			try
			{
				acmd.ExecuteNonQuery();
				this.items_listTableAdapter.Update(this.northwindDataSet);
				this.items_listTableAdapter.Fill(this.northwindDataSet.items_list);
			}
			catch (Exception excp)
			{
				MessageBox.Show("Error occured(9): " + excp.Message);
			}
			menuItem5_Click(sender, e);
		}

		/// <summary>
		/// Same hit-test steps, opening the Got it / Remove menu.
		/// </summary>
		private void dataGrid1_Click(object sender, EventArgs e)
		{
			Point ClientPoint = this.dataGrid1.PointToClient(Control.MousePosition);

			DataGrid.HitTestInfo HitInfo = this.dataGrid1.HitTest(ClientPoint.X, ClientPoint.Y);

			try
			{
				dataGrid1.Select(HitInfo.Row);
				dataGrid1.CurrentRowIndex = HitInfo.Row;
				contextMenu2.Show(dataGrid1, ClientPoint);

			}
			catch (Exception)
			{
			}		
		}

		/// <summary>
		/// Marks the current list row as in the cart by setting incart to 1, matching on both
		/// hidden ids. The grid is not reloaded here, so under the Not in Cart filter the row stays
		/// visible until the view runs again.
		/// </summary>
		private void menuItem9_Click(object sender, EventArgs e)
		{
			int rowIndex = this.dataGrid1.CurrentRowIndex;
			if (rowIndex < 0)
			{
				MessageBox.Show("Select item which you added to cart");
			}
			else
			{

				CurrencyManager currencyManager1 = (CurrencyManager)this.dataGrid1.BindingContext[dataGrid1.DataSource];
				DataRowView dr1 = (DataRowView)currencyManager1.Current;
				DataRow dr = dr1.Row;

				int list_dtl_id = (int)dr["list_dtl_id"];
				int item_id = (int)dr["item_id"];

				string sSQL = "update list_dtl set incart=1 where list_dtl_id = @list_dtl_id and item_id=@item_id";
				SqlCeCommand acmd = new SqlCeCommand(sSQL, cnSQL_CE);
				acmd.Parameters.Add(new SqlCeParameter("@list_dtl_id", list_dtl_id));
				acmd.Parameters.Add(new SqlCeParameter("@item_id", item_id));

				try
				{
					acmd.ExecuteNonQuery();
					this.items_listTableAdapter.Update(this.northwindDataSet);
					this.items_listTableAdapter.Fill(this.northwindDataSet.items_list);
				}
				catch (Exception excp)
				{
					MessageBox.Show("Error occured(9): " + excp.Message);
				}

			}
		}

		/// <summary>
		/// Each filter button sets SHOW_RECORDS and rebuilds the view: 1 here for in-cart rows, 0
		/// below for not-in-cart rows, and 2 for all.
		/// </summary>
		private void btnInCartItems_Click(object sender, EventArgs e)
		{
			SHOW_RECORDS = 1;
			menuItem5_Click(sender, e);
		}

		private void btnNotInCart_Click(object sender, EventArgs e)
		{
			SHOW_RECORDS = 0;
			menuItem5_Click(sender, e);
		}

		private void btnAllItems_Click(object sender, EventArgs e)
		{
			SHOW_RECORDS = 2;
			menuItem5_Click(sender, e);
		}

		private void menuItem12_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// With a list active, menuItem4_Click re-reads the current Shop Lists row and switches to
		/// the Master Items List tab.
		/// </summary>
		private void tabPage3_Click(object sender, EventArgs e)
		{
			if (LIST_ID > 0)
			{
				menuItem4_Click(sender, e);
			}
			else
			{
				MessageBox.Show("Please choose list to view");
			}
		}

		/// <summary>
		/// Sorts through the binding source by the chosen column name; choosing the column that is
		/// already the ascending sort flips it. For example, with Sort "price" and "price" chosen,
		/// Sort becomes "price DESC ", which no longer equals "price", so the next "price" choice
		/// sets ascending again.
		/// </summary>
		private void comboBox1_SelectedValueChanged(object sender, EventArgs e)
		{
			string sortValue = (string)comboBox1.SelectedItem;

			if (items_listBindingSource.Sort == sortValue)
				items_listBindingSource.Sort = (sortValue + " DESC ");
			else
				items_listBindingSource.Sort = sortValue ;

			items_listDataGrid.Refresh();
		}

		private void menuItem13_Click(object sender, EventArgs e)
		{
			MessageBox.Show("Visit http://www.shoplist-apps.example/apps");
		}

		private void menuItem14_Click(object sender, EventArgs e)
		{
			MessageBox.Show("ShopBuddy is a simple and easy to use shopping list app.The current version is: " + VERSION_NR);
			
		}
		#endregion

		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// Closes the connection opened by createConnection, which is assigned whenever the
			// load ran, even if opening failed.
			if (disposing && cnSQL_CE != null)
			{
				cnSQL_CE.Close();
			}
			base.Dispose(disposing);
		}

		#region Windows Forms Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.list_hdrBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.list_hdrDataGrid = new System.Windows.Forms.DataGrid();
			this.contextMenu1 = new System.Windows.Forms.ContextMenu();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.northwindDataSet = new ShopBuddy.NorthwindDataSet();
			this.list_hdrTableStyleDataGridTableStyle = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblNewList = new System.Windows.Forms.Label();
			this.btnNewList = new System.Windows.Forms.Button();
			this.txtListName = new System.Windows.Forms.TextBox();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.panel2 = new System.Windows.Forms.Panel();
			this.btnAllItems = new System.Windows.Forms.Button();
			this.btnNotInCart = new System.Windows.Forms.Button();
			this.btnInCartItems = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.lblCurrentList = new System.Windows.Forms.Label();
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			this.contextMenu2 = new System.Windows.Forms.ContextMenu();
			this.menuItem9 = new System.Windows.Forms.MenuItem();
			this.menuItem11 = new System.Windows.Forms.MenuItem();
			this.menuItem10 = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.label2 = new System.Windows.Forms.Label();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.lblActiveList = new System.Windows.Forms.Label();
			this.items_listBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.items_listDataGrid = new System.Windows.Forms.DataGrid();
			this.contextMenuItemList = new System.Windows.Forms.ContextMenu();
			this.addToList = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn5 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn6 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn7 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn8 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn9 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn10 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn11 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem12 = new System.Windows.Forms.MenuItem();
			this.newMenuItemMenuItem = new System.Windows.Forms.MenuItem();
			this.items_listTableAdapter = new ShopBuddy.NorthwindDataSetTableAdapters.items_listTableAdapter();
			this.list_hdrTableAdapter = new ShopBuddy.NorthwindDataSetTableAdapters.list_hdrTableAdapter();
			this.label3 = new System.Windows.Forms.Label();
			this.menuItem13 = new System.Windows.Forms.MenuItem();
			this.menuItem14 = new System.Windows.Forms.MenuItem();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.list_hdrBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.northwindDataSet)).BeginInit();
			this.panel1.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.panel2.SuspendLayout();
			this.tabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.items_listBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(240, 268);
			this.tabControl1.TabIndex = 0;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Controls.Add(this.list_hdrDataGrid);
			this.tabPage1.Controls.Add(this.panel1);
			this.tabPage1.Location = new System.Drawing.Point(0, 0);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(240, 245);
			this.tabPage1.Text = "Shop Lists";
			// 
			// list_hdrBindingSource
			// 
			this.list_hdrBindingSource.DataMember = "list_hdr";
			this.list_hdrBindingSource.DataSource = this.northwindDataSet;
			this.list_hdrBindingSource.Position = 0;
			// 
			// list_hdrDataGrid
			// 
			this.list_hdrDataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.list_hdrDataGrid.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
			this.list_hdrDataGrid.ContextMenu = this.contextMenu1;
			this.list_hdrDataGrid.DataSource = this.list_hdrBindingSource;
			this.list_hdrDataGrid.Location = new System.Drawing.Point(0, 98);
			this.list_hdrDataGrid.Name = "list_hdrDataGrid";
			this.list_hdrDataGrid.Size = new System.Drawing.Size(240, 147);
			this.list_hdrDataGrid.TabIndex = 10;
			this.list_hdrDataGrid.TableStyles.Add(this.list_hdrTableStyleDataGridTableStyle);
			this.list_hdrDataGrid.Click += new System.EventHandler(this.list_hdrDataGrid_Click);
			// 
			// contextMenu1
			// 
			this.contextMenu1.MenuItems.Add(this.menuItem4);
			this.contextMenu1.MenuItems.Add(this.menuItem5);
			this.contextMenu1.MenuItems.Add(this.menuItem6);
			this.contextMenu1.MenuItems.Add(this.menuItem7);
			// 
			// menuItem4
			// 
			this.menuItem4.Text = "Add Items to this list";
			this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
			// 
			// menuItem5
			// 
			this.menuItem5.Text = "View this list";
			this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);
			// 
			// menuItem6
			// 
			this.menuItem6.Text = "Delete this list";
			this.menuItem6.Click += new System.EventHandler(this.menuItem6_Click);
			// 
			// menuItem7
			// 
			this.menuItem7.Text = "Return";
			// 
			// northwindDataSet
			// 
			this.northwindDataSet.DataSetName = "NorthwindDataSet";
			this.northwindDataSet.Prefix = "";
			this.northwindDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// list_hdrTableStyleDataGridTableStyle
			// 
			this.list_hdrTableStyleDataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
			this.list_hdrTableStyleDataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn2);
			this.list_hdrTableStyleDataGridTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn3);
			this.list_hdrTableStyleDataGridTableStyle.MappingName = "list_hdr";
			// 
			// dataGridTextBoxColumn1
			// 
			this.dataGridTextBoxColumn1.Format = "";
			this.dataGridTextBoxColumn1.FormatInfo = null;
			this.dataGridTextBoxColumn1.HeaderText = "ID";
			this.dataGridTextBoxColumn1.MappingName = "list_id";
			this.dataGridTextBoxColumn1.NullText = "";
			this.dataGridTextBoxColumn1.Width = 35;
			// 
			// dataGridTextBoxColumn2
			// 
			this.dataGridTextBoxColumn2.Format = "";
			this.dataGridTextBoxColumn2.FormatInfo = null;
			this.dataGridTextBoxColumn2.HeaderText = "List Name";
			this.dataGridTextBoxColumn2.MappingName = "name";
			this.dataGridTextBoxColumn2.NullText = "";
			this.dataGridTextBoxColumn2.Width = 90;
			// 
			// dataGridTextBoxColumn3
			// 
			this.dataGridTextBoxColumn3.Format = "";
			this.dataGridTextBoxColumn3.FormatInfo = null;
			this.dataGridTextBoxColumn3.HeaderText = "Created On";
			this.dataGridTextBoxColumn3.MappingName = "create_dt";
			this.dataGridTextBoxColumn3.NullText = "";
			this.dataGridTextBoxColumn3.Width = 80;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.lblNewList);
			this.panel1.Controls.Add(this.btnNewList);
			this.panel1.Controls.Add(this.txtListName);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(240, 63);
			// 
			// lblNewList
			// 
			this.lblNewList.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblNewList.Location = new System.Drawing.Point(0, 0);
			this.lblNewList.Name = "lblNewList";
			this.lblNewList.Size = new System.Drawing.Size(240, 31);
			this.lblNewList.Text = "Enter new list name";
			// 
			// btnNewList
			// 
			this.btnNewList.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
			this.btnNewList.Location = new System.Drawing.Point(122, 36);
			this.btnNewList.Name = "btnNewList";
			this.btnNewList.Size = new System.Drawing.Size(107, 22);
			this.btnNewList.TabIndex = 12;
			this.btnNewList.Text = "Create New List";
			this.btnNewList.Click += new System.EventHandler(this.btnNewList_Click);
			// 
			// txtListName
			// 
			this.txtListName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
			this.txtListName.Location = new System.Drawing.Point(7, 35);
			this.txtListName.Name = "txtListName";
			this.txtListName.Size = new System.Drawing.Size(106, 21);
			this.txtListName.TabIndex = 11;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.panel2);
			this.tabPage3.Location = new System.Drawing.Point(0, 0);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(240, 245);
			this.tabPage3.Text = "Current List";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.btnAllItems);
			this.panel2.Controls.Add(this.btnNotInCart);
			this.panel2.Controls.Add(this.btnInCartItems);
			this.panel2.Controls.Add(this.label5);
			this.panel2.Controls.Add(this.lblCurrentList);
			this.panel2.Controls.Add(this.dataGrid1);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(240, 245);
			// 
			// btnAllItems
			// 
			this.btnAllItems.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
			this.btnAllItems.Location = new System.Drawing.Point(191, 49);
			this.btnAllItems.Name = "btnAllItems";
			this.btnAllItems.Size = new System.Drawing.Size(31, 22);
			this.btnAllItems.TabIndex = 5;
			this.btnAllItems.Text = "All";
			this.btnAllItems.Click += new System.EventHandler(this.btnAllItems_Click);
			// 
			// btnNotInCart
			// 
			this.btnNotInCart.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.btnNotInCart.Location = new System.Drawing.Point(100, 49);
			this.btnNotInCart.Name = "btnNotInCart";
			this.btnNotInCart.Size = new System.Drawing.Size(85, 22);
			this.btnNotInCart.TabIndex = 4;
			this.btnNotInCart.Text = "Not in Cart";
			this.btnNotInCart.Click += new System.EventHandler(this.btnNotInCart_Click);
			// 
			// btnInCartItems
			// 
			this.btnInCartItems.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
			this.btnInCartItems.Location = new System.Drawing.Point(7, 49);
			this.btnInCartItems.Name = "btnInCartItems";
			this.btnInCartItems.Size = new System.Drawing.Size(90, 22);
			this.btnInCartItems.TabIndex = 3;
			this.btnInCartItems.Text = "In Cart Items";
			this.btnInCartItems.Click += new System.EventHandler(this.btnInCartItems_Click);
			// 
			// label5
			// 
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.label5.Location = new System.Drawing.Point(0, 221);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(240, 24);
			this.label5.Text = "Click on Item for Action menu";
			// 
			// lblCurrentList
			// 
			this.lblCurrentList.Location = new System.Drawing.Point(7, 21);
			this.lblCurrentList.Name = "lblCurrentList";
			this.lblCurrentList.Size = new System.Drawing.Size(226, 38);
			this.lblCurrentList.Text = "Current List";
			// 
			// dataGrid1
			// 
			this.dataGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.dataGrid1.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
			this.dataGrid1.ContextMenu = this.contextMenu2;
			this.dataGrid1.Location = new System.Drawing.Point(7, 75);
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.Size = new System.Drawing.Size(226, 145);
			this.dataGrid1.TabIndex = 2;
			this.dataGrid1.Click += new System.EventHandler(this.dataGrid1_Click);
			// 
			// contextMenu2
			// 
			this.contextMenu2.MenuItems.Add(this.menuItem9);
			this.contextMenu2.MenuItems.Add(this.menuItem11);
			this.contextMenu2.MenuItems.Add(this.menuItem10);
			this.contextMenu2.MenuItems.Add(this.menuItem8);
			// 
			// menuItem9
			// 
			this.menuItem9.Text = "Got it";
			this.menuItem9.Click += new System.EventHandler(this.menuItem9_Click);
			// 
			// menuItem11
			// 
			this.menuItem11.Text = "-";
			// 
			// menuItem10
			// 
			this.menuItem10.Text = "Remove this Item";
			this.menuItem10.Click += new System.EventHandler(this.menuItem10_Click);
			// 
			// menuItem8
			// 
			this.menuItem8.Text = "Return";
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.label2);
			this.tabPage2.Controls.Add(this.comboBox1);
			this.tabPage2.Controls.Add(this.label1);
			this.tabPage2.Controls.Add(this.label4);
			this.tabPage2.Controls.Add(this.button1);
			this.tabPage2.Controls.Add(this.lblActiveList);
			this.tabPage2.Controls.Add(this.items_listDataGrid);
			this.tabPage2.Location = new System.Drawing.Point(0, 0);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(240, 245);
			this.tabPage2.Text = "Master Items List";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(9, 27);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(63, 21);
			this.label2.Text = "Sort by";
			// 
			// comboBox1
			// 
			this.comboBox1.Items.Add("name");
			this.comboBox1.Items.Add("cat");
			this.comboBox1.Items.Add("l_type");
			this.comboBox1.Items.Add("price");
			this.comboBox1.Location = new System.Drawing.Point(72, 23);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(114, 22);
			this.comboBox1.TabIndex = 4;
			this.comboBox1.SelectedValueChanged += new System.EventHandler(this.comboBox1_SelectedValueChanged);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(7, 48);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(179, 20);
			this.label1.Text = "Choose items from below list";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 246);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(206, 20);
			this.label4.Text = "Note:Click on Item for Action Menu";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(7, 214);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(115, 22);
			this.button1.TabIndex = 2;
			this.button1.Text = "Add New Item";
			this.button1.Click += new System.EventHandler(this.newMenuItemMenuItem_Click);
			// 
			// lblActiveList
			// 
			this.lblActiveList.Location = new System.Drawing.Point(7, 5);
			this.lblActiveList.Name = "lblActiveList";
			this.lblActiveList.Size = new System.Drawing.Size(148, 22);
			this.lblActiveList.Text = "Active List:";
			// 
			// items_listBindingSource
			// 
			this.items_listBindingSource.DataMember = "items_list";
			this.items_listBindingSource.DataSource = this.northwindDataSet;
			// 
			// items_listDataGrid
			// 
			this.items_listDataGrid.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
			this.items_listDataGrid.ContextMenu = this.contextMenuItemList;
			this.items_listDataGrid.DataSource = this.items_listBindingSource;
			this.items_listDataGrid.Location = new System.Drawing.Point(7, 71);
			this.items_listDataGrid.Name = "items_listDataGrid";
			this.items_listDataGrid.Size = new System.Drawing.Size(237, 137);
			this.items_listDataGrid.TabIndex = 0;
			this.items_listDataGrid.TableStyles.Add(this.dataGridTableStyle1);
			this.items_listDataGrid.Click += new System.EventHandler(this.items_listDataGrid_Click);
			// 
			// contextMenuItemList
			// 
			this.contextMenuItemList.MenuItems.Add(this.addToList);
			this.contextMenuItemList.MenuItems.Add(this.menuItem1);
			this.contextMenuItemList.MenuItems.Add(this.menuItem2);
			this.contextMenuItemList.MenuItems.Add(this.menuItem3);
			// 
			// addToList
			// 
			this.addToList.Text = "Add to List";
			this.addToList.Click += new System.EventHandler(this.addToList_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Text = "Display this item";
			this.menuItem1.Click += new System.EventHandler(this.items_listDataGrid_Display_1);
			// 
			// menuItem2
			// 
			this.menuItem2.Text = "Delete this item";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Text = "Return back";
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn4);
			this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn5);
			this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn6);
			this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn7);
			this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn8);
			this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn9);
			this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn10);
			this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn11);
			// 
			// dataGridTextBoxColumn4
			// 
			this.dataGridTextBoxColumn4.Format = "";
			this.dataGridTextBoxColumn4.FormatInfo = null;
			this.dataGridTextBoxColumn4.HeaderText = "ID";
			this.dataGridTextBoxColumn4.MappingName = "ID";
			this.dataGridTextBoxColumn4.NullText = "";
			// 
			// dataGridTextBoxColumn5
			// 
			this.dataGridTextBoxColumn5.Format = "";
			this.dataGridTextBoxColumn5.FormatInfo = null;
			this.dataGridTextBoxColumn5.HeaderText = "Name";
			this.dataGridTextBoxColumn5.MappingName = "name";
			this.dataGridTextBoxColumn5.NullText = "";
			// 
			// dataGridTextBoxColumn6
			// 
			this.dataGridTextBoxColumn6.Format = "";
			this.dataGridTextBoxColumn6.FormatInfo = null;
			this.dataGridTextBoxColumn6.HeaderText = "Category";
			this.dataGridTextBoxColumn6.MappingName = "cat";
			this.dataGridTextBoxColumn6.NullText = "";
			// 
			// dataGridTextBoxColumn7
			// 
			this.dataGridTextBoxColumn7.Format = "";
			this.dataGridTextBoxColumn7.FormatInfo = null;
			this.dataGridTextBoxColumn7.HeaderText = "List Type";
			this.dataGridTextBoxColumn7.MappingName = "l_type";
			this.dataGridTextBoxColumn7.NullText = "";
			// 
			// dataGridTextBoxColumn8
			// 
			this.dataGridTextBoxColumn8.Format = "";
			this.dataGridTextBoxColumn8.FormatInfo = null;
			this.dataGridTextBoxColumn8.HeaderText = "Store";
			this.dataGridTextBoxColumn8.MappingName = "store";
			this.dataGridTextBoxColumn8.NullText = "";
			// 
			// dataGridTextBoxColumn9
			// 
			this.dataGridTextBoxColumn9.Format = "";
			this.dataGridTextBoxColumn9.FormatInfo = null;
			this.dataGridTextBoxColumn9.HeaderText = "Price";
			this.dataGridTextBoxColumn9.MappingName = "price";
			this.dataGridTextBoxColumn9.NullText = "";
			// 
			// dataGridTextBoxColumn10
			// 
			this.dataGridTextBoxColumn10.Format = "";
			this.dataGridTextBoxColumn10.FormatInfo = null;
			this.dataGridTextBoxColumn10.HeaderText = "Units";
			this.dataGridTextBoxColumn10.MappingName = "units";
			this.dataGridTextBoxColumn10.NullText = "";
			// 
			// dataGridTextBoxColumn11
			// 
			this.dataGridTextBoxColumn11.Format = "";
			this.dataGridTextBoxColumn11.FormatInfo = null;
			this.dataGridTextBoxColumn11.HeaderText = "Remarks";
			this.dataGridTextBoxColumn11.MappingName = "remarks";
			this.dataGridTextBoxColumn11.NullText = "";
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuItem12);
			// 
			// menuItem12
			// 
			this.menuItem12.MenuItems.Add(this.menuItem13);
			this.menuItem12.MenuItems.Add(this.menuItem14);
			this.menuItem12.Text = "Options";
			// 
			// newMenuItemMenuItem
			// 
			this.newMenuItemMenuItem.Text = "New";
			this.newMenuItemMenuItem.Click += new System.EventHandler(this.newMenuItemMenuItem_Click_1);
			// 
			// items_listTableAdapter
			// 
			this.items_listTableAdapter.ClearBeforeFill = true;
			// 
			// list_hdrTableAdapter
			// 
			this.list_hdrTableAdapter.ClearBeforeFill = true;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(6, 73);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(222, 23);
			this.label3.Text = "Click an item below to see menu ";
			// 
			// menuItem13
			// 
			this.menuItem13.Text = "Support";
			this.menuItem13.Click += new System.EventHandler(this.menuItem13_Click);
			// 
			// menuItem14
			// 
			this.menuItem14.Text = "About";
			this.menuItem14.Click += new System.EventHandler(this.menuItem14_Click);
			// 
			// mainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.tabControl1);
			this.KeyPreview = true;
			this.Menu = this.mainMenu1;
			this.Name = "mainForm";
			this.Text = "ShopBuddy";
			this.Load += new System.EventHandler(this.mainForm_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.mainForm_Closing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mainForm_KeyDown_1);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.list_hdrBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.northwindDataSet)).EndInit();
			this.panel1.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.items_listBindingSource)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion


		/// <summary>
		/// One connection, opened at load and used by every SQL command written in this form.
		/// </summary>
		private System.Data.SqlServerCe.SqlCeConnection cnSQL_CE;
		/// <summary>
		/// Rebuilt by menuItem5_Click; its list_dtl table is the source of dataGrid1.
		/// </summary>
		private System.Data.DataSet ds;
		/// <summary>
		/// Typed data set holding list_hdr and items_list, filled by the two table adapters and
		/// read through both binding sources.
		/// </summary>
		private NorthwindDataSet northwindDataSet;
		/// <summary>
		/// Feeds items_listDataGrid; its row order, including any comboBox1 sort, is what
		/// CurrentRowIndex indexes.
		/// </summary>
		private System.Windows.Forms.BindingSource items_listBindingSource;
		/// <summary>
		/// Fills items_list in northwindDataSet, and its Update saves that table.
		/// </summary>
		private ShopBuddy.NorthwindDataSetTableAdapters.items_listTableAdapter items_listTableAdapter;
		/// <summary>
		/// Pages sit at index 0 Shop Lists, 1 Current List and 2 Master Items List, the values the
		/// handlers assign to SelectedIndex.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.DataGrid items_listDataGrid;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem newMenuItemMenuItem;
		/// <summary>
		/// Feeds list_hdrDataGrid; menuItem4, menuItem5 and menuItem6 read its row at the grid's
		/// CurrentRowIndex.
		/// </summary>
		private System.Windows.Forms.BindingSource list_hdrBindingSource;
		private ShopBuddy.NorthwindDataSetTableAdapters.list_hdrTableAdapter list_hdrTableAdapter;
		private System.Windows.Forms.ContextMenu contextMenuItemList;
		private System.Windows.Forms.MenuItem addToList;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.ContextMenu contextMenu1;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label lblActiveList;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button btnNewList;
		private System.Windows.Forms.TextBox txtListName;
		private System.Windows.Forms.DataGrid list_hdrDataGrid;
		
		private System.Windows.Forms.DataGridTableStyle list_hdrTableStyleDataGridTableStyle;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label lblCurrentList;
		/// <summary>
		/// Shows the chosen list's items, bound straight to a ds table rather than through a
		/// binding source.
		/// </summary>
		private System.Windows.Forms.DataGrid dataGrid1;
		private System.Windows.Forms.ContextMenu contextMenu2;
		private System.Windows.Forms.MenuItem menuItem9;
		private System.Windows.Forms.MenuItem menuItem10;
		private System.Windows.Forms.Label lblNewList;
		private System.Windows.Forms.MenuItem menuItem11;
		private System.Windows.Forms.MenuItem menuItem8;
		private System.Windows.Forms.Button btnAllItems;
		private System.Windows.Forms.Button btnNotInCart;
		private System.Windows.Forms.Button btnInCartItems;
		private System.Windows.Forms.MenuItem menuItem12;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn4;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn5;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn6;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn7;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn8;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn9;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn10;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn11;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Its items are items_list column names, used directly as sort strings.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.MenuItem menuItem13;
		private System.Windows.Forms.MenuItem menuItem14;
	}
}
