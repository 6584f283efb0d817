/*
 * Checks how mainForm picks rows from a sorted grid, how it answers actions with no list or row
 * chosen, and how it goes on after the last list is deleted, each against a database the
 * constructor rebuilds empty.
 */
using System.Windows.Forms;
using Xunit;

namespace ShopBuddy.Tests
{
	public class RuleTests
	{
		public RuleTests()
		{
			Shop.FreshDatabase();
		}

		[Fact]
		public void Catalogue_actions_take_the_row_the_sorted_grid_shows()
		{
			Shop.Execute("INSERT INTO list_hdr(name,create_dt) VALUES (@p0,@p1)", "Weekend", "1/1/2026");
			// Milk, Apples and Bread get keys 1, 2 and 3; sorted by name, the rows read Apples,
			// Bread, Milk.
			Shop.Execute("INSERT INTO items_list(name) VALUES (@p0),(@p1),(@p2)", "Milk", "Apples", "Bread");
			using (mainForm form = Shop.Start())
			{
				Shop.Click(form, "menuItem4");
				Shop.Field<ComboBox>(form, "comboBox1").SelectedItem = "name";
				DataGrid items = Shop.Field<DataGrid>(form, "items_listDataGrid");

				items.CurrentRowIndex = 0;
				Shop.Click(form, "addToList");
				// Row 0 of the sorted grid is Apples, key 2, not Milk, key 1.
				Assert.Equal(2, Shop.Number("SELECT item_id FROM list_dtl"));

				items.CurrentRowIndex = 2;
				// Row 2 of the sorted grid is Milk.
				Shop.Click(form, "menuItem2");
				Assert.Equal(0, Shop.Number("SELECT count(*) FROM items_list WHERE name = @p0", "Milk"));
				Assert.Equal(2, Shop.Number("SELECT count(*) FROM items_list"));
				form.Close();
			}
		}

		[Fact]
		public void Actions_without_their_list_or_row_answer_with_a_message()
		{
			// With no rows in any table, each action shows a message and adds nothing to list_dtl.
			using (mainForm form = Shop.Start())
			{
				Assert.Equal("First choose shopping list", Shop.Message(() => Shop.Click(form, "addToList")));
				Assert.Equal("Select item which you added to cart", Shop.Message(() => Shop.Click(form, "menuItem9")));
				Assert.Equal("Select a Item to delete", Shop.Message(() => Shop.Click(form, "menuItem10")));
				Assert.Equal(0, Shop.Number("SELECT count(*) FROM list_dtl"));
				form.Close();
			}
		}

		[Fact]
		public void Deleting_the_last_list_asks_for_a_list_and_keeps_running()
		{
			Shop.Execute("INSERT INTO list_hdr(name,create_dt) VALUES (@p0,@p1)", "Weekend", "1/1/2026");
			using (mainForm form = Shop.Start())
			{
				// The one list is deleted, and both this and the later filter ask for a list
				// instead of failing.
				Assert.Equal("Please choose shopping list first", Shop.Message(() => Shop.Click(form, "menuItem6")));
				Assert.Equal(0, Shop.Number("SELECT count(*) FROM list_hdr"));
				Assert.Equal("Please choose shopping list first", Shop.Message(() => Shop.Click(form, "btnAllItems")));
				form.Close();
			}
		}
	}
}
