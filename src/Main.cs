/*
 * Main is the application's shell window. Navigation buttons place pages in the container through
 * PageHelper. SetPage highlights the clicked button and shows its title. A side panel lists
 * notification tiles addressed to LoginPageForm.username or to "تعميم". From that panel the user
 * can filter, mark or delete tiles, or double-click one to open its related record, and a badge on
 * buttonNotifications counts the unread ones. Timers keep the clock label, the notification list
 * and the pending counts on several buttons current. Every notification reload reads the current
 * cmbFilter choice. Every query opens its own short-lived DBTMSChartiyEntities context, and rows
 * are fetched again by Id before they are changed.
 */
using Cyvitec.Code.Helper;
using Cyvitec.Pages.AboutPage;
using Cyvitec.Pages.CustodyPage;
using Cyvitec.Pages.HomePage;
using Cyvitec.Pages.MessagesPage;
using Cyvitec.Pages.MonthlyReportsPage;
using Cyvitec.Pages.OrdersOutputPage;
using Cyvitec.Pages.OrdersPage;
using Cyvitec.Pages.OrdersRolePage;
using Cyvitec.Pages.ProjectsPage;
using Cyvitec.Pages.ReportsPage;
using Cyvitec.Pages.SectionsPage;
using Cyvitec.Pages.SelfReportPage;
using Cyvitec.Pages.SettingsPage;
using Cyvitec.Pages.SystemRecordPage;
using Cyvitec.Pages.TasksPage;
using Cyvitec.Pages.UsersPage;
using Cyvitec.Pages.VacationPage;
using Cyvitec.Pages.VacationsRolePage;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace Cyvitec
{
    public partial class Main : Form
    {
        PageHelper pageHelper;
        ActiveHelper activeHelper;
        /// <summary>
        /// Maps each button that swaps a page into the container to the title shown in txtPageName.
        /// Settings, About and Logout are left out because they open a form or restart instead of
        /// calling SetPage.
        /// </summary>
        Dictionary<Button, string> pageButtons;
        public Main()
        {
            // Must run first: the dictionary below keys on the designer's buttons, which are null
            // until InitializeComponent creates them, and a null key would make the dictionary
            // initializer throw.
            InitializeComponent();
            pageHelper = new PageHelper(this);
            activeHelper = new ActiveHelper(this);
            // Called in the constructor, so it runs before the form is shown and before Main_Load.
            activeHelper.CheckTrail();
            pageButtons = new Dictionary<Button, string>
            {
                { buttonHome, "الرئيسية" },
                { buttonTasks, "المهام" },
                { buttonProjects, "المشاريع" },
                { buttonUsers, "المستخدمين" },
                { buttonOrders, "الطلبات" },
                { buttonSections, "الأقسام" },
                { buttonOrdersRole, "نماذج الطلبات" },
                { buttonVacationsRole, "نماذج الإجازات" },
                { buttonMessages, "البريد والتعاميم" },
                { buttonSelfReport, "تقرير شخصي" },
                { buttonMonthlyReport, "التقارير الشهرية" },
                { buttonCustody, "العهد" },
                { buttonVacations, "الإجازات" },
                { buttonOrderOutput, "تصدير الطلبات" },
                { buttonReports, "التقارير" },
                { buttonSystemRecord, "سجل النظام" },
            };
            // The home page is placed before Load runs, so the window opens on it with buttonHome
            // highlighted.
            SetPage(HomePageUserControl.Instance(), buttonHome);
        }
        /// <summary>
        /// Hands the page to pageHelper, then sets the title and repaints every listed button. Only
        /// clickedButton gets LightBlue and all the others get White, so one button stays
        /// highlighted. Example: after buttonTasks, txtPageName reads "المهام" and buttonHome goes
        /// back to White.
        /// </summary>
        private void SetPage(UserControl page, Button clickedButton)
        {
            pageHelper.SetPage(page);
            // The indexer throws KeyNotFoundException for a button that is not a key of
            // pageButtons, so any new page button must be added to the dictionary too.
            txtPageName.Text = pageButtons[clickedButton];
            foreach (Button button in pageButtons.Keys)
            {
                button.BackColor = button == clickedButton ? Color.LightBlue : Color.White;
            }
        }
        /// <summary>
        /// Each page handler passes its page's Instance() and its own button to SetPage. The title
        /// and highlight come from pageButtons, not from the button's text.
        /// </summary>
        private void buttonHome_Click(object sender, EventArgs e)
        {
            SetPage(HomePageUserControl.Instance(), buttonHome);
        }
        private void buttonTasks_Click(object sender, EventArgs e)
        {
            SetPage(TasksPageUserControl.Instance(), buttonTasks);
        }
        private void buttonProjects_Click(object sender, EventArgs e)
        {
            SetPage(ProjectsPageUserControl.Instance(), buttonProjects);
        }
        private void buttonOrders_Click(object sender, EventArgs e)
        {
            SetPage(OrdersPageUserControl.Instance(), buttonOrders);
        }
        private void buttonVacations_Click(object sender, EventArgs e)
        {
            SetPage(VacationsPageUserControl.Instance(), buttonVacations);
        }
        private void buttonOrderOutput_Click(object sender, EventArgs e)
        {
            SetPage(OrdersOutputPageUserControl.Instance(), buttonOrderOutput);
        }
        private void buttonMessages_Click(object sender, EventArgs e)
        {
            SetPage(MessagesPageUserControl.Instance(), buttonMessages);
        }
        private void buttonSelfReport_Click(object sender, EventArgs e)
        {
            SetPage(SelfReportUserControl.Instance(), buttonSelfReport);
        }
        private void buttonCustody_Click(object sender, EventArgs e)
        {
            SetPage(CustodyPageUserControl.Instance(), buttonCustody);
        }
        private void buttonMonthlyReport_Click(object sender, EventArgs e)
        {
            SetPage(MonthlyReportPageUserControl.Instance(), buttonMonthlyReport);
        }
        private void buttonUsers_Click(object sender, EventArgs e)
        {
            SetPage(UsersPageUserControl.Instance(), buttonUsers);
        }
        private void buttonSections_Click(object sender, EventArgs e)
        {
            SetPage(SectionsPageUserControl.Instance(), buttonSections);
        }
        private void buttonOrdersRole_Click(object sender, EventArgs e)
        {
            SetPage(OrdersRolePageUserControl.Instance(), buttonOrdersRole);
        }
        private void buttonVacationsRole_Click(object sender, EventArgs e)
        {
            SetPage(VacationsRolePageUserControl.Instance(), buttonVacationsRole);
        }
        private void buttonReports_Click(object sender, EventArgs e)
        {
            SetPage(ReportsPageUserControl.Instance(), buttonReports);
        }
        private void buttonSystemRecord_Click(object sender, EventArgs e)
        {
            SetPage(SystemRecordPageUserControl.Instance(), buttonSystemRecord);
        }
        /// <summary>
        /// Settings and About open as separate non-modal windows instead of pages, and each click
        /// creates and shows a new window.
        /// </summary>
        private void buttonSettings_Click(object sender, EventArgs e)
        {
            SettingsPageForm newForm = new SettingsPageForm();
            newForm.Show();
        }
        private void buttonAbout_Click(object sender, EventArgs e)
        {
            AboutPage newForm = new AboutPage();
            newForm.Show();
        }
        private void buttonLogout_Click(object sender, EventArgs e)
        {
            // Application.Restart ends this process and starts a new instance, so static state
            // such as LoginPageForm.username is lost.
            Application.Restart();
        }
        private void Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing this window ends the whole application, including any Settings or About
            // windows opened from it.
            Application.Exit();
        }
        /// <summary>
        /// timer1 has no Interval set, so it ticks at the WinForms default of 100 ms. The "t"
        /// format gives the short-time pattern of the ar-SA culture.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            CultureInfo arabicCulture = new CultureInfo("ar-SA");
            DateTimeFormatInfo dtfi = arabicCulture.DateTimeFormat;
            txtClock.Text = DateTime.Now.ToString("t", dtfi);
        }
        /// <summary>
        /// Reloads the tile list and the unread badge. An error in either step, including one
        /// thrown by LoadFilteredNotifications, ends in a single message box and is not rethrown,
        /// so callers that do not await it lose no exception.
        /// </summary>
        public async Task LoadNotificationsData()
        {
            try
            {
                // This context serves only the unread count. LoadFilteredNotifications opens and
                // disposes its own.
                using (DBTMSChartiyEntities db = new DBTMSChartiyEntities())
                {
                    // The list keeps the filter chosen in cmbFilter, whether this call comes from
                    // the 30-second timer or from a mark or delete.
                    await LoadFilteredNotifications();
                    // The badge counts the unread rows of the user and of "تعميم", the rows that
                    // "غير المقروءة فقط" lists. Example: 2 own unread rows and 3 broadcasts, one of
                    // them read, show 4.
                    List<int> unreadIds = await db.TB_Notifications
                     .Where(x => (x.Reciver == LoginPageForm.username || x.Reciver == "تعميم") && x.IsRead == false)
                     .Select(x => x.Id).ToListAsync();

                    // Shows AddedDate as year/month/day followed by a 12-hour time and an AM/PM
                    // marker. The format is set again on every reload.
                    tileView1.Columns["AddedDate"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    tileView1.Columns["AddedDate"].DisplayFormat.FormatString = "yyyy/MM/dd hh:mm tt";
                    // With zero unread the button shows only its icon, with no number.
                    buttonNotifications.Text = unreadIds.Count == 0 ? "" : unreadIds.Count.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("حدث خطأ أثناء تحميل الإشعارات: " + ex.Message);
            }
        }

        /// <summary>
        /// The panel starts hidden in the designer, so the first click shows it and the next one
        /// hides it.
        /// </summary>
        private void buttonNotifications_Click(object sender, EventArgs e)
        {
            if (panelGridControl.Visible == false)
            {
                panelGridControl.Visible = true;
            }
            else
            {
                panelGridControl.Visible = false;
            }
        }
        /// <summary>
        /// None of these calls is awaited. Each runs up to its first database await and returns, so
        /// the form appears while the counts and the list load. The order-output label is not set
        /// here; the update timer sets it at its first tick, 30 seconds later.
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
            InitializeTasksUpdateTimer();
            UpdateTaskCount();
            UpdateProjectCount();
            UpdateOrderCount();
            UpdateVacationCount();
            LoadNotificationsData();
            // LoadNotificationsData above starts while no filter item is selected, so its list
            // query sees a null SelectedItem and applies no read filter. Setting SelectedIndex to
            // 0 raises SelectedIndexChanged, which loads the same rows a second time under "كل
            // الإشعارات".
            cmbFilter.SelectedIndex = 0;
        }
        /// <summary>
        /// Marks the focused notification as read and opens the page of its related record.
        /// RelatedType and RelatedTaskId are copied out inside the using block, so navigation runs
        /// after the context is disposed. This handler does not reload the list or the badge
        /// itself; they change on the next reload.
        /// </summary>
        private async void tileView1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt32 turns a null cell value into 0, so a double-click with no
                // focused row returns at the next check.
                int id = Convert.ToInt32(tileView1.GetFocusedRowCellValue("Id"));
                if (id == 0) return;

                string relatedType;
                int? relatedTaskId;

                using (var db = new DBTMSChartiyEntities())
                {
                    var notification = await db.TB_Notifications.FirstOrDefaultAsync(x => x.Id == id);
                    if (notification == null)
                    {
                        MessageBox.Show("الإشعار غير موجود.");
                        return;
                    }

                    // The != true test also catches a null IsRead. When the row is already read,
                    // no save is made.
                    if (notification.IsRead != true)
                    {
                        notification.IsRead = true;
                        await db.SaveChangesAsync();
                    }

                    relatedType = notification.RelatedType;
                    relatedTaskId = notification.RelatedTaskId;
                }

                // Nothing opens when either field is empty. RelatedTaskId holds the target id for
                // every type, not only for tasks.
                if (!string.IsNullOrEmpty(relatedType) && relatedTaskId != null)
                {

                    // Each branch calls SetPage first, so the page is shown and its button
                    // highlighted, then asks the page to select the record. Example: RelatedType
                    // "Order" with RelatedTaskId 42 shows the orders page and calls
                    // SelectOrderByIdAsync(42). A type that matches no branch opens nothing.
                    if (relatedType == "Task")
                    {
                        var page = TasksPageUserControl.Instance();
                        SetPage(page, buttonTasks);
                        await page.SelectTaskByIdAsync(relatedTaskId.Value);
                    }

                    if (relatedType == "Project")
                    {
                        var page = ProjectsPageUserControl.Instance();
                        SetPage(page, buttonProjects);
                        await page.SelectProjectByIdAsync(relatedTaskId.Value);
                    }
                    if (relatedType == "Order")
                    {
                        var page = OrdersPageUserControl.Instance();
                        SetPage(page, buttonOrders);
                        await page.SelectOrderByIdAsync(relatedTaskId.Value);
                    }
                    if (relatedType == "Vacation")
                    {
                        var page = VacationsPageUserControl.Instance();
                        SetPage(page, buttonVacations);
                        await page.SelectVacationByIdAsync(relatedTaskId.Value);
                    }
                    if (relatedType == "OrderOutput")
                    {
                        var page = OrdersOutputPageUserControl.Instance();
                        SetPage(page, buttonOrderOutput);
                        await page.SelectOrderOutputByIdAsync(relatedTaskId.Value);
                    }
                    if (relatedType == "Message")
                    {
                        var messagesPage = MessagesPageUserControl.Instance();
                        SetPage(messagesPage, buttonMessages);
                        await messagesPage.SelectMessageByIdAsync(relatedTaskId.Value);
                    }
                    else
                    {
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("خطأ أثناء فتح الإشعار:\n" + ex.Message);
            }
        }

        /// <summary>
        /// A click on an unread tile marks it read and reloads the list and badge. A click on a
        /// read tile or on empty space does nothing, and no toast is shown here, unlike the menu
        /// handlers.
        /// </summary>
        private async void gridControl1_Click(object sender, EventArgs e)
        {
            try
            {
                // The cast yields null when no row is focused, which the next check treats as
                // nothing to do.
                TB_Notifications selectedRow = tileView1.GetFocusedRow() as TB_Notifications;

                if (selectedRow != null && selectedRow.IsRead != true)
                {
                    using (DBTMSChartiyEntities db = new DBTMSChartiyEntities())
                    {
                        // The row bound to the grid came from a context that
                        // LoadFilteredNotifications has already disposed. It is fetched again here
                        // because changing the bound object alone would not be saved.
                        var notification = db.TB_Notifications.FirstOrDefault(n => n.Id == selectedRow.Id);
                        if (notification != null)
                        {
                            notification.IsRead = true;
                            await db.SaveChangesAsync();
                            await LoadNotificationsData();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("حدث خطأ أثناء تحديث الإشعار: " + ex.Message);
            }
        }

        /// <summary>
        /// The designer sets this timer to 30000 ms, so the list and badge refresh every 30
        /// seconds. The call is not awaited because LoadNotificationsData catches its own errors.
        /// </summary>
        private void timerCheckForNotifications_Tick(object sender, EventArgs e)
        {
            LoadNotificationsData();
        }
        /// <summary>
        /// A new filter reloads only the list. The badge counts unread rows whatever filter is
        /// chosen.
        /// </summary>
        private async void cmbFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                await LoadFilteredNotifications();
            }
            catch (Exception ex)
            {
                MessageBox.Show("حدث خطأ أثناء تحميل الإشعارات: " + ex.Message);
            }
        }
        /// <summary>
        /// Builds the query in steps: the user's rows and broadcasts, then the read filter from
        /// cmbFilter, then the ordering, and runs it once with ToListAsync. This method has no
        /// try/catch, so both of its callers catch its errors.
        /// </summary>
        private async Task LoadFilteredNotifications()
        {
            using (var db = new DBTMSChartiyEntities())
            {
                string username = LoginPageForm.username;

                var notifications = db.TB_Notifications.Where(x => x.Reciver == username || x.Reciver == "تعميم");

                // SelectedItem is null before any item is chosen, and the first item "كل
                // الإشعارات" matches neither branch; in both cases no read filter is applied.
                string filter = cmbFilter.SelectedItem?.ToString();
                if (filter == "غير المقروءة فقط")
                    notifications = notifications.Where(x => x.IsRead == false);
                else if (filter == "المقروءة فقط")
                    notifications = notifications.Where(x => x.IsRead == true);

                // AddedDate holds no time of day, so one day's rows are ordered by Id, and a
                // reload keeps each tile in place.
                var result = await notifications.OrderByDescending(x => x.AddedDate).ThenByDescending(x => x.Id).ToListAsync();
                gridControl1.DataSource = result;
            }
        }
        /// <summary>
        /// Moves focus to the tile under the pointer before showing the menu, because every
        /// single-row menu handler acts on the focused row. A right-click on empty space shows no
        /// menu.
        /// </summary>
        private void gridControl1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var hitInfo = tileView1.CalcHitInfo(e.Location);
                if (hitInfo.InItem)
                {
                    tileView1.FocusedRowHandle = hitInfo.RowHandle;
                    contextMenuNotification.Show(gridControl1, e.Location);
                }
            }
        }
        /// <summary>
        /// Acts only while the stored row is still unread. An already-read row gets no save, no
        /// reload and no toast.
        /// </summary>
        private async void MarkAsRead_Click(object sender, EventArgs e)
        {
            try
            {
                var idValue = tileView1.GetFocusedRowCellValue("Id");
                // A null value means no row is focused, so the menu item does nothing.
                if (idValue == null) return;

                int id = Convert.ToInt32(idValue);

                using (var db = new DBTMSChartiyEntities())
                {
                    var notification = await db.TB_Notifications.FirstOrDefaultAsync(n => n.Id == id);
                    if (notification != null && notification.IsRead == false)
                    {
                        notification.IsRead = true;
                        await db.SaveChangesAsync();
                        await LoadNotificationsData();

                        var toast = new Cyvitec.Toasts.ToastPageForm();
                        toast.txtMessageText.Text = "تم تمييز الإشعار كمقروء";
                        toast.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("حدث خطأ أثناء تمييز الإشعار كمقروء: " + ex.Message);
            }
        }
        /// <summary>
        /// Mirrors MarkAsRead_Click: it acts only while the stored row is read and otherwise makes
        /// no change and shows no toast.
        /// </summary>
        private async void markUnread_Click(object sender, EventArgs e)
        {
            try
            {
                var idValue = tileView1.GetFocusedRowCellValue("Id");
                if (idValue == null) return;

                int id = Convert.ToInt32(idValue);

                using (var db = new DBTMSChartiyEntities())
                {
                    var notification = await db.TB_Notifications.FirstOrDefaultAsync(n => n.Id == id);
                    if (notification != null && notification.IsRead == true)
                    {
                        notification.IsRead = false;
                        await db.SaveChangesAsync();
                        await LoadNotificationsData();

                        var toast = new Cyvitec.Toasts.ToastPageForm();
                        toast.txtMessageText.Text = "تم تمييز الإشعار كغير مقروء";
                        toast.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("حدث خطأ أثناء التحديث: " + ex.Message);
            }
        }
        /// <summary>
        /// Loads every read row the user sees, broadcasts included, flips them in memory and saves
        /// them in one SaveChangesAsync. An empty result skips the save, the reload and the toast.
        /// Example: 3 read rows of the user and 2 read broadcasts give 5 updated rows, and the
        /// badge shows at least 5 after the reload.
        /// </summary>
        private async void markAllUnread_Click(object sender, EventArgs e)
        {
            try
            {
                using (var db = new DBTMSChartiyEntities())
                {
                    var readNotifications = await db.TB_Notifications
                        .Where(n => (n.Reciver == LoginPageForm.username || n.Reciver == "تعميم") && n.IsRead == true)
                        .ToListAsync();

                    if (readNotifications.Any())
                    {
                        foreach (var notification in readNotifications)
                        {
                            notification.IsRead = false;
                        }

                        await db.SaveChangesAsync();
                        await LoadNotificationsData();

                        var toast = new Cyvitec.Toasts.ToastPageForm();
                        toast.txtMessageText.Text = "تم تمييز جميع الإشعارات كغير مقروء";
                        toast.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("حدث خطأ أثناء التحديث: " + ex.Message);
            }
        }
        /// <summary>
        /// Same pattern as markAllUnread_Click in the other direction. After it succeeds the unread
        /// count is 0, so the badge shows no number until new rows arrive.
        /// </summary>
        private async void MarkAllAsRead_Click(object sender, EventArgs e)
        {
            try
            {
                using (var db = new DBTMSChartiyEntities())
                {
                    var unreadNotifications = await db.TB_Notifications
                        .Where(n => (n.Reciver == LoginPageForm.username || n.Reciver == "تعميم") && n.IsRead == false)
                        .ToListAsync();

                    if (unreadNotifications.Any())
                    {
                        foreach (var notification in unreadNotifications)
                        {
                            notification.IsRead = true;
                        }

                        await db.SaveChangesAsync();
                        await LoadNotificationsData();

                        var toast = new Cyvitec.Toasts.ToastPageForm();
                        toast.txtMessageText.Text = "تم تمييز جميع الإشعارات كمقروء";
                        toast.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("حدث خطأ أثناء التحديث: " + ex.Message);
            }
        }
        /// <summary>
        /// Asks for confirmation before deleting. For a broadcast tile the lookup below finds no
        /// row, so nothing is removed and no message is shown.
        /// </summary>
        private async void deleteNotificationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                var idValue = tileView1.GetFocusedRowCellValue("Id");
                if (idValue == null) return;

                int id = Convert.ToInt32(idValue);

                DialogResult confirm = MessageBox.Show("هل أنت متأكد من حذف الإشعار؟", "تأكيد", MessageBoxButtons.YesNo);
                if (confirm == DialogResult.Yes)
                {
                    using (var db = new DBTMSChartiyEntities())
                    {
                        // A "تعميم" row is shared by every user, so only the user's own rows are
                        // deleted.
                        var notification = await db.TB_Notifications.FirstOrDefaultAsync(x => x.Id == id && x.Reciver == LoginPageForm.username);
                        if (notification != null)
                        {
                            db.TB_Notifications.Remove(notification);
                            await db.SaveChangesAsync();

                            // Clears the selection on the removed tile before the list is rebound.
                            tileView1.UnselectRow(tileView1.FocusedRowHandle);
                            await LoadNotificationsData();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("حدث خطأ أثناء الحذف: " + ex.Message);
            }
        }
        /// <summary>
        /// The confirmation runs before the try block, and any answer other than Yes ends the
        /// handler without opening a context.
        /// </summary>
        private async void DeleteAllNotifications_Click(object sender, EventArgs e)
        {
            DialogResult confirm = MessageBox.Show("هل أنت متأكد من حذف جميع الإشعارات؟", "تأكيد", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (confirm != DialogResult.Yes) return;

            try
            {
                using (var db = new DBTMSChartiyEntities())
                {
                    // Every user's queries include all rows addressed to "تعميم", so only the
                    // user's own rows are deleted and the broadcasts stay for the others. The read
                    // flags changed by the mark handlers are shared, though.
                    var allNotifications = await db.TB_Notifications
                        .Where(n => n.Reciver == LoginPageForm.username)
                        .ToListAsync();

                    // When the user sees only broadcasts, this list is empty, so nothing is
                    // deleted and no toast appears.
                    if (allNotifications.Any())
                    {
                        db.TB_Notifications.RemoveRange(allNotifications);
                        await db.SaveChangesAsync();
                        await LoadNotificationsData();

                        var toast = new Cyvitec.Toasts.ToastPageForm();
                        toast.txtMessageText.Text = "تم حذف جميع الإشعارات";
                        toast.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("حدث خطأ أثناء حذف الإشعارات: " + ex.Message);
            }
        }
        /*--------------------buttons-------------*/
        private async Task UpdateTaskCount()
        {
            // Each count method catches and shows its own errors, so one failing query does not
            // stop the rest of a timer round.
            try
            {
                // Example: TaskUser "ab, cd" with username "cd" becomes ", ab, cd, ", which
                // contains ", cd, ", but username "c" does not match because ", c, " is not in
                // that text.
                using (DBTMSChartiyEntities db = new DBTMSChartiyEntities())
                {
                    // TaskUser joins the names with ", ", so the name is matched as a whole entry
                    // of that list. Rows with a null TaskUser are excluded first. The four listed
                    // states count as closed, and every other state counts as pending.
                    int incompleteTasksCount = await db.TB_Tasks
                        .Where(x => x.TaskUser != null &&
                                    (", " + x.TaskUser + ", ").Contains(", " + LoginPageForm.username + ", ") &&
                                    x.TaskState != "مكتمل في الوقت المحدد" &&
                                    x.TaskState != "مكتمل بعد إنتهاء المدة" &&
                                    x.TaskState != "مكتمل" &&
                                    x.TaskState != "لم يتم")
                        .CountAsync();
                    // Four pending tasks give "المهام (4)", and zero gives the bare title. Either
                    // way the designer's text is replaced.
                    buttonTasks.Text = incompleteTasksCount > 0 ? $"المهام ({incompleteTasksCount})" : "المهام";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"حدث خطأ أثناء تحميل المهام: {ex.Message}", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private async Task UpdateProjectCount()
        {
            try
            {
                using (DBTMSChartiyEntities db = new DBTMSChartiyEntities())
                {
                    // Matches the responsible user exactly and treats the same four states as
                    // closed as UpdateTaskCount does.
                    int incompleteProjectsCount = await db.TB_Projects
                        .Where(x =>
                            x.ProjectResponsible == LoginPageForm.username &&
                            (x.State != "مكتمل في الوقت المحدد" &&
                             x.State != "مكتمل بعد إنتهاء المدة" &&
                             x.State != "مكتمل" &&
                             x.State != "لم يتم"))
                        .CountAsync();

                    buttonProjects.Text = incompleteProjectsCount > 0 ? $"المشاريع ({incompleteProjectsCount})" : "المشاريع";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"حدث خطأ أثناء تحميل المشاريع: {ex.Message}", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private async Task UpdateOrderCount()
        {
            try
            {
                using (DBTMSChartiyEntities db = new DBTMSChartiyEntities())
                {
                    // Counts only orders received by this user that are still in the "تم الإرسال"
                    // state.
                    int incompleteOrdersCount = await db.TB_Orders
                        .Where(x =>
                            x.ReciverUsername == LoginPageForm.username &&
                            x.State == "تم الإرسال")
                        .CountAsync();

                    buttonOrders.Text = incompleteOrdersCount > 0 ? $"الطلبات ({incompleteOrdersCount})" : "الطلبات";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"حدث خطأ أثناء تحميل الطلبات: {ex.Message}", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private async Task UpdateVacationCount()
        {
            try
            {
                using (DBTMSChartiyEntities db = new DBTMSChartiyEntities())
                {
                    // The role is checked inside the query, so "مدير قسم" counts rows waiting on
                    // the section manager and "مدير" counts rows waiting on the manager. Any other
                    // role makes the condition false for every row, so the label stays plain. No
                    // user or section filter applies.
                    int incompleteVacationsCount = await db.TB_Vacations
                        .Where(x =>
                            (LoginPageForm.role == "مدير قسم" && x.StateFromSectionManager == "تم الإرسال") ||
                            (LoginPageForm.role == "مدير" && x.StateFromManager == "تم الإرسال"))
                        .CountAsync();

                    buttonVacations.Text = incompleteVacationsCount > 0 ? $"الإجازات ({incompleteVacationsCount})" : "الإجازات";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"حدث خطأ أثناء تحميل الإجازات: {ex.Message}", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private async Task UpdateOrderOutputCount()
        {
            try
            {
                using (DBTMSChartiyEntities db = new DBTMSChartiyEntities())
                {
                    // Counts the user's own output requests, matched exactly on
                    // ApplicantPlaceName, that still have ManagerAgree false.
                    int incompleteOrderOutputsCount = await db.TB_OrderOutputExchange
                        .Where(x =>
                            (x.ApplicantPlaceName == LoginPageForm.username && x.ManagerAgree == false))
                        .CountAsync();

                    buttonOrderOutput.Text = incompleteOrderOutputsCount > 0 ? $"طلبات الصرف ({incompleteOrderOutputsCount})" : "طلبات الصرف";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"حدث خطأ أثناء تحميل طلبات الصرف: {ex.Message}", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Each tick awaits the five counts in turn, so their queries run one after another. This
        /// timer is the only caller of UpdateOrderOutputCount.
        /// </summary>
        private void InitializeTasksUpdateTimer()
        {
            Timer tasksUpdateTimer = new Timer();
            tasksUpdateTimer.Interval = 30000;
            tasksUpdateTimer.Tick += async (sender, e) =>
            {
                await UpdateTaskCount();
                await UpdateProjectCount();
                await UpdateOrderCount();
                await UpdateVacationCount();
                await UpdateOrderOutputCount();
            };
            // The first tick comes 30 seconds after Load; until then, the initial calls in
            // Main_Load supply the counts.
            tasksUpdateTimer.Start();
        }
    }
}
