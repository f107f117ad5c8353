/*
 * Lists stored messages in a right-to-left grid and opens them in AddMessagePageForm for adding,
 * editing or read-only viewing, or deletes the selected ones with one log record each. Users whose
 * role equals the admin value see every message, paged by the configured page size and searchable.
 * Other users see either the messages they sent or those addressed to them, switched with the
 * outgoing and incoming buttons and kept in showOutgoing. LoadDataAsync, txtSearch_TextChanged and
 * txtNumberOfPages_SelectedIndexChanged each build a fresh database context, project the same
 * seven columns ordered by Id descending, and bind them to the grid. pagesSearchTerm tells page
 * changes which of the first two built the page list, and after every binding the Id column is
 * hidden and the headers are renamed and formatted.
 */
using Cyvitec.Pages.LoadingPage;
using Cyvitec.Pages.UsersPage;
using Cyvitec.Toasts;
using System;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Cyvitec.Pages.MessagesPage
{
    public partial class MessagesPageUserControl : UserControl
    {
        /// <summary>
        /// Replaced with a new context by each load, search, page change, edit, view and delete;
        /// buttonAdd_Click reads users through whichever context is current at that moment.
        /// </summary>
        DBTMSChartiyEntities db;
        /// <summary>
        /// Message loaded by the last edit or view, or the last one marked for deletion.
        /// </summary>
        TB_Messages tbAdd;
        /// <summary>
        /// Log entry built for each deleted message just before it is added to the context.
        /// </summary>
        TB_SystemRecrods tbSystemRecords;
        /// <summary>
        /// Single shared instance handed out by Instance(); stays null until the first call.
        /// </summary>
        private static MessagesPageUserControl messagesPageUserControl;
        /// <summary>
        /// Created once in the constructor and shown around each database operation; every use
        /// first checks that it has not been disposed.
        /// </summary>
        private readonly LoadingPageForm loadingPage;
        private bool showOutgoing = false; // Start with Incoming
        private string pagesSearchTerm; // The search the page list was built from; null after LoadDataAsync
        /// <summary>
        /// Id of the message last opened through edit or double-click, copied into the form it
        /// opens.
        /// </summary>
        public int id;

        public MessagesPageUserControl()
        {
            InitializeComponent();
            // The grid rebuilds its columns when the page is placed in Main, so the setup runs
            // after every binding.
            dataGridView1.DataBindingComplete += (s, e) => { HideUnwantedColumns(); SetColumnHeadersAndFormatting(); };
            loadingPage = new LoadingPageForm();
            // Only the admin role keeps the search box and its button visible, so search results
            // and their page list are reached by admins only.
            if (LoginPageForm.role != "مدير")
            {
                txtSearch.Visible = false;
                buttonSearch.Visible = false;
            }
            // Started without awaiting: it runs up to its first database await, then the
            // constructor carries on and the grid fills later on the UI thread.
            LoadDataAsync();
            // This second context replaces the one LoadDataAsync has just created, so handlers
            // that read db before any reload use this one; the running query keeps its own
            // reference.
            db = new DBTMSChartiyEntities();
            // Trial lock: once the configured end date has passed and the activation flag is
            // false, Add and Edit start disabled; buttonSender_Click applies the same test to
            // Edit.
            if (Properties.Settings.Default.EndDate < DateTime.Now && Properties.Settings.Default.IsActive == false)
            {
                this.buttonAdd.Enabled = false;
                this.buttonEdit.Enabled = false;
            }
        }

        /// <summary>
        /// Reloads the grid, then selects and scrolls to the row whose hidden Id equals taskId.
        /// Only the rows currently bound are scanned, so for admins a message beyond the first page
        /// is reported as not found.
        /// </summary>
        public async Task SelectMessageByIdAsync(int taskId)
        {
            await LoadDataAsync(); // Load data first
            await Task.Delay(100);  // Small delay to allow UI binding

            dataGridView1.ClearSelection();

            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                // Rows with a null Id are skipped; the first match returns at once, so the warning
                // below shows only when no row matched.
                if (row.Cells["Id"].Value != null && Convert.ToInt32(row.Cells["Id"].Value) == taskId)
                {
                    row.Selected = true;
                    dataGridView1.FirstDisplayedScrollingRowIndex = row.Index; // Scroll to it
                    return;
                }
            }
            MessageBox.Show("⚠️ لم يتم العثور على المهمة المطلوبة ضمن الصفحة الحالية.");
        }

        /// <summary>
        /// Rebuilds the grid for the current role and view: non-admins get every matching row at
        /// once, admins get the first page plus a rebuilt page list. Errors go to a message box,
        /// and finally hides the loading form whatever happens.
        /// </summary>
        public async Task LoadDataAsync()
        {
            try
            {
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Show();
                // Build query
                db = new DBTMSChartiyEntities();
                // All three branches below order by Id descending, which the page slicing in
                // txtNumberOfPages_SelectedIndexChanged relies on.
                var query = db.TB_Messages.AsQueryable();

                if (LoginPageForm.role != "مدير")
                {
                    // Outgoing compares the sender with the logged-in username; incoming accepts
                    // either that username or the fixed shared recipient value as the recipient.
                    if (showOutgoing)
                    {
                        // Show Outgoing messages only
                        query = query
                            .Where(x => x.MessageFrom == LoginPageForm.username)
                            .OrderByDescending(x => x.Id);
                    }
                    else
                    {
                        // Show Incoming messages only
                        query = query
                            .Where(x => (x.MessageTo == LoginPageForm.username) || (x.MessageTo == "للكل"))
                            .OrderByDescending(x => x.Id);
                    }
                }
                else
                {
                    query = query.OrderByDescending(x => x.Id);
                }

                // Fetch data
                var allData = await query.Select(x => new
                {
                    x.Id,
                    عنوان_الرسالة = x.MessageTitle,
                    المرسل = x.MessageFrom,
                    المستلم = x.MessageTo,
                    الرسالة = x.Message,
                    نوع_الرسالة = x.MessageType,
                    ت_الإضافة = x.AddDate
                }).ToListAsync();

                // Both non-admin branches bind the full list, so the label count equals the number
                // of rows shown.
                if (LoginPageForm.role != "مدير")
                {
                    // Normal user → no paging
                    if (showOutgoing)
                    {
                        dataGridView1.DataSource = allData.ToList();
                        lblNoOfItems.Text = allData.Count.ToString();
                    }
                    else
                    {
                        dataGridView1.DataSource = allData.ToList();
                        lblNoOfItems.Text = allData.Count.ToString();
                    }
                }
                else
                {
                    // Admin → paging mode
                    pagesSearchTerm = null;
                    // pagesSearchTerm was just cleared, so later page changes list every message
                    // rather than the last search. With 45 messages and 20 per page this binds the
                    // 20 highest Ids while the label reads 45.
                    dataGridView1.DataSource = allData.Take(Properties.Settings.Default.NoOfDataGridViewItems).ToList();
                    lblNoOfItems.Text = allData.Count.ToString();

                    // When everything fits on one page the list holds the single item 0; the page
                    // handler uses only the selected index, so it still maps to position 0.
                    if (allData.Count <= Properties.Settings.Default.NoOfDataGridViewItems)
                    {
                        txtNumberOfPages.Items.Clear();
                        txtNumberOfPages.Items.Add(0);
                    }
                    else
                    {
                        txtNumberOfPages.Items.Clear();
                        // The page count is rounded up: 45 / 20 = 2.25, giving 3 and the items 1,
                        // 2 and 3.
                        double totalPages = Convert.ToDouble(allData.Count) /
                                            Convert.ToDouble(Properties.Settings.Default.NoOfDataGridViewItems);
                        int noOfPages = Convert.ToInt32(Math.Ceiling(totalPages));

                        for (int i = 1; i <= noOfPages; i++)
                        {
                            txtNumberOfPages.Items.Add(i);
                        }
                    }

                    // Items.Clear left no selection, so choosing index 0 raises
                    // SelectedIndexChanged, which binds the first page again through
                    // txtNumberOfPages_SelectedIndexChanged.
                    if (txtNumberOfPages.Items.Count > 0)
                        txtNumberOfPages.SelectedIndex = 0;
                }

                HideUnwantedColumns();
                SetColumnHeadersAndFormatting();
                dataGridView1.ClearSelection();
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
            catch (Exception ex)
            {
                // A failure before binding, such as a database error, leaves the grid showing its
                // previous data.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                dataGridView1.ClearSelection();
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
        }


        /// <summary>
        /// Applies the same visibility rules as LoadDataAsync, without the ordering, so search and
        /// page changes list the same rows as the view they start from; admins pass through
        /// unfiltered.
        /// </summary>
        private IQueryable<TB_Messages> ApplyUserFilter(IQueryable<TB_Messages> query)
        {
            if (LoginPageForm.role == "مدير")
                return query;
            if (showOutgoing)
                return query.Where(x => x.MessageFrom == LoginPageForm.username);
            return query.Where(x => (x.MessageTo == LoginPageForm.username) || (x.MessageTo == "للكل"));
        }

        // Messages whose text columns contain the lowered term: the search, and the pages built
        // from it, both list these.
        private static IQueryable<TB_Messages> ApplySearch(IQueryable<TB_Messages> query, string searchTerm)
        {
            // The caller must lower the term first; each column is lowered inside the query, so
            // matching ignores case, and a message matches if any of the five text columns
            // contains the term.
            return query.Where(x =>
                x.MessageTitle.ToLower().Contains(searchTerm) ||
                x.MessageFrom.ToLower().Contains(searchTerm) ||
                x.MessageTo.ToLower().Contains(searchTerm) ||
                x.MessageType.ToLower().Contains(searchTerm) ||
                x.Message.ToLower().Contains(searchTerm));
        }

        /// <summary>
        /// Each lookup returns null when the bound list has no such column, which skips it instead
        /// of throwing.
        /// </summary>
        private void HideUnwantedColumns()
        {
            if (dataGridView1.Columns["Photo"] != null)
                dataGridView1.Columns["Photo"].Visible = false;

            if (dataGridView1.Columns["Id"] != null)
                dataGridView1.Columns["Id"].Visible = false;
        }

        private void SetColumnHeadersAndFormatting()
        {
            // Keys are the anonymous-type property names used by every projection in this class,
            // which become the bound column names; values are the header texts shown to the user.
            var columnMappings = new Dictionary<string, string>
            {
                { "عنوان_الرسالة","عنوان الرسالة" },
                { "المرسل", "المرسل" },
                { "المستلم", "المستلم" },
                { "الرسالة", "الرسالة"},
                { "نوع_الرسالة", "نوع الرسالة" },
                { "ت_الإضافة", "تاريخ الإضافة" }
            };

            foreach (var mapping in columnMappings)
            {
                if (dataGridView1.Columns[mapping.Key] != null)
                    dataGridView1.Columns[mapping.Key].HeaderText = mapping.Value;
            }

            // Dates show as four-digit year, month and day separated by slashes, with the time
            // dropped.
            if (dataGridView1.Columns["ت_الإضافة"] != null)
                dataGridView1.Columns["ت_الإضافة"].DefaultCellStyle.Format = "yyyy/MM/dd";

        }

        /// <summary>
        /// The first call builds the control, which also starts its first load; every later call
        /// returns that same instance.
        /// </summary>
        public static MessagesPageUserControl Instance()
        {
            if (messagesPageUserControl == null)
            {
                messagesPageUserControl = new MessagesPageUserControl();
            }
            return messagesPageUserControl;
        }

        /// <summary>
        /// Opens AddMessagePageForm in add mode with id 0 and a back reference to this page, with
        /// the sender preset to the logged-in user.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Show();
                AddMessagePageForm addPage = new AddMessagePageForm
                {
                    id = 0,
                    page = this
                };

                // Non-admins get the message type and the for-all choice fixed to their first
                // items, and may only pick a recipient from the full names of all users, with
                // typing disabled.
                if (LoginPageForm.role != "مدير")
                {
                    addPage.txtMessageType.Enabled = false;
                    addPage.txtMessageType.SelectedIndex = 0;
                    addPage.txtForAllOrNot.SelectedIndex = 0;
                    addPage.txtForAllOrNot.Enabled = false;
                    // Reads the users synchronously on the UI thread through the current db
                    // context.
                    addPage.txtMessageTo.DataSource = db.TB_Users.Select(x => x.Fullname).ToList();
                    addPage.txtMessageTo.DropDownStyle = ComboBoxStyle.DropDownList;
                }

                addPage.isAdd = true;
                addPage.txtMessageFrom.Text = LoginPageForm.username;
                // Show is not modal, so the loading form is hidden as soon as the form opens, not
                // when it closes.
                addPage.Show();

                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();

            }
            catch (Exception ex)
            {
                MessageBox.Show("حدث خطأ أثناء إضافة بريد:\n" + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
        }

        /// <summary>
        /// Loads the current row's message fresh from the database and opens it in the same form
        /// for editing, with id set to its Id.
        /// </summary>
        private async void buttonEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Show();
                // Rejects a missing current row or an empty Id; each early exit hides the loading
                // form itself because this method has no finally block.
                if (dataGridView1.CurrentRow == null || dataGridView1.CurrentRow.Cells["Id"].Value == null)
                {
                    if (loadingPage != null && !loadingPage.IsDisposed)
                        loadingPage.Hide();
                    MessageBox.Show("لم يتم اختيار صف صالح للتعديل.", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["Id"].Value);
                // Ids of zero or below are refused before any query runs.
                if (id <= 0)
                {
                    if (loadingPage != null && !loadingPage.IsDisposed)
                        loadingPage.Hide();
                    MessageBox.Show("رقم المهمة غير صالح.", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                db = new DBTMSChartiyEntities();
                // A message deleted since the grid was loaded yields null here and is reported
                // instead of opening the form.
                tbAdd = await db.TB_Messages.FirstOrDefaultAsync(x => x.Id == id);
                if (tbAdd == null)
                {
                    if (loadingPage != null && !loadingPage.IsDisposed)
                        loadingPage.Hide();
                    MessageBox.Show("النموذج غير موجودة في قاعدة البيانات.", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                AddMessagePageForm addPage = new AddMessagePageForm
                {
                    id = id,
                    page = this
                };

                // For non-admins the type box is fixed to its first item and disabled; the stored
                // type is still written into it below.
                if (LoginPageForm.role != "مدير")
                {
                    addPage.txtMessageType.SelectedIndex = 0;
                    addPage.txtMessageType.Enabled = false;
                }

                addPage.txtTitle.Text = tbAdd.MessageTitle;
                addPage.txtMessageFrom.Text = tbAdd.MessageFrom;
                // The recipient goes into txtMessageTo1, not into the txtMessageTo list used when
                // adding.
                addPage.txtMessageTo1.Text = tbAdd.MessageTo;
                addPage.txtMessage.Text = tbAdd.Message;
                addPage.txtMessageType.Text = tbAdd.MessageType;
                addPage.Show();

                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
            catch (Exception ex)
            {
                MessageBox.Show("حدث خطأ أثناء تحميل بيانات البريد:\n" + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
        }

        /// <summary>
        /// Deletes every selected row after a yes/no confirmation, logging each deletion in the
        /// same context so that a single SaveChanges writes all of them together.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count > 0)
            {
                DialogResult dr = MessageBox.Show(
                    "هل انت متأكد من أنك تريد حذف جميع الصفوف المختارة؟",
                    "اجراء حذف",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning);

                if (dr == DialogResult.Yes)
                {
                    try
                    {
                        db = new DBTMSChartiyEntities();

                        foreach (DataGridViewRow row in dataGridView1.SelectedRows)
                        {
                            // A null Id converts to 0 and, like any non-positive Id, is skipped.
                            int selectedId = Convert.ToInt32(row.Cells["Id"].Value);

                            if (selectedId > 0)
                            {
                                // Rows already gone from the database are skipped without a
                                // message.
                                tbAdd = db.TB_Messages.Where(x => x.Id == selectedId).FirstOrDefault();
                                if (tbAdd != null)
                                {
                                    db.Entry(tbAdd).State = EntityState.Deleted;

                                    // One log record per deleted message, naming its title and the
                                    // user; its date keeps only the day.
                                    tbSystemRecords = new TB_SystemRecrods()
                                    {
                                        Username = LoginPageForm.username,
                                        SectionName = LoginPageForm.section,
                                        Procedure = "عملية حذف بريد",
                                        TaskType = "حذف بريد",
                                        Details = "تم حذف البريد بعنوان: " + tbAdd.MessageTitle + " من قبل المستخدم: " + LoginPageForm.username,
                                        AddedDate = DateTime.Now.Date,
                                    };
                                    db.Entry(tbSystemRecords).State = EntityState.Added;
                                }
                            }
                        }

                        // Nothing is written until this call; if it throws, none of the marked
                        // changes are saved and the error is shown.
                        db.SaveChanges();
                        ToastPageForm toast = new ToastPageForm();
                        toast.txtMessageText.Text = "تمت عملية حذف بريد بنجاح";
                        toast.Show();
                        // The reload is not awaited; for admins it also resets the page list and
                        // drops any search from paging, as refresh does.
                        LoadDataAsync();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            else
            {
                MessageBox.Show("لم يتم اختيار أي صفوف لحذفها", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonSender_Click(object sender, EventArgs e)
        {
            // Edit and Delete are enabled only in the outgoing view; the designer starts both
            // disabled for the incoming view. Edit stays off under the constructor's trial lock.
            showOutgoing = true;
            buttonDelete.Enabled = true;
            buttonEdit.Enabled = !(Properties.Settings.Default.EndDate < DateTime.Now && Properties.Settings.Default.IsActive == false);
            // The highlighted button marks the active view; the designer starts with incoming
            // highlighted.
            buttonSender.BackColor = Color.LightBlue;
            buttonIncoming.BackColor = Color.White;

            // Not awaited; LoadDataAsync shows any error itself.
            LoadDataAsync();
        }

        /// <summary>
        /// Returns to the incoming view, where Edit and Delete are always disabled regardless of
        /// the trial state.
        /// </summary>
        private void buttonIncoming_Click(object sender, EventArgs e)
        {
            showOutgoing = false; // Go back to Incoming
            buttonIncoming.BackColor = Color.LightBlue;
            buttonSender.BackColor = Color.White;

            buttonDelete.Enabled = false;
            buttonEdit.Enabled = false;

            LoadDataAsync();
        }

        // البحث في الرسائل بشكل غير متزامن
        private async void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke: it queries the current view filtered by the term, binds the
            // first page and rebuilds the page list without selecting any item.
            try
            {
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Show();
                // Lowered here because ApplySearch compares the term against lowered columns.
                string searchTerm = txtSearch.Text.ToLower();
                db = new DBTMSChartiyEntities();

                var data = await ApplySearch(ApplyUserFilter(db.TB_Messages), searchTerm)
                    .OrderByDescending(x => x.Id)
                    .Select(x => new
                    {
                        x.Id,
                        عنوان_الرسالة = x.MessageTitle,
                        المرسل = x.MessageFrom,
                        المستلم = x.MessageTo,
                        الرسالة = x.Message,
                        نوع_الرسالة = x.MessageType,
                        ت_الإضافة = x.AddDate
                    }).ToListAsync();

                // With 45 matches and 20 per page, this binds the 20 highest Ids and the label
                // shows 45.
                dataGridView1.DataSource = data.Take(Properties.Settings.Default.NoOfDataGridViewItems).ToList();
                lblNoOfItems.Text = data.Count.ToString();

                // If data count is less than or equal to the number per page, set up simple pagination
                if (data.Count <= Properties.Settings.Default.NoOfDataGridViewItems)
                {
                    txtNumberOfPages.Items.Clear();
                    txtNumberOfPages.Items.Add(0);
                }
                else
                {
                    txtNumberOfPages.Items.Clear();
                    double totalPages = Convert.ToDouble(data.Count) / Convert.ToDouble(Properties.Settings.Default.NoOfDataGridViewItems);
                    int numberOfPages = Convert.ToInt32(Math.Ceiling(totalPages));

                    for (int i = 1; i <= numberOfPages; i++)
                    {
                        txtNumberOfPages.Items.Add(i);
                    }
                }
                // Stored only after the page list is rebuilt, so page changes use this same term;
                // an empty box stores an empty string, not null, and paging still goes through
                // ApplySearch.
                pagesSearchTerm = searchTerm;

                HideUnwantedColumns();
                SetColumnHeadersAndFormatting();
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
        }


        private async void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Opens the current row's message as a read-only view: every input except the message
            // text is disabled, and the text stays enabled but read-only so it can still be
            // scrolled and selected.
            try
            {
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Show();
                if (dataGridView1.CurrentRow == null || dataGridView1.CurrentRow.Cells["Id"].Value == null)
                {
                    if (loadingPage != null && !loadingPage.IsDisposed)
                        loadingPage.Hide();
                    MessageBox.Show("لم يتم اختيار صف صالح للتعديل.", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["Id"].Value);
                if (id <= 0)
                {
                    if (loadingPage != null && !loadingPage.IsDisposed)
                        loadingPage.Hide();
                    MessageBox.Show("رقم المهمة غير صالح.", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                db = new DBTMSChartiyEntities();
                tbAdd = await db.TB_Messages.FirstOrDefaultAsync(x => x.Id == id);
                if (tbAdd == null)
                {
                    if (loadingPage != null && !loadingPage.IsDisposed)
                        loadingPage.Hide();
                    MessageBox.Show("المهمة غير موجودة في قاعدة البيانات.", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                AddMessagePageForm addPage = new AddMessagePageForm
                {
                    id = id,
                    page = this
                };

                addPage.txtTitle.Text = tbAdd.MessageTitle;
                addPage.txtMessageFrom.Text = tbAdd.MessageFrom;
                addPage.txtMessageTo1.Text = tbAdd.MessageTo;
                addPage.txtMessage.Text = tbAdd.Message;
                addPage.txtMessageType.Text = tbAdd.MessageType;

                addPage.txtTitle.Enabled = false;
                addPage.txtMessageFrom.Enabled = false;
                addPage.txtMessageTo1.Enabled = false;
                addPage.txtMessage.Enabled = true;
                addPage.txtMessage.ReadOnly = true;
                addPage.txtMessageType.Enabled = false;
                addPage.buttonSearchUser.Enabled = false;
                addPage.buttonSelectFiles.Enabled = false;
                addPage.txtForAllOrNot.Enabled = false;
                addPage.buttonSearchUser.Enabled = false;
                addPage.buttonSave.Enabled = true;
                addPage.Show();
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
            catch (Exception ex)
            {
                MessageBox.Show("حدث خطأ أثناء تحميل بيانات المهمة:\n" + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
        }

        /// <summary>
        /// Reloads the current view; for admins this also drops any search from paging, though the
        /// search box keeps its text.
        /// </summary>
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            LoadDataAsync();
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            try
            {
                // Past the last item the setter throws and the empty catch swallows it, so Next
                // does nothing on the last page; any real change of index triggers the page
                // handler.
                txtNumberOfPages.SelectedIndex = txtNumberOfPages.SelectedIndex + 1;
            }
            catch { }
        }

        /// <summary>
        /// Runs for every selected page, including index 0 chosen by LoadDataAsync, and binds that
        /// page of the current view or of the stored search.
        /// </summary>
        private async void txtNumberOfPages_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Show();
                db = new DBTMSChartiyEntities();
                // This reloads every visible message on each page change and then slices the list
                // in memory. ApplyUserFilter gives the same rows as LoadDataAsync, and the search
                // the page list was built from gives those of txtSearch_TextChanged, so page
                // positions line up with the page list built there.
                string searchTerm = pagesSearchTerm;
                IQueryable<TB_Messages> visible = ApplyUserFilter(db.TB_Messages);
                var allData = await (searchTerm == null ? visible : ApplySearch(visible, searchTerm))
                    .OrderByDescending(x => x.Id)
                    .Select(x => new
                    {
                        x.Id,
                        عنوان_الرسالة = x.MessageTitle,
                        المرسل = x.MessageFrom,
                        المستلم = x.MessageTo,
                        الرسالة = x.Message,
                        نوع_الرسالة = x.MessageType,
                        ت_الإضافة = x.AddDate
                    }).ToListAsync();
                // Ids in display order: index k holds the Id of the row at position k.
                int[] idList = allData.Select(x => x.Id).ToArray();
                // Page N starts at the row in position N × page size, counting from 0. Example:
                // with 20 per page, SelectedIndex 2 gives position 40, the 41st highest Id.
                // Because rows are sorted by Id descending, taking rows with Id at or below that
                // value and then the first 20 gives rows 41 to 60. With no rows, Where has nothing to
                // test, so the empty idList is never read.
                int noOfItemIndex = txtNumberOfPages.SelectedIndex * Properties.Settings.Default.NoOfDataGridViewItems;
                dataGridView1.DataSource = allData
                    .Where(x => x.Id <= idList[noOfItemIndex])
                    .Take(Properties.Settings.Default.NoOfDataGridViewItems)
                    .ToList();
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
        }

        private void buttonPrevious_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops at the first page; the catch swallows an out-of-range index, for example
                // when no page is selected.
                if (txtNumberOfPages.SelectedIndex != 0)
                {
                    txtNumberOfPages.SelectedIndex = txtNumberOfPages.SelectedIndex - 1;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Called before each row paints; it reads the type cell by its bound column name and
        /// treats a null value as no match.
        /// </summary>
        private void dataGridView1_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            string messageType = dataGridView1.Rows[e.RowIndex].Cells["نوع_الرسالة"].Value?.ToString();
            // Only the type cell of rows with this exact type value is coloured; all other cells
            // keep the grid's default style.
            if (messageType == "تعميم")
            {
                // تلوين خلية نوع الرسالة باللون الأخضر إذا كانت الرسالة تعميماً
                dataGridView1.Rows[e.RowIndex].Cells["نوع_الرسالة"].Style.BackColor = ColorTranslator.FromHtml("#afeaaf");
            }
        }
    }
}
