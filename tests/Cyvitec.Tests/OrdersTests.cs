/*
 * Tests the order templates page and its form, the orders and outgoing-orders pages, Main's orders
 * button text, and the notification tiles that open those pages. Rows are inserted straight into
 * the tables, then the pages are loaded and their grids read through the Id column. The order of
 * that column shows each page lists the highest Id first. LoginAs switches between the admin and
 * seeded users whose full names appear in the sender, receiver and applicant columns, which is how
 * each page picks out a user's own rows.
 */
using Cyvitec.Pages.OrdersOutputPage;
using Cyvitec.Pages.OrdersPage;
using Cyvitec.Pages.OrdersRolePage;
using System;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace Cyvitec.Tests
{
    public class OrdersTests : AppTest
    {
        /// <summary>
        /// Private instance and static members, used to invoke Main's non-public methods by name.
        /// </summary>
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        static int[] Ids(DataGridView grid) =>
            grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells["Id"].Value)).ToArray();

        static int[] SelectedIds(DataGridView grid) =>
            grid.SelectedRows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells["Id"].Value)).ToArray();

        /// <summary>
        /// The single open template form, or null when none is open; more than one open form
        /// throws.
        /// </summary>
        static AddOrderRolePageForm OpenedForm() => Application.OpenForms.OfType<AddOrderRolePageForm>().SingleOrDefault();

        static void AddUser(string fullname, string username, string role = "موظف") =>
            Insert(new TB_Users { Fullname = fullname, Username = username, Password = "1", Role = role, Section = "الإدارة" });

        [Fact]
        public Task Adds_a_template_through_the_page() => Ui(async () =>
        {
            var page = Host(new OrdersRolePageUserControl());
            Field<Button>(page, "buttonAdd").PerformClick();
            var form = OpenedForm();
            // id 0 marks a new template, while Edit below passes the row's Id; page is the page
            // that opened the form.
            Assert.Equal(0, form.id);
            Assert.Same(page, form.page);
            form.txtName.Text = "طلب شراء";
            form.txtDetails.Text = "تفاصيل";
            form.buttonSave.PerformClick();
            // Waiting for both the row and the closed form avoids reading the table mid-save.
            await Until(() => Rows<TB_Roles>().Any() && form.IsDisposed);
            var role = Rows<TB_Roles>().Single();
            Assert.Equal("تفاصيل", role.RoleDetails);
            Assert.Contains(Rows<TB_SystemRecrods>(), r => r.Procedure == "عملية إضافة نموذج طلب" && r.Username == "مدير النظام");
            // The page reloads after the save, so its grid comes to show the new Id, with the new
            // row at index 0.
            await Until(() => Ids(page.dataGridView1).Contains(role.Id));
            Assert.Equal("طلب شراء", page.dataGridView1.Rows[0].Cells["اسم_النموذج"].Value);
        });

        [Fact]
        public Task Edits_the_selected_template() => Ui(async () =>
        {
            // A second template ahead of the edited one makes sure Edit takes the current row, not
            // the first.
            Insert(new TB_Roles { RoleName = "أول", RoleDetails = "a", AddDate = DateTime.Today });
            int id = Insert(new TB_Roles { RoleName = "قديم", RoleDetails = "b", AddDate = DateTime.Today });
            var page = Host(new OrdersRolePageUserControl());
            await page.LoadDataAsync();
            var row = page.dataGridView1.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["Id"].Value == id);
            page.dataGridView1.CurrentCell = row.Cells["اسم_النموذج"];
            Field<Button>(page, "buttonEdit").PerformClick();
            await Until(() => OpenedForm() != null);
            var form = OpenedForm();
            Assert.Equal(id, form.id);
            Assert.Equal("قديم", form.txtName.Text);
            Assert.Equal("b", form.txtDetails.Text);
            form.txtName.Text = "جديد";
            form.buttonSave.PerformClick();
            await Until(() => form.IsDisposed);
            Assert.Equal("جديد", Rows<TB_Roles>().Single(r => r.Id == id).RoleName);
            // Editing updates in place: the count stays at two.
            Assert.Equal(2, Rows<TB_Roles>().Count);
            Assert.Contains(Rows<TB_SystemRecrods>(), r => r.Procedure == "عملية تعديل نموذج طلب");
            await Until(() => page.dataGridView1.Rows.Cast<DataGridViewRow>().Any(r => (string)r.Cells["اسم_النموذج"].Value == "جديد"));
        });

        [Fact]
        public Task Add_and_edit_are_for_a_manager_in_an_open_trial() => Ui(async () =>
        {
            AddUser("موظف", "emp");
            LoginAs("emp");
            var page = new OrdersRolePageUserControl();
            // A plain employee gets both buttons disabled straight from the constructor, before
            // any load.
            Assert.False(Field<Button>(page, "buttonAdd").Enabled);
            Assert.False(Field<Button>(page, "buttonEdit").Enabled);

            LoginAs("admin");
            var settings = (ApplicationSettingsBase)typeof(Main).Assembly.GetType("Cyvitec.Properties.Settings").GetProperty("Default").GetValue(null);
            var end = settings["EndDate"];
            settings["EndDate"] = DateTime.Now.AddDays(-1);
            try
            {
                page = new OrdersRolePageUserControl();
                // For a manager with the trial ended, the buttons follow the IsActive setting,
                // whatever its value.
                Assert.Equal(settings["IsActive"], Field<Button>(page, "buttonAdd").Enabled);
                Assert.Equal(settings["IsActive"], Field<Button>(page, "buttonEdit").Enabled);
            }
            finally { settings["EndDate"] = end; }
            await Task.CompletedTask;
        });

        [Fact]
        public Task Orders_page_shows_a_users_own_orders_only() => Ui(async () =>
        {
            AddUser("موظف أ", "a");
            // Orders are matched on the user's full name: one sent by the user, one received, and
            // one between two others.
            int sent = Insert(new TB_Orders { OrderTitle = "1", SenderUsername = "موظف أ", ReciverUsername = "ب" });
            int received = Insert(new TB_Orders { OrderTitle = "2", SenderUsername = "ب", ReciverUsername = "موظف أ" });
            int other = Insert(new TB_Orders { OrderTitle = "3", SenderUsername = "ب", ReciverUsername = "ج" });
            LoginAs("a");
            var page = Host(new OrdersPageUserControl());
            await page.LoadDataAsync();
            // The user sees the received and sent orders, highest Id first; the admin sees all
            // three.
            Assert.Equal(new[] { received, sent }, Ids(page.dataGridView1));

            LoginAs("admin");
            await page.LoadDataAsync();
            Assert.Equal(new[] { other, received, sent }, Ids(page.dataGridView1));
        });

        [Fact]
        public Task Order_output_page_shows_a_users_own_rows_only() => Ui(async () =>
        {
            AddUser("موظف أ", "a");
            // The same split on the outgoing page, using the provider and place names.
            int provider = Insert(new TB_OrderOutputExchange { ApplicantProviderName = "موظف أ", ApplicantPlaceName = "ب" });
            int place = Insert(new TB_OrderOutputExchange { ApplicantProviderName = "ب", ApplicantPlaceName = "موظف أ" });
            Insert(new TB_OrderOutputExchange { ApplicantProviderName = "ب", ApplicantPlaceName = "ج" });
            LoginAs("a");
            var page = Host(new OrdersOutputPageUserControl());
            await page.LoadDataAsync();
            Assert.Equal(new[] { place, provider }, Ids(page.dataGridView1));
        });

        [Fact]
        public Task Orders_badge_counts_sent_orders_to_the_user() => Ui(async () =>
        {
            AddUser("موظف أ", "a");
            // Two orders to the user share the state counted here; one with another state and one
            // the user sent are not counted, so the text ends in (2).
            Insert(new TB_Orders { ReciverUsername = "موظف أ", State = "تم الإرسال" });
            Insert(new TB_Orders { ReciverUsername = "موظف أ", State = "تم الإرسال" });
            Insert(new TB_Orders { ReciverUsername = "موظف أ", State = "مكتمل" });
            Insert(new TB_Orders { SenderUsername = "موظف أ", ReciverUsername = "ب", State = "تم الإرسال" });
            LoginAs("a");
            var main = new Main();
            main.Show();
            {
                // UpdateOrderCount is private and returns a Task, so it is invoked by reflection
                // and awaited.
                await (Task)typeof(Main).GetMethod("UpdateOrderCount", Any).Invoke(main, null);
                Assert.Equal("الطلبات (2)", main.buttonOrders.Text);
            }
        });

        // Double-clicks the notification tile in Main; the page it opens must select the related row.
        static async Task OpenNotification(string type, int relatedId, Func<Control> page)
        {
            // Addressed to the admin's full name, with RelatedTaskId holding the order or output
            // row's Id.
            Insert(new TB_Notifications { Reciver = "مدير النظام", RelatedType = type, RelatedTaskId = relatedId, IsRead = false, AddedDate = DateTime.Now });
            var main = new Main();
            main.Show();
            {
                await main.LoadNotificationsData();
                var tiles = Field<DevExpress.XtraGrid.Views.Tile.TileView>(main, "tileView1");
                tiles.FocusedRowHandle = 0;
                typeof(Main).GetMethod("tileView1_DoubleClick", Any).Invoke(main, new object[] { tiles, EventArgs.Empty });
                // page is a factory because the pages are singletons reached through Instance();
                // the grid is looked up by control name.
                var grid = (DataGridView)page().Controls["dataGridView1"];
                await Until(() => SelectedIds(grid).SequenceEqual(new[] { relatedId }));
                Assert.Same(page(), main.panelContainer.Controls.OfType<UserControl>().Single());
                Assert.True(Rows<TB_Notifications>().Single().IsRead);
            }
        }

        [Fact]
        public Task Order_notification_selects_the_order() => Ui(async () =>
        {
            // The related order sits between two others, so selecting it proves the page finds it
            // by Id rather than taking the first or last row.
            Insert(new TB_Orders { OrderTitle = "1" });
            int id = Insert(new TB_Orders { OrderTitle = "2" });
            Insert(new TB_Orders { OrderTitle = "3" });
            await OpenNotification("Order", id, () => OrdersPageUserControl.Instance());
        });

        [Fact]
        public Task Order_output_notification_selects_the_row() => Ui(async () =>
        {
            // The same middle-row layout, for the outgoing page.
            Insert(new TB_OrderOutputExchange { ApplicantProviderName = "1" });
            int id = Insert(new TB_OrderOutputExchange { ApplicantProviderName = "2" });
            Insert(new TB_OrderOutputExchange { ApplicantProviderName = "3" });
            await OpenNotification("OrderOutput", id, () => OrdersOutputPageUserControl.Instance());
        });
    }
}
