using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ShopBuddy.Tests
{
	public class JobTests
	{
		public JobTests()
		{
			Shop.FreshDatabase();
		}

		[Fact]
		public void Job1_Start_shows_the_three_pages_and_fills_both_grids()
		{
			Shop.Execute("INSERT INTO list_hdr(name,create_dt) VALUES (@p0,@p1)", "Weekend", "1/1/2026");
			Shop.Execute("INSERT INTO items_list(name,cat) VALUES (@p0,@p1),(@p2,@p3)", "Milk", "Dairy", "Apples", "Fruit");
			using (mainForm form = Shop.Start())
			{
				TabControl tabs = Shop.Field<TabControl>(form, "tabControl1");
				Assert.Equal(new[] { "Shop Lists", "Current List", "Master Items List" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
				Assert.Equal(1, Shop.Rows(form, "list_hdrDataGrid"));
				Assert.Equal("Weekend", Shop.Field<DataGrid>(form, "list_hdrDataGrid")[0, 1]);
				Assert.Equal(2, Shop.Rows(form, "items_listDataGrid"));
				form.Close();
			}
		}
	}
}
