/*
 * Tests the messages page and its add form by clicking their buttons, then reads back the
 * messages, notifications and system record tables. ShowPage hosts a fresh page and waits for its
 * first load. Send opens the add form from the page, fills it and waits for Save to dispose it.
 * LoginAs switches who is signed in between steps, so one test can send as one user and read as
 * another. The trial tests change the shared EndDate setting and restore it in finally.
 */
using Cyvitec.Pages.MessagesPage;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace Cyvitec.Tests
{
    public class MessagesTests : AppTest
    {
        /// <summary>
        /// Binding flags for reaching private instance handlers by name through reflection.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        static void Click(object o, string button) => Field<Button>(o, button).PerformClick();

        static void AddUser(string username, string fullname) =>
            Insert(new TB_Users { Username = username, Fullname = fullname, Password = "1", Role = "مستخدم", Section = "الإدارة" });

        static int AddMessage(string title, string from, string to) =>
            Insert(new TB_Messages { MessageTitle = title, MessageFrom = from, MessageTo = to, MessageType = "رسالة", Message = "نص", AddDate = DateTime.Now });

        /// <summary>
        /// Reads the title column of every grid row in display order; a null cell gives null.
        /// </summary>
        static List<string> Titles(MessagesPageUserControl page) =>
            page.dataGridView1.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["عنوان_الرسالة"].Value?.ToString()).ToList();

        // The page in a shown window, as Main hosts it, after its first load.
        static async Task<MessagesPageUserControl> ShowPage()
        {
            var page = Host(new MessagesPageUserControl());
            // A non-null DataSource marks the end of the page's first load.
            await Until(() => page.dataGridView1.DataSource != null);
            return page;
        }

        // Sends through the page's Add button and the form's Save button; to == null is everyone.
        static async Task Send(MessagesPageUserControl page, string title, string to)
        {
            Click(page, "buttonAdd");
            // Last picks the newest form when earlier ones are still open.
            var form = Application.OpenForms.OfType<AddMessagePageForm>().Last();
            form.txtTitle.Text = title;
            form.txtMessage.Text = "نص الرسالة";
            // Choosing index 1 of txtForAllOrNot is how a null recipient is sent; otherwise the
            // recipient's full name is typed.
            if (to == null) form.txtForAllOrNot.SelectedIndex = 1;
            else form.txtMessageTo.Text = to;
            form.buttonSave.PerformClick();
            // Disposal of the form is the sign that Save finished.
            await Until(() => form.IsDisposed);
        }

        [Fact]
        public Task Sends_a_message_to_one_user() => Ui(async () =>
        {
            AddUser("sara", "سارة علي");
            await Send(await ShowPage(), "اجتماع", "سارة علي");

            // The sender is the admin's full name held by the login statics, and the recipient is
            // the full name typed, not the username.
            var message = Rows<TB_Messages>().Single();
            Assert.Equal(new[] { "اجتماع", "مدير النظام", "سارة علي" }, new[] { message.MessageTitle, message.MessageFrom, message.MessageTo });
            Assert.Contains(Rows<TB_SystemRecrods>(), x => x.Procedure == "عملية إضافة بريد");
            var notification = Rows<TB_Notifications>().Single();
            Assert.Equal("سارة علي", notification.Reciver);
            Assert.Equal("Message", notification.RelatedType);
            // The notification ties back to the message through RelatedTaskId, which holds the
            // message Id here.
            Assert.Equal(message.Id, notification.RelatedTaskId);
        });

        [Fact]
        public Task Incoming_and_outgoing_lists_show_the_message() => Ui(async () =>
        {
            AddUser("sara", "سارة علي");
            AddUser("omar", "عمر خالد");
            LoginAs("sara");
            var page = await ShowPage();
            await Send(page, "تقرير", "عمر خالد");
            // buttonSender switches the page to the signed-in user's outgoing list; the list shown
            // after ShowPage is the incoming one, as omar's page shows.
            Click(page, "buttonSender");
            await Until(() => Titles(page).Contains("تقرير"));

            LoginAs("omar");
            page = await ShowPage();
            await Until(() => Titles(page).Contains("تقرير"));
        });

        [Fact]
        public Task Broadcast_reaches_every_user_and_mains_panel() => Ui(async () =>
        {
            AddUser("sara", "سارة علي");
            await Send(await ShowPage(), "عطلة", null);
            // A send with no recipient stores the literal checked here as MessageTo rather than a
            // user's name.
            Assert.Equal("للكل", Rows<TB_Messages>().Single().MessageTo);

            LoginAs("sara");
            var page = await ShowPage();
            await Until(() => Titles(page).Contains("عطلة"));
            var main = new Main();
            main.Show();
            await main.LoadNotificationsData();
            // The panel's data source is the list of notifications it shows; the broadcast one
            // carries the shared receiver value and RelatedType Message.
            var shown = (List<TB_Notifications>)Field<DevExpress.XtraGrid.GridControl>(main, "gridControl1").DataSource;
            Assert.Contains(shown, x => x.Reciver == "تعميم" && x.RelatedType == "Message");
        });

        [Fact]
        public Task Edits_a_message() => Ui(async () =>
        {
            int id = AddMessage("قديم", "مدير النظام", "للكل");
            var page = await ShowPage();
            Click(page, "buttonSender");
            await Until(() => Titles(page).Contains("قديم"));
            page.dataGridView1.CurrentCell = page.dataGridView1.Rows[0].Cells["عنوان_الرسالة"];
            Click(page, "buttonEdit");
            await Until(() => Application.OpenForms.OfType<AddMessagePageForm>().Any());
            var form = Application.OpenForms.OfType<AddMessagePageForm>().Single();
            form.txtTitle.Text = "جديد";
            form.buttonSave.PerformClick();
            await Until(() => form.IsDisposed);

            var message = Rows<TB_Messages>().Single(x => x.Id == id);
            // Only the title changes; MessageTo keeps the broadcast value the form loaded.
            Assert.Equal(new[] { "جديد", "للكل" }, new[] { message.MessageTitle, message.MessageTo });
            Assert.Contains(Rows<TB_SystemRecrods>(), x => x.Procedure == "عملية تعديل بريد");
        });

        [Fact]
        public Task Deletes_a_message() => Ui(async () =>
        {
            AddMessage("للحذف", "مدير النظام", "للكل");
            var page = await ShowPage();
            Click(page, "buttonSender");
            await Until(() => Titles(page).Contains("للحذف"));
            page.dataGridView1.Rows[0].Selected = true;
            Click(page, "buttonDelete");
            await Until(() => Rows<TB_Messages>().Count == 0);
            Assert.Contains(Rows<TB_SystemRecrods>(), x => x.Procedure == "عملية حذف بريد");
        });

        [Fact]
        public Task Searches_the_messages() => Ui(async () =>
        {
            AddMessage("ميزانية العام", "مدير النظام", "للكل");
            AddMessage("اجتماع", "مدير النظام", "للكل");
            var page = await ShowPage();
            // Typing into the search box is enough to refilter; no search button is clicked.
            Field<TextBox>(page, "txtSearch").Text = "ميزانية";
            await Until(() => Titles(page).SequenceEqual(new[] { "ميزانية العام" }));
        });

        [Fact]
        public Task Paging_after_a_search_pages_through_the_results() => Ui(async () =>
        {
            // Page size is a shared setting, so the old value is restored in finally.
            int size = Properties.Settings.Default.NoOfDataGridViewItems;
            Properties.Settings.Default.NoOfDataGridViewItems = 2;
            try
            {
                // Six messages, three matching the search; with two per page the matches fill two
                // pages.
                foreach (string title in new[] { "ميزانية 1", "اجتماع 1", "ميزانية 2", "اجتماع 2", "ميزانية 3", "اجتماع 3" })
                    AddMessage(title, "مدير النظام", "للكل");
                var page = await ShowPage();
                var pages = Field<ComboBox>(page, "txtNumberOfPages");
                // The first load and its page list must settle before searching, or they could
                // overwrite the search results.
                await Until(() => pages.SelectedIndex == 0);
                await Task.Delay(500);
                Field<TextBox>(page, "txtSearch").Text = "ميزانية";
                await Until(() => pages.Items.Count == 2);
                pages.SelectedIndex = 1;
                // The matches are listed newest first, so the second page holds only the oldest
                // match, the first one inserted.
                await Until(() => Titles(page).SequenceEqual(new[] { "ميزانية 1" }));
            }
            finally
            {
                Properties.Settings.Default.NoOfDataGridViewItems = size;
            }
        });

        [Fact]
        public Task Expired_trial_keeps_edit_off_and_refuses_save() => Ui(async () =>
        {
            // The same settings object as Properties.Settings.Default, reached by type name and
            // written through its indexer.
            var settings = (ApplicationSettingsBase)typeof(Main).Assembly.GetType("Cyvitec.Properties.Settings").GetProperty("Default").GetValue(null);
            object endDate = settings["EndDate"];
            settings["EndDate"] = DateTime.Now.AddDays(-1);
            try
            {
                var page = await ShowPage();
                Click(page, "buttonSender");
                // With the trial over, Edit stays disabled on the outgoing list.
                Assert.False(Field<Button>(page, "buttonEdit").Enabled);

                var form = new AddMessagePageForm { page = page };
                form.Show();
                form.txtTitle.Text = "ع";
                form.txtMessage.Text = "ن";
                form.buttonSave.PerformClick();
                await Until(() => Messages.Contains("يرجى تفعيل البرنامج اولا."));
                Assert.Empty(Rows<TB_Messages>());
            }
            finally
            {
                settings["EndDate"] = endDate;
            }
        });

        [Fact]
        public Task Save_needs_title_recipient_and_message() => Ui(async () =>
        {
            var form = new AddMessagePageForm { page = await ShowPage() };
            form.Show();
            form.txtTitle.Text = "عنوان";
            form.buttonSave.PerformClick();
            // Only the title is filled, so the missing recipient and body must stop the save;
            // StartsWith allows more text after the prefix.
            await Until(() => Messages.Any(x => x.StartsWith("يرجى ملئ جميع الحقول")));
            Assert.Empty(Rows<TB_Messages>());
        });

        [Fact]
        public Task Empty_table_opens_without_error() => Ui(async () =>
        {
            var page = await ShowPage();
            // With no rows the page list still selects index 0; the delay lets any later error
            // surface before checking there was none.
            await Until(() => Field<ComboBox>(page, "txtNumberOfPages").SelectedIndex == 0);
            await Task.Delay(500);
            Assert.Empty(Messages);
        });

        [Fact]
        public Task Double_click_view_saves_and_closes() => Ui(async () =>
        {
            AddMessage("عرض", "مدير النظام", "للكل");
            var page = await ShowPage();
            await Until(() => Titles(page).Contains("عرض"));
            page.dataGridView1.CurrentCell = page.dataGridView1.Rows[0].Cells["عنوان_الرسالة"];
            // The double-click handler is called with null sender and arguments; the test expects
            // it to open the form all the same.
            page.GetType().GetMethod("dataGridView1_CellDoubleClick", Any).Invoke(page, new object[] { null, null });
            await Until(() => Application.OpenForms.OfType<AddMessagePageForm>().Any());
            var form = Application.OpenForms.OfType<AddMessagePageForm>().Single();
            // Saving the opened message unchanged must still close the form.
            form.buttonSave.PerformClick();
            await Until(() => form.IsDisposed);
        });

        [Fact]
        public Task Notification_double_click_selects_the_message() => Ui(async () =>
        {
            AddUser("sara", "سارة علي");
            await Send(await ShowPage(), "زيارة", "سارة علي");
            int id = Rows<TB_Messages>().Single().Id;

            LoginAs("sara");
            var main = new Main();
            main.Show();
            // The recipient's panel loads with the single notification created by the send, at
            // handle 0.
            await main.LoadNotificationsData();
            var tiles = Field<DevExpress.XtraGrid.Views.Tile.TileView>(main, "tileView1");
            tiles.FocusedRowHandle = 0;
            main.GetType().GetMethod("tileView1_DoubleClick", Any).Invoke(main, new object[] { tiles, EventArgs.Empty });
            var grid = MessagesPageUserControl.Instance().dataGridView1;
            // Double click must open the messages page singleton with exactly the sent message
            // selected and mark the notification read.
            await Until(() => grid.SelectedRows.Count == 1 && Convert.ToInt32(grid.SelectedRows[0].Cells["Id"].Value) == id);
            Assert.True(Rows<TB_Notifications>().Single().IsRead);
        });
    }
}
