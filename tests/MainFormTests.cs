/*
 * Drives mainForm through its private controls with the Shop helpers and checks both what the
 * grids show and what the database holds. The constructor runs for each test, so each test starts
 * from a rebuilt database holding the same fixture rows, and Dispose closes the window. Catalogue
 * additions stay in memory until the window closes, so tests that add Eggs check the database only
 * after closing.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ShopBuddy.Tests
{
	/// <summary>
	/// What a user does in the main window. The lists are Weekend (Milk in the cart, Bread not) and
	/// Party (Apples); the catalogue holds Milk, Apples and Bread.
	/// </summary>
	public class MainFormTests : IDisposable
	{
		readonly mainForm form;

		public MainFormTests()
		{
			Shop.FreshDatabase();
			// Values bind in order to @p0, @p1 and so on; the two lists get keys 1 and 2.
			Shop.Execute("INSERT INTO list_hdr(name,create_dt) VALUES (@p0,@p1),(@p2,@p3)", "Weekend", "1/1/2026", "Party", "2/1/2026");
			// These rows get keys 1, 2 and 3, so later queries name Bread as item 3.
			Shop.Execute("INSERT INTO items_list(name,cat,price) VALUES (@p0,@p1,@p2),(@p3,@p4,@p5),(@p6,@p7,@p8)",
				"Milk", "Dairy", 1.25m, "Apples", "Fruit", 2.5m, "Bread", "Bakery", 0.99m);
			// The values come in triples of list_id, item_id and incart: (1,1,1), (1,3,0) and
			// (2,2,0).
			Shop.Execute("INSERT INTO list_dtl(list_id,item_id,qty,incart) VALUES (@p0,@p1,1,@p2),(@p3,@p4,1,@p5),(@p6,@p7,1,@p8)", 1, 1, 1, 1, 3, 0, 2, 2, 0);
			form = Shop.Start();
		}

		public void Dispose()
		{
			form.Close();
			form.Dispose();
		}

		DataGrid Grid(string name)
		{
			return Shop.Field<DataGrid>(form, name);
		}

		/// <summary>Adds Eggs to the catalogue through the Add New Item dialog.</summary>
		void AddEggs()
		{
			// The dialog opens modal, so Answer fills it from a timer while the click is still
			// running; the first text box is the Name field.
			Shop.Answer(() => Shop.Click(form, "button1"), dialog => dialog.Controls.OfType<TextBox>().First().Text = "Eggs");
		}

		/// <summary>Closes the window and counts the Eggs in items_list.</summary>
		int EggsStoredOnClosing()
		{
			// Closing stores the pending catalogue rows; the count is read from the file, not from
			// the form.
			form.Close();
			return Shop.Number("SELECT count(*) FROM items_list WHERE name = @p0", "Eggs");
		}

		[Fact]
		public void Start_shows_the_three_pages_and_fills_both_grids()
		{
			TabControl tabs = Shop.Field<TabControl>(form, "tabControl1");
			Assert.Equal(new[] { "Shop Lists", "Current List", "Master Items List" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
			Assert.Equal(2, Shop.Rows(form, "list_hdrDataGrid"));
			// The indexer is [row, column]; column 1 is name, after list_id.
			Assert.Equal("Party", Grid("list_hdrDataGrid")[1, 1]);
			Assert.Equal(3, Shop.Rows(form, "items_listDataGrid"));
		}

		[Fact]
		public void Create_a_list_stores_it_and_shows_it()
		{
			Shop.Field<TextBox>(form, "txtListName").Text = "Groceries";
			Shop.Click(form, "btnNewList");
			// After the fixture's keys 1 and 2, the new list gets 3, and the check reads the
			// stored row rather than the grid.
			Assert.Equal("Groceries", Shop.Execute("SELECT name FROM list_hdr WHERE list_id = @p0", 3));
			Assert.NotEqual("", Shop.Execute("SELECT create_dt FROM list_hdr WHERE list_id = @p0", 3));
			Assert.Equal("Groceries", Grid("list_hdrDataGrid")[2, 1]);
		}

		[Fact]
		public void Choose_a_list_to_fill_opens_the_catalogue_for_it()
		{
			// Row 1 is Party; the catalogue opens as page index 2.
			Shop.Pick(form, "list_hdrDataGrid", 1);
			Shop.Click(form, "menuItem4");
			Assert.Equal(2, Shop.Field<TabControl>(form, "tabControl1").SelectedIndex);
			Assert.Equal("Active List: Party", Shop.Field<Label>(form, "lblActiveList").Text);
		}

		[Fact]
		public void Add_an_item_puts_it_on_the_active_list_not_in_the_cart()
		{
			Shop.Pick(form, "list_hdrDataGrid", 1);
			Shop.Click(form, "menuItem4");
			Shop.Pick(form, "items_listDataGrid", 2);
			Shop.Click(form, "addToList");
			// Row 2 of the catalogue is Bread (item 3), and Party is list 2: the new row has qty 1
			// and incart 0.
			Assert.Equal(1, Shop.Number("SELECT count(*) FROM list_dtl WHERE list_id = @p0 AND item_id = @p1 AND qty = @p2 AND incart = @p3", 2, 3, 1, 0));
		}

		[Fact]
		public void View_a_list_shows_its_items_by_name_and_qty()
		{
			// With no row picked, the current list is row 0, Weekend.
			Shop.Click(form, "menuItem5");
			Assert.Equal(1, Shop.Field<TabControl>(form, "tabControl1").SelectedIndex);
			Assert.Equal("Current List: Weekend", Shop.Field<Label>(form, "lblCurrentList").Text);
			DataGrid items = Grid("dataGrid1");
			Assert.Equal(2, Shop.Rows(form, "dataGrid1"));
			Assert.Equal(new[] { "Milk", "Bread" }, new[] { items[0, 0], items[1, 0] });
			Assert.Equal(new[] { "name", "qty" }, items.TableStyles["list_dtl"].GridColumnStyles.Cast<DataGridColumnStyle>().Select(c => c.MappingName));
		}

		[Fact]
		public void Filter_the_list_by_cart()
		{
			Shop.Click(form, "btnInCartItems");
			Assert.Equal(1, Shop.Rows(form, "dataGrid1"));
			Assert.Equal("Milk", Grid("dataGrid1")[0, 0]);
			Shop.Click(form, "btnNotInCart");
			Assert.Equal(1, Shop.Rows(form, "dataGrid1"));
			Assert.Equal("Bread", Grid("dataGrid1")[0, 0]);
			Shop.Click(form, "btnAllItems");
			Assert.Equal(2, Shop.Rows(form, "dataGrid1"));
		}

		[Fact]
		public void Got_it_puts_the_chosen_item_in_the_cart()
		{
			// A pending catalogue row must survive the list actions and still be stored on
			// closing; row 1 of Weekend is Bread, item 3.
			AddEggs();
			Shop.Click(form, "menuItem5");
			Shop.Pick(form, "dataGrid1", 1);
			Shop.Click(form, "menuItem9");
			Assert.Equal(1, Shop.Number("SELECT incart FROM list_dtl WHERE list_id = @p0 AND item_id = @p1", 1, 3));
			Assert.Equal(1, EggsStoredOnClosing());
		}

		[Fact]
		public void Remove_from_the_list_deletes_the_chosen_item()
		{
			AddEggs();
			Shop.Click(form, "menuItem5");
			Shop.Pick(form, "dataGrid1", 1);
			Shop.Click(form, "menuItem10");
			Assert.Equal(0, Shop.Number("SELECT count(*) FROM list_dtl WHERE item_id = @p0", 3));
			Assert.Equal(1, Shop.Rows(form, "dataGrid1"));
			Assert.Equal("Milk", Grid("dataGrid1")[0, 0]);
			Assert.Equal(1, EggsStoredOnClosing());
		}

		[Fact]
		public void Delete_a_list_deletes_it_with_its_items()
		{
			// Deleting Weekend (row 0) removes its list_dtl rows but leaves Party's, and Party
			// moves up to row 0.
			Shop.Pick(form, "list_hdrDataGrid", 0);
			Shop.Click(form, "menuItem6");
			Assert.Equal(0, Shop.Number("SELECT count(*) FROM list_hdr WHERE list_id = @p0", 1));
			Assert.Equal(0, Shop.Number("SELECT count(*) FROM list_dtl WHERE list_id = @p0", 1));
			Assert.Equal(1, Shop.Number("SELECT count(*) FROM list_dtl WHERE list_id = @p0", 2));
			Assert.Equal(1, Shop.Rows(form, "list_hdrDataGrid"));
			Assert.Equal("Party", Grid("list_hdrDataGrid")[0, 1]);
		}

		[Fact]
		public void Display_this_item_shows_the_chosen_items_fields()
		{
			Shop.Pick(form, "items_listDataGrid", 1);
			string[] shown = null;
			Shop.Answer(() => Shop.Click(form, "menuItem1"), dialog => shown = dialog.Controls.OfType<TextBox>().Select(t => t.Text).ToArray());
			// Values follow the dialog's field order; NULL columns show as empty text.
			Assert.Equal(new[] { "Apples", "Fruit", "", "", "2.5", "", "" }, shown);
		}

		[Fact]
		public void Add_a_catalogue_item_shows_it_at_once_and_stores_it_with_grid_edits_on_closing()
		{
			AddEggs();
			Assert.Equal(4, Shop.Rows(form, "items_listDataGrid"));
			Assert.Equal("Eggs", Grid("items_listDataGrid")[3, 1]);
			// Moving to another row commits the grid edit to row 0.
			Shop.Pick(form, "items_listDataGrid", 0)[0, 1] = "Oat milk";
			Shop.Pick(form, "items_listDataGrid", 1);
			// Eggs shows at row 3 at once, yet nothing is stored until the window closes.
			Assert.Equal(0, Shop.Number("SELECT count(*) FROM items_list WHERE name = @p0", "Eggs"));
			Assert.Equal(1, EggsStoredOnClosing());
			Assert.Equal("Oat milk", Shop.Execute("SELECT name FROM items_list WHERE ID = @p0", 1));
		}

		[Fact]
		public void Delete_a_catalogue_item()
		{
			AddEggs();
			Shop.Pick(form, "items_listDataGrid", 0);
			Shop.Click(form, "menuItem2");
			Assert.Equal(0, Shop.Number("SELECT count(*) FROM items_list WHERE name = @p0", "Milk"));
			// Four rows minus Milk leaves Apples, Bread and Eggs.
			Assert.Equal(3, Shop.Rows(form, "items_listDataGrid"));
			Assert.Equal(1, EggsStoredOnClosing());
		}

		[Fact]
		public void Sort_the_catalogue_and_the_same_key_again_sorts_descending()
		{
			ComboBox sortBy = Shop.Field<ComboBox>(form, "comboBox1");
			sortBy.SelectedItem = "price";
			// Ascending by price puts Bread (0.99) first; the second pick flips the order and puts
			// Apples (2.5) first.
			Assert.Equal("Bread", Grid("items_listDataGrid")[0, 1]);
			// Picking the same entry again in the drop-down raises the event once more.
			typeof(ListControl).GetMethod("OnSelectedValueChanged", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(sortBy, new object[] { EventArgs.Empty });
			Assert.Equal("Apples", Grid("items_listDataGrid")[0, 1]);
		}

		[Fact]
		public void Support_and_About()
		{
			// Message reads the text held by the box that the click opens.
			Assert.Equal("Visit http://www.shoplist-apps.example/apps", Shop.Message(() => Shop.Click(form, "menuItem13")));
			Assert.EndsWith("The current version is: 0.9", Shop.Message(() => Shop.Click(form, "menuItem14")));
		}
	}
}
