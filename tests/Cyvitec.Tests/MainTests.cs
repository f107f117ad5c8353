/*
 * Exercises the main window's notification panel, its trial check and its page switching against
 * rows inserted straight into the tables. Each test seeds notifications or tasks, then opens Main
 * through OpenMain, which waits until the tile view shows the expected row count. Private fields
 * and handlers are reached by name through Field and Call. Assertions wait on grid or table state
 * where a change is expected. Fixed delays appear where a load must settle or where nothing should
 * change.
 */
using Cyvitec.Pages.OrdersRolePage;
using Cyvitec.Pages.TasksPage;
using DevExpress.XtraGrid.Views.Tile;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace Cyvitec.Tests
{
    public class MainTests : AppTest
    {
        /// <summary>
        /// Inserts one notification with the given receiver and read flag and returns its Id; type
        /// and related tie it to a task or other row for the double-click tests.
        /// </summary>
        static int Notify(string reciver, bool read, string type = null, int? related = null) =>
            Insert(new TB_Notifications { Message = "إشعار " + reciver, Sender = "x", Reciver = reciver, IsRead = read, AddedDate = DateTime.Now, RelatedType = type, RelatedTaskId = related });

        async Task<Main> OpenMain(int rows)
        {
            var main = new Main();
            main.Show();
            // Waiting on the row count makes sure the first load has finished, so later filter
            // changes do not race it.
            await Until(() => Field<TileView>(main, "tileView1").RowCount == rows);
            return main;
        }

        [Fact]
        public Task Trial_begins_at_first_open_and_an_expired_one_refuses_saves() => Ui(async () =>
        {
            var settings = Properties.Settings.Default;
            // The trial window is already set: first open is cleared and the end lies exactly
            // seven days after the start.
            Assert.False(settings.IsFirstOpen);
            Assert.Equal(settings.StartDate.AddDays(7), settings.EndDate);

            DateTime end = settings.EndDate;
            // Settings.Default is shared by every test, so the end date is restored in finally
            // even when an assertion fails.
            settings.EndDate = DateTime.Now.AddDays(-1);
            try
            {
                var form = new AddOrderRolePageForm();
                form.txtName.Text = "نموذج";
                await form.Add();
                await Until(() => Messages.Contains("يرجى تفعيل البرنامج اولا."));
                Assert.Empty(Rows<TB_Roles>());
            }
            finally
            {
                settings.EndDate = end;
            }
        });

        [Fact]
        public Task Panel_lists_own_and_broadcast_rows_and_filters_them() => Ui(async () =>
        {
            // Four rows: two for the signed-in user, one to the shared receiver and one to someone
            // else; only the first three are listed, and the button shows 1.
            Notify("مدير النظام", false);
            Notify("مدير النظام", true);
            Notify("تعميم", true);
            Notify("غيره", false);
            var main = await OpenMain(3);
            var view = Field<TileView>(main, "tileView1");
            Assert.Equal("1", Field<Button>(main, "buttonNotifications").Text);

            var filter = Field<ComboBox>(main, "cmbFilter");
            // Index 1 narrows those three rows to one, and index 2 to two.
            filter.SelectedIndex = 1;
            await Until(() => view.RowCount == 1);
            filter.SelectedIndex = 2;
            await Until(() => view.RowCount == 2);
        });

        [Fact]
        public Task Reload_keeps_the_chosen_filter() => Ui(async () =>
        {
            Notify("مدير النظام", false);
            Notify("مدير النظام", true);
            var main = await OpenMain(2);
            // Lets the first load settle before the filter is changed.
            await Task.Delay(500);
            var view = Field<TileView>(main, "tileView1");
            Field<ComboBox>(main, "cmbFilter").SelectedIndex = 1;
            await Until(() => view.RowCount == 1);
            // As the 30-second timer does.
            await main.LoadNotificationsData();
            // The reload must reapply the chosen filter; without that the count would return to 2.
            Assert.Equal(1, view.RowCount);
        });

        [Fact]
        public Task Filter_that_cannot_load_shows_the_error() => Ui(async () =>
        {
            var main = await OpenMain(0);
            // Points DataDirectory at a folder that was never created, after Main has loaded, so
            // the load the filter triggers fails and the panel's error text must appear.
            AppDomain.CurrentDomain.SetData("DataDirectory", Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")));
            Field<ComboBox>(main, "cmbFilter").SelectedIndex = 1;
            await Until(() => Messages.Any(x => x.StartsWith("حدث خطأ أثناء تحميل الإشعارات")));
        });

        [Fact]
        public Task Deleting_keeps_the_broadcasts_of_the_other_users() => Ui(async () =>
        {
            Notify("مدير النظام", false);
            int broadcast = Notify("تعميم", false);
            var main = await OpenMain(2);
            // Deleting all removes the user's own row and leaves the broadcast tile, so the view
            // drops from 2 rows to 1.
            Call(main, "DeleteAllNotifications_Click");
            var view = Field<TileView>(main, "tileView1");
            await Until(() => view.RowCount == 1);
            view.FocusedRowHandle = 0;
            Call(main, "deleteNotificationToolStripMenuItem_Click");
            // The broadcast row must survive the single delete, which cannot be awaited, so the
            // test waits a fixed second before checking the table.
            await Task.Delay(1000);
            Assert.Equal(broadcast, Rows<TB_Notifications>().Single().Id);
        });

        [Fact]
        public Task Mark_read_unread_and_delete_act_on_the_focused_row() => Ui(async () =>
        {
            int id = Notify("مدير النظام", false);
            var main = await OpenMain(1);
            var view = Field<TileView>(main, "tileView1");
            Func<bool?> isRead = () => Rows<TB_Notifications>().Single().IsRead;

            // Focus is set again before each handler, since an action may reload the list and move
            // the focused handle.
            view.FocusedRowHandle = 0;
            Call(main, "MarkAsRead_Click");
            await Until(() => isRead() == true);
            view.FocusedRowHandle = 0;
            Call(main, "markUnread_Click");
            await Until(() => isRead() == false);
            view.FocusedRowHandle = 0;
            Call(main, "deleteNotificationToolStripMenuItem_Click");
            await Until(() => Rows<TB_Notifications>().Count == 0);
        });

        [Fact]
        public Task Task_notification_double_click_opens_the_tasks_page() => Ui(async () =>
        {
            // A task assigned to the signed-in user gives the notification a real RelatedTaskId to
            // open.
            int task = Insert(new TB_Tasks { TaskName = "مهمة", Code = "1", TaskUser = "مدير النظام", TaskAdmin = "مدير النظام", TaskState = "جديدة", AddDate = DateTime.Now, TaskStart = DateTime.Now, TaskEnd = DateTime.Now.AddDays(1) });
            Notify("مدير النظام", false, "Task", task);
            var main = await OpenMain(1);
            Field<TileView>(main, "tileView1").FocusedRowHandle = 0;
            Call(main, "tileView1_DoubleClick");
            // The double click must place the tasks page singleton in the container, retitle the
            // window and mark the notification read.
            await Until(() => main.panelContainer.Controls.Contains(TasksPageUserControl.Instance()));
            Assert.Equal("المهام", Field<Label>(main, "txtPageName").Text);
            await Until(() => Rows<TB_Notifications>().Single().IsRead == true);
        });

        [Fact]
        public Task Double_click_on_an_unread_tile_opens_that_notification() => Ui(async () =>
        {
            int[] tasks = new[] { 1, 2 }.Select(code => Insert(new TB_Tasks { TaskName = "مهمة " + code, Code = code.ToString(), TaskUser = "مدير النظام", TaskAdmin = "مدير النظام", AddDate = DateTime.Now, TaskStart = DateTime.Now, TaskEnd = DateTime.Now.AddDays(1) })).ToArray();
            // The program writes AddedDate without a time of day.
            foreach (int task in tasks)
                Insert(new TB_Notifications { Message = "إشعار", Reciver = "مدير النظام", IsRead = false, AddedDate = DateTime.Today, RelatedType = "Task", RelatedTaskId = task });
            var main = await OpenMain(2);
            await Task.Delay(500);
            // The list as shown after login.
            await (Task)typeof(Main).GetMethod("LoadFilteredNotifications", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, null);
            var view = Field<TileView>(main, "tileView1");
            // Handles are looked up by RelatedTaskId because both rows share the same AddedDate,
            // so their order in the view is not fixed by date.
            int tile = Enumerable.Range(0, 2).Single(h => (int)view.GetRowCellValue(h, "RelatedTaskId") == tasks[0]);

            // The first click marks the tile read and reloads the list; the second lands on the same place.
            view.FocusedRowHandle = tile;
            Call(main, "gridControl1_Click");
            // Focus leaving the tile shows that the reload after marking it read has happened.
            await Until(() => view.FocusedRowHandle != tile);
            view.FocusedRowHandle = tile;
            Call(main, "tileView1_DoubleClick");

            var grid = TasksPageUserControl.Instance().dataGridView1;
            await Until(() => grid.SelectedRows.Count == 1);
            // The tasks grid must end with exactly one selected row, the first task.
            Assert.Equal(tasks[0], (int)grid.SelectedRows[0].Cells["Id"].Value);
        });

        [Fact]
        public Task Every_page_button_switches_the_page_and_its_title() => Ui(async () =>
        {
            var main = await OpenMain(0);
            // pageButtons maps each navigation button to the title it must show; each click must
            // leave exactly one user control hosted.
            foreach (var pair in Field<System.Collections.Generic.Dictionary<Button, string>>(main, "pageButtons"))
            {
                pair.Key.PerformClick();
                Assert.Equal(pair.Value, Field<Label>(main, "txtPageName").Text);
                Assert.Single(main.panelContainer.Controls.OfType<UserControl>());
            }
            // The wait gives loads started by the clicks time to report any error before checking
            // that no message was shown.
            await Task.Delay(1000);
            Assert.Empty(Messages);
        });
    }
}
