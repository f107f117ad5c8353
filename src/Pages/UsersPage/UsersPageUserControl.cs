/*
 * Lists the users from TB_Users in a grid and lets the user add, edit, view, delete, search, page
 * through and export them to an Excel workbook. Which rows and columns load depends on the static
 * role and section in LoginPageForm: a manager gets the full projection split into pages, and the
 * human resources section gets a shorter one bound whole. Loads, searches and page changes each
 * build a fresh DBTMSChartiyEntities and project the rows to anonymous objects. The property names
 * of those objects become the grid's column names, which HideUnwantedColumns and
 * SetColumnHeadersAndFormatting then look up. pagesSearch carries a search term into paging, and
 * one shared loading form is shown around each database round trip.
 */
using Cyvitec.Pages.LoadingPage;
using Cyvitec.Toasts;
using ClosedXML.Excel;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Cyvitec.Pages.UsersPage
{
    public partial class UsersPageUserControl : UserControl
    {
        /// <summary>
        /// Replaced by a new context by the load, search, paging, edit, view and delete code before
        /// it queries, so no tracked entities carry over from one operation to the next.
        /// </summary>
        DBTMSChartiyEntities db;
        /// <summary>
        /// The user record last read by an edit, view or double-click, or the last one marked for
        /// deletion in buttonDelete_Click.
        /// </summary>
        TB_Users tbAdd;
        /// <summary>
        /// The audit row built for each deleted user; after the delete loop only the last one is
        /// still referenced here.
        /// </summary>
        TB_SystemRecrods tbSystemRecords;
        /// <summary>
        /// Backing field for Instance; null until its first call.
        /// </summary>
        static UsersPageUserControl usersPageUserControl;
        /// <summary>
        /// Created once in the constructor, then shown and hidden around each operation; every use
        /// checks IsDisposed first, so if it is closed elsewhere it simply stops appearing.
        /// </summary>
        private readonly LoadingPageForm loadingPage;
        /// <summary>
        /// Set from the Id cell of the current row by the edit, view and double-click handlers
        /// before the record is fetched.
        /// </summary>
        public int id; // متغير تحتفظ به لرقم الصف ليستخدم في أي مكان بين صفحات الكلاس
        // The search whose results the page selector pages through; empty after a load.
        string pagesSearch = "";
        public UsersPageUserControl()
        {
            InitializeComponent();
            // The grid rebuilds its columns when the page is placed in Main, so the setup runs
            // after every binding.
            dataGridView1.DataBindingComplete += (s, e) => { HideUnwantedColumns(); SetColumnHeadersAndFormatting(); };
            // Assigned before LoadDataAsync so the first load can show it; that method checks for
            // null, so without it the load would just run with no loader.
            loadingPage = new LoadingPageForm();
            // Not awaited: the load runs up to its first await here and finishes after the
            // constructor returns, with its own catch reporting any failure.
            LoadDataAsync();
            db = new DBTMSChartiyEntities();
            // When the saved end date has passed and IsActive is false, only adding and editing
            // are switched off; delete, export, search and double-click viewing stay available.
            if (Properties.Settings.Default.EndDate < DateTime.Now && Properties.Settings.Default.IsActive == false)
            {
                buttonAdd.Enabled = false;
                buttonEdit.Enabled = false;
            }
        }



        /// <summary>
        /// Rebuilds the grid from the database for the logged-in user's role and section, and
        /// resets the search that paging follows; the constructor, refresh and delete call it
        /// without awaiting.
        /// </summary>
        public async Task LoadDataAsync()
        {
            // Clearing the term makes later page changes list all users again, even if txtSearch
            // still holds text.
            pagesSearch = "";
            try
            {
                // Compared with the literal role text stored in LoginPageForm.role; any other role
                // skips this branch.
                if (LoginPageForm.role == "مدير")
                {
                    // عرض الصفحة أثناء التحميل
                    if (loadingPage != null && !loadingPage.IsDisposed)
                        loadingPage.Show();

                    db = new DBTMSChartiyEntities();
                    // Property names of this anonymous type become the grid's column names, which
                    // HideUnwantedColumns and SetColumnHeadersAndFormatting look up as strings, so
                    // renaming one here means renaming it there too. Sorting by descending Id puts
                    // the newest users first.
                    var list = await db.TB_Users.OrderByDescending(x => x.Id).Select(x => new
                    {
                        x.Id,
                        الإسم_الكامل = x.Fullname,
                        اسم_المستخدم = x.Username,
                        كلمة_المرور = x.Password,
                        رقم_الهاتف = x.PhoneNumber,
                        البريد_الإلكتروني = x.Email,
                        الصلاحية = x.Role,
                        القسم = x.Section,
                        رصيد_الإجازات = x.VacationBalance,
                        ت_الإضافة = x.AddDate,

                    }).ToListAsync();
                    // The whole result is held in memory, but only the first page,
                    // NoOfDataGridViewItems rows, is bound.
                    dataGridView1.DataSource = list.Take(Properties.Settings.Default.NoOfDataGridViewItems)
    .ToList();
                    // The label shows the total number of users, not the number on the current
                    // page.
                    lblNoOfItems.Text = list.Count.ToString();

                    // A single page gets the single item 0. Otherwise the items run from 1 to the
                    // rounded-up page count: 45 users at 20 per page give 45 / 20 = 2.25, rounded
                    // up to items 1, 2 and 3. Paging reads the selected index, not the item value.
                    if (list.Count <= Properties.Settings.Default.NoOfDataGridViewItems)
                    {
                        txtNumberOfPages.Items.Clear();
                        txtNumberOfPages.Items.Add(0);
                    }
                    else
                    {
                        txtNumberOfPages.Items.Clear();
                        double numberOfPages = Convert.ToDouble(list.Count) / Convert.ToDouble(Properties.Settings.Default.NoOfDataGridViewItems);
                        int noOfPagesForCb = Convert.ToInt32(Math.Ceiling(numberOfPages));
                        for (int i = 1; i <= noOfPagesForCb; i++)
                        {
                            txtNumberOfPages.Items.Add(i);
                        }
                    }
                    // The items were just cleared, so moving to index 0 raises
                    // SelectedIndexChanged, and txtNumberOfPages_SelectedIndexChanged queries
                    // again and rebinds the first page.
                    if (txtNumberOfPages.Items.Count > 0)
                        txtNumberOfPages.SelectedIndex = 0;
                    // Both also run from the DataBindingComplete handler; they only set
                    // visibility, header text and format, so repeating them gives the same grid.
                    HideUnwantedColumns();
                    SetColumnHeadersAndFormatting();
                    // إغلاق نافذة التحميل
                    if (loadingPage != null && !loadingPage.IsDisposed)
                        loadingPage.Hide();
                }

                // A separate if, not an else. A manager whose section is also human resources runs
                // both blocks, and this one rebinds the grid with all users in the shorter
                // projection while the page list keeps what the first block set. A user matching
                // neither branch leaves the grid as it was.
                if (LoginPageForm.section == "الموارد البشرية")
                {
                    // عرض الصفحة أثناء التحميل
                    if (loadingPage != null && !loadingPage.IsDisposed)
                        loadingPage.Show();

                    db = new DBTMSChartiyEntities();
                    // This projection leaves out the login and contact fields, so
                    // HideUnwantedColumns and SetColumnHeadersAndFormatting skip those names.
                    var list = await db.TB_Users.OrderByDescending(x => x.Id).Select(x => new
                    {
                        x.Id,
                        الإسم_الكامل = x.Fullname,
                        الصلاحية = x.Role,
                        القسم = x.Section,
                        رصيد_الإجازات = x.VacationBalance,
                        ت_الإضافة = x.AddDate,
                    }).ToListAsync();
                    // No paging here: every user is bound at once.
                    dataGridView1.DataSource = list.ToList();
                    lblNoOfItems.Text = list.Count.ToString();
                    HideUnwantedColumns();
                    SetColumnHeadersAndFormatting();
                    // إغلاق نافذة التحميل
                    if (loadingPage != null && !loadingPage.IsDisposed)
                        loadingPage.Hide();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // التأكد من إغلاق نافذة التحميل حتى في حال حدوث خطأ
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
        }

        /// <summary>
        /// Runs after each binding. Every lookup checks for null because the projections differ,
        /// and Photo is in none of the ones bound here.
        /// </summary>
        private void HideUnwantedColumns()
        {
            if (dataGridView1.Columns["Photo"] != null) dataGridView1.Columns["Photo"].Visible = false;
            // Hidden columns keep their values, so the edit, view, double-click and delete
            // handlers can still read each row's Id cell.
            if (dataGridView1.Columns["Id"] != null) dataGridView1.Columns["Id"].Visible = false;
            // No one sees the passwords, and only a manager sees the login and contact columns, as
            // LoadDataAsync lists them; the export writes the visible columns only.
            foreach (string column in new[] { "كلمة_المرور", "اسم_المستخدم", "رقم_الهاتف", "البريد_الإلكتروني" })
                if (dataGridView1.Columns[column] != null)
                    dataGridView1.Columns[column].Visible = column != "كلمة_المرور" && LoginPageForm.role == "مدير";
        }


        private void SetColumnHeadersAndFormatting()
        {
            // Keys are the anonymous property names from the queries; values are the same words
            // with spaces, used as header text.
            var headers = new Dictionary<string, string>
            {
                {"الإسم_الكامل","الاسم الكامل" },
                {"اسم_المستخدم","اسم المستخدم" },
                {"كلمة_المرور","كلمة المرور" },
                {"رقم_الهاتف","رقم الهاتف" },
                {"البريد_الإلكتروني","البريد الإلكتروني" },
                {"الصلاحية","الصلاحية" },
                {"القسم","القسم" },
                {"رصيد_الإجازات","رصيد الإجازات" },
                {"ت_الإضافة","تاريخ الإضافة" }
            };
            foreach (var header in headers)
            {
                // Keys without a column, such as the login fields in the human resources
                // projection, are skipped.
                if (dataGridView1.Columns[header.Key] != null)
                    dataGridView1.Columns[header.Key].HeaderText = header.Value;
            }
            // The format applies to date values in that column, showing the date without its time
            // part, year first, separated by slashes.
            if (dataGridView1.Columns["ت_الإضافة"] != null)
                dataGridView1.Columns["ت_الإضافة"].DefaultCellStyle.Format = "yyyy/MM/dd";
        }

        // Singelton
        public static UsersPageUserControl Instance()
        {
            // Created on the first call and returned on every later one, so for callers that use
            // Instance the constructor, and with it the first LoadDataAsync, runs once per
            // process.
            return usersPageUserControl ?? (usersPageUserControl = new UsersPageUserControl());
        }


        // دالة اضافة مستخدم
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // عرض الصفحة أثناء التحميل
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Show();

                // The form gets Id 0 and a reference to this page; nothing is read from the
                // database here.
                AddUserPageForm addPage = new AddUserPageForm();
                addPage.id = 0;
                addPage.page = this;
                // Show is not modal, so the loader below is hidden as soon as the form appears,
                // not when it closes.
                addPage.Show();

                // إغلاق نافذة التحميل
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
            catch (Exception ex)
            {
                MessageBox.Show("حدث خطأ أثناء إضافة مستخدم:\n" + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // دالة تعديل المستخدم
        private async void buttonEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // عرض الصفحة أثناء التحميل
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Show();

                // التحقق من وجود صف محدد
                if (dataGridView1.CurrentRow == null || dataGridView1.CurrentRow.Cells["Id"].Value == null)
                {
                    MessageBox.Show("لم يتم اختيار صف صالح للتعديل.", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // A hidden Id column still holds its value. Convert.ToInt32 turns the cell value
                // into the key, and a non-positive result is rejected below before any query.
                id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["Id"].Value);
                if (id <= 0)
                {
                    MessageBox.Show("رقم المهمة غير صالح.", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // A fresh context per edit, so the record reflects the database at this moment
                // rather than what an earlier load tracked.
                db = new DBTMSChartiyEntities();
                tbAdd = await db.TB_Users.FirstOrDefaultAsync(x => x.Id == id);
                // A user removed since the grid loaded is reported here instead of opening an
                // empty form.
                if (tbAdd == null)
                {
                    MessageBox.Show("النموذج غير موجودة في قاعدة البيانات.", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The form gets the Id and this page; how it is filled depends on the role checks
                // below.
                var addPage = new AddUserPageForm();
                addPage.id = id;
                addPage.page = this;
                // The manager branch copies every field into the form and swaps the section picker
                // for txtSectionName1, which is shown but disabled and holds the stored section.
                if (LoginPageForm.role == "مدير")
                {
                    addPage.txtChangeSection.Visible = true;
                    addPage.txtFullname.Text = tbAdd.Fullname;
                    addPage.txtUsername.Text = tbAdd.Username;
                    addPage.txtPassword.Text = tbAdd.Password;
                    addPage.txtPhone.Text = tbAdd.PhoneNumber;
                    addPage.txtEmail.Text = tbAdd.Email;
                    addPage.txtRole.Text = tbAdd.Role;
                    addPage.txtSectionName1.Text = tbAdd.Section;
                    addPage.txtSectionName1.Visible = true;
                    addPage.txtSectionName.Visible = false;
                    addPage.txtSectionName1.Enabled = false;
                    // The minimum is lowered to a negative balance before Value is set, because a
                    // NumericUpDown throws when Value is below Minimum. A balance of -3 gives
                    // Minimum = Math.Min(0, -3) = -3, so Value -3 is accepted; a null balance sets
                    // both to 0.
                    addPage.txtVacationVacationBalance.Minimum = tbAdd.VacationBalance.HasValue
    ? Math.Min(0, tbAdd.VacationBalance.Value)
    : 0;
                    addPage.txtVacationVacationBalance.Value = tbAdd.VacationBalance.HasValue ? tbAdd.VacationBalance.Value : 0;
                    // Null or empty image bytes give a null image and an empty picture box. Bytes
                    // that are not an image throw, the catch reports it, and the form is never
                    // shown.
                    addPage.txtImage.Image = ByteArrayToImage(tbAdd.Image);
                    addPage.txtSign.Image = ByteArrayToImageForSign(tbAdd.Sign);
                }
                // Also a separate if. For human resources the form is filled the same way, then
                // the identity, login and image controls are disabled and the login fields hidden.
                // The vacation balance stays enabled, and so does the save button, which this
                // handler does not touch.
                if (LoginPageForm.section == "الموارد البشرية")
                {
                    addPage.txtChangeSection.Visible = true;
                    addPage.txtFullname.Text = tbAdd.Fullname;
                    addPage.txtUsername.Text = tbAdd.Username;
                    addPage.txtPassword.Text = tbAdd.Password;
                    addPage.txtPhone.Text = tbAdd.PhoneNumber;
                    addPage.txtEmail.Text = tbAdd.Email;
                    addPage.txtRole.Text = tbAdd.Role;
                    addPage.txtSectionName1.Text = tbAdd.Section;
                    addPage.txtSectionName1.Visible = true;
                    addPage.txtSectionName.Visible = false;
                    addPage.txtSectionName1.Enabled = false;
                    addPage.txtVacationVacationBalance.Minimum = tbAdd.VacationBalance.HasValue
    ? Math.Min(0, tbAdd.VacationBalance.Value)
    : 0;
                    addPage.txtVacationVacationBalance.Value = tbAdd.VacationBalance.HasValue ? tbAdd.VacationBalance.Value : 0;
                    addPage.txtImage.Image = ByteArrayToImage(tbAdd.Image);
                    addPage.txtSign.Image = ByteArrayToImageForSign(tbAdd.Sign);
                    addPage.txtFullname.Enabled = false;
                    addPage.txtUsername.Enabled = false;
                    addPage.txtPassword.Enabled = false;
                    addPage.txtPhone.Enabled = false;
                    addPage.txtEmail.Enabled = false;
                    addPage.buttonSelectFiles.Enabled = false;
                    addPage.txtRole.Enabled = false;
                    addPage.txtSectionName.Enabled = false;
                    addPage.txtSectionName1.Enabled = false;
                    addPage.chooseImageLogo.Enabled = false;
                    addPage.linkLabel1.Enabled = false;
                    addPage.txtUsername.Visible = false;
                    addPage.lblMark1.Visible = false;
                    addPage.lblUsername.Visible = false;
                    addPage.txtPassword.Visible = false;
                    addPage.lblMark2.Visible = false;
                    addPage.lblPassword.Visible = false;
                    addPage.txtPassword.Visible = false;
                    addPage.txtPhone.Visible = false;
                    addPage.txtShowPassword.Visible = false;
                    addPage.txtNotHave.Visible = false;
                    addPage.txtChangeSection.Visible = false;
                    addPage.buttonSearchSection.Visible = false;
                }
                // Reached for any role; a user matching neither branch sees a form with only id
                // and page set.
                addPage.Show();

                // إغلاق نافذة التحميل
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
            catch (Exception ex)
            {
                MessageBox.Show("حدث خطأ أثناء تحميل بيانات المتسخدم:\n" + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // التأكد من إغلاق نافذة التحميل حتى في حال حدوث خطأ
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
            finally
            {
                // وكذلك عند الخروج المبكر
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
        }
        /// <summary>
        /// Used for the user's photo; ByteArrayToImageForSign does the same for the signature.
        /// </summary>
        private Image ByteArrayToImage(byte[] byteArray)
        {
            // Missing or empty bytes give null, which leaves the picture box blank instead of
            // throwing.
            if (byteArray == null || byteArray.Length == 0)
                return null;

            // Copied, because an image read from a stream needs that stream for as long as it lives.
            using (var ms = new MemoryStream(byteArray))
            using (var image = Image.FromStream(ms))
            {
                return new Bitmap(image);
            }
        }

        /// <summary>
        /// Same steps as ByteArrayToImage, kept separate for the signature bytes in Sign.
        /// </summary>
        private Image ByteArrayToImageForSign(byte[] byteArray)
        {
            if (byteArray == null || byteArray.Length == 0)
                return null;

            // Copied, because an image read from a stream needs that stream for as long as it lives.
            using (var ms = new MemoryStream(byteArray))
            using (var image = Image.FromStream(ms))
            {
                return new Bitmap(image);
            }
        }

        // دالة حذف المستخدمين
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // SelectedRows works here because the grid uses full-row selection, so selecting cells
            // also selects their rows.
            if (dataGridView1.SelectedRows.Count > 0)
            {
                var dr = MessageBox.Show("هل انت متأكد من أنك تريد حذف جميع الصفوف المختارة؟", "اجراء حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dr == DialogResult.Yes)
                {
                    try
                    {
                        // One context collects all deletions and audit rows, so a single
                        // SaveChanges writes them together after the loop.
                        db = new DBTMSChartiyEntities();

                        foreach (DataGridViewRow row in dataGridView1.SelectedRows)
                        {
                            // Convert.ToInt32 of a null cell gives 0, so such rows, like ids not
                            // found below, are skipped without a message.
                            int selectedId = Convert.ToInt32(row.Cells["Id"].Value);
                            if (selectedId > 0)
                            {
                                tbAdd = db.TB_Users.Where(x => x.Id == selectedId).FirstOrDefault();
                                if (tbAdd != null)
                                {
                                    // Only marked here; nothing is removed until SaveChanges.
                                    db.Entry(tbAdd).State = EntityState.Deleted;

                                    // One audit entry per deleted user, naming the acting user and
                                    // section; AddedDate keeps the date without the time.
                                    tbSystemRecords = new TB_SystemRecrods
                                    {
                                        Username = LoginPageForm.username,
                                        SectionName = LoginPageForm.section,
                                        Procedure = "عملية حذف مستخدم",
                                        TaskType = "حذف مستخدم",
                                        AddedDate = DateTime.Now.Date,
                                        Details = $"تم حذف المستخدم {tbAdd.Fullname} من النظام",
                                    };
                                    db.Entry(tbSystemRecords).State = EntityState.Added;

                                }
                            }
                        }
                        // Entity Framework saves all marked changes in one transaction, so a
                        // failure leaves every selected user in place. The catch then shows the
                        // message, and no toast or reload follows.
                        db.SaveChanges();
                        var toastPageForm = new ToastPageForm();
                        toastPageForm.txtMessageText.Text = "تمت عملية حذف المستخدم بنجاح";
                        toastPageForm.Show();
                        // Not awaited; the reload also clears the search term that paging follows.
                        LoadDataAsync(); // إعادة تحميل البيانات بعد الحذف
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

        private void buttonExportToExcel_Click(object sender, EventArgs e)
        {
            // Asks for confirmation first. The export covers only the rows bound to the grid,
            // which for a manager is the current page.
            var dr = MessageBox.Show("هل تريد تصدير جميع النماذج المرئية الى الإمسل؟", "طباعة", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (dr == DialogResult.Yes)
            {
                try
                {
                    using (var workbook = new XLWorkbook())
                    {
                        var worksheet = workbook.Worksheets.Add("Users");

                        // Header row 1 takes the header text, not the property name, of each
                        // visible column.
                        for (int j = 0; j < dataGridView1.Columns.Count; j++)
                        {
                            if (dataGridView1.Columns[j].Visible)
                            {
                                // Sheet columns follow the grid's column index, so a hidden column
                                // leaves its sheet column blank: with grid columns 0 to 3 and
                                // column 0 hidden, the data fills sheet columns B to D.
                                worksheet.Cell(1, j + 1).Value = dataGridView1.Columns[j].HeaderText;
                                worksheet.Cell(1, j + 1).Style.Font.Bold = true;
                            }
                        }

                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            for (int j = 0; j < dataGridView1.Columns.Count; j++)
                            {
                                if (dataGridView1.Columns[j].Visible)
                                {
                                    // Data starts at sheet row 2. Each value is written as text,
                                    // with null as an empty string, so numbers and dates arrive as
                                    // strings.
                                    worksheet.Cell(i + 2, j + 1).Value = dataGridView1.Rows[i].Cells[j].Value?.ToString() ?? "";
                                }
                            }
                        }

                        // The suggested name carries today's date. Cancelling the dialog writes
                        // nothing, and the workbook is still disposed.
                        SaveFileDialog saveFile = new SaveFileDialog
                        {
                            Filter = "Excel File|*.xlsx",
                            Title = "اختر مكان حفظ ملف التقرير",
                            FileName = $"تقرير_المستخدمين_{DateTime.Now:yyyy-MM-dd}.xlsx"
                        };

                        if (saveFile.ShowDialog() == DialogResult.OK)
                        {
                            workbook.SaveAs(saveFile.FileName);
                            // Opening the file with its registered program throws Win32Exception
                            // when none is set. That is ignored, and the success message still
                            // appears.
                            try { Process.Start(saveFile.FileName); } catch (System.ComponentModel.Win32Exception) { } // فتح الملف بعد الحفظ مباشرة
                            MessageBox.Show("✅ تم تصدير البيانات وفتح الملف بنجاح!", "نجاح", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("❌ فشل في التصدير:\n" + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Opens the user form as a read-only view: the same lookup and role branches as
        /// buttonEdit_Click, followed by disabling every input, the image pickers and the save
        /// button.
        /// </summary>
        private async void buttonShow_Click(object sender, EventArgs e)
        {
            try
            {
                // عرض الصفحة أثناء التحميل
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Show();

                // التحقق من وجود صف محدد
                if (dataGridView1.CurrentRow == null || dataGridView1.CurrentRow.Cells["Id"].Value == null)
                {
                    MessageBox.Show("لم يتم اختيار صف صالح للتعديل.", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["Id"].Value);
                if (id <= 0)
                {
                    MessageBox.Show("رقم المهمة غير صالح.", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                db = new DBTMSChartiyEntities();
                tbAdd = await db.TB_Users.FirstOrDefaultAsync(x => x.Id == id);
                if (tbAdd == null)
                {
                    MessageBox.Show("المهمة غير موجودة في قاعدة البيانات.", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                var addPage = new AddUserPageForm();
                addPage.id = id;
                // Set before either branch, so the minimum is ready when a branch assigns Value.
                addPage.txtVacationVacationBalance.Minimum = tbAdd.VacationBalance.HasValue
    ? Math.Min(0, tbAdd.VacationBalance.Value)
    : 0;
                if (LoginPageForm.role == "مدير")
                {
                    addPage.txtChangeSection.Visible = true;
                    addPage.txtFullname.Text = tbAdd.Fullname;
                    addPage.txtUsername.Text = tbAdd.Username;
                    addPage.txtPassword.Text = tbAdd.Password;
                    addPage.txtPhone.Text = tbAdd.PhoneNumber;
                    addPage.txtEmail.Text = tbAdd.Email;
                    addPage.txtRole.Text = tbAdd.Role;
                    addPage.txtSectionName1.Text = tbAdd.Section;
                    addPage.txtSectionName1.Visible = true;
                    addPage.txtSectionName.Visible = false;
                    addPage.txtSectionName1.Enabled = false;
                    addPage.txtVacationVacationBalance.Value = tbAdd.VacationBalance.HasValue ? tbAdd.VacationBalance.Value : 0;
                    addPage.txtImage.Image = ByteArrayToImage(tbAdd.Image);
                    addPage.txtSign.Image = ByteArrayToImageForSign(tbAdd.Sign);
                }
                if (LoginPageForm.section == "الموارد البشرية")
                {
                    addPage.txtChangeSection.Visible = true;
                    addPage.txtFullname.Text = tbAdd.Fullname;
                    addPage.txtUsername.Text = tbAdd.Username;
                    addPage.txtPassword.Text = tbAdd.Password;
                    addPage.txtPhone.Text = tbAdd.PhoneNumber;
                    addPage.txtEmail.Text = tbAdd.Email;
                    addPage.txtRole.Text = tbAdd.Role;
                    addPage.txtSectionName1.Text = tbAdd.Section;
                    addPage.txtSectionName1.Visible = true;
                    addPage.txtSectionName.Visible = false;
                    addPage.txtSectionName1.Enabled = false;
                    addPage.txtVacationVacationBalance.Value = tbAdd.VacationBalance.HasValue ? tbAdd.VacationBalance.Value : 0;
                    addPage.txtImage.Image = ByteArrayToImage(tbAdd.Image);
                    addPage.txtSign.Image = ByteArrayToImageForSign(tbAdd.Sign);
                    addPage.txtUsername.Visible = false;
                    addPage.lblMark1.Visible = false;
                    addPage.lblUsername.Visible = false;
                    addPage.txtPassword.Visible = false;
                    addPage.lblMark2.Visible = false;
                    addPage.lblPassword.Visible = false;
                    addPage.txtPassword.Visible = false;
                    addPage.txtPhone.Visible = false;
                    addPage.txtNotHave.Visible = false;
                    addPage.txtChangeSection.Visible = false;
                    addPage.buttonSearchSection.Visible = false;
                }
                // Applied after the branches, whichever ran, so the form stays read-only even for
                // a role matching neither branch.
                addPage.txtFullname.Enabled = false;
                addPage.txtUsername.Enabled = false;
                addPage.txtPassword.Enabled = false;
                addPage.txtPhone.Enabled = false;
                addPage.txtEmail.Enabled = false;
                addPage.buttonSelectFiles.Enabled = false;
                addPage.txtRole.Enabled = false;
                addPage.txtSectionName.Enabled = false;
                addPage.txtSectionName1.Enabled = false;
                addPage.txtVacationVacationBalance.Enabled = false;
                addPage.chooseImageLogo.Enabled = false;
                addPage.linkLabel1.Enabled = false;
                addPage.txtShowPassword.Visible = false;
                addPage.txtNotHave.Visible = false;
                addPage.txtChangeSection.Visible = false;
                addPage.buttonSearchSection.Visible = false;
                addPage.buttonSave.Enabled = false;
                addPage.Show();

                // إغلاق نافذة التحميل
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
            catch (Exception ex)
            {
                MessageBox.Show("حدث خطأ أثناء تحميل بيانات المهمة:\n" + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // التأكد من إغلاق نافذة التحميل حتى في حال حدوث خطأ
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
            finally
            {
                // وكذلك عند الخروج المبكر
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
        }

        // Users whose text columns, the password aside, contain the lowered term: the search, and
        // the pages built from it, both list these.
        private static IQueryable<TB_Users> ApplySearch(IQueryable<TB_Users> users, string searchTerm)
        {
            // Composed into the caller's query and run in the database. The caller lowers the
            // term, so with both sides lowered the match ignores case.
            return users.Where(x =>
                x.Fullname.ToLower().Contains(searchTerm) ||
                x.Username.ToLower().Contains(searchTerm) ||
                x.Role.ToLower().Contains(searchTerm) ||
                x.Section.ToLower().Contains(searchTerm) ||
                x.Email.ToLower().Contains(searchTerm) ||
                x.PhoneNumber.ToLower().Contains(searchTerm));
        }

        /// <summary>
        /// Runs on every change to the text, and each run queries the database again.
        /// </summary>
        private async void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Only those whom LoadDataAsync lists the users to may search them.
            if (LoginPageForm.role != "مدير" && LoginPageForm.section != "الموارد البشرية")
                return;
            try
            {
                // عرض الصفحة أثناء التحميل
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Show();

                // Stored in pagesSearch so that page changes after a search filter with the same
                // term.
                string searchTerm = txtSearch.Text.ToLower();
                pagesSearch = searchTerm;

                db = new DBTMSChartiyEntities();

                // The full projection loads even for human resources users; HideUnwantedColumns
                // then hides the login and contact columns for anyone but a manager.
                var list = await ApplySearch(db.TB_Users, searchTerm)
                .OrderByDescending(x => x.Id)
                .Select(x => new
                {
                    x.Id,
                    الإسم_الكامل = x.Fullname,
                    اسم_المستخدم = x.Username,
                    كلمة_المرور = x.Password,
                    رقم_الهاتف = x.PhoneNumber,
                    البريد_الإلكتروني = x.Email,
                    الصلاحية = x.Role,
                    القسم = x.Section,
                    رصيد_الإجازات = x.VacationBalance,
                    ت_الإضافة = x.AddDate,

                }).ToListAsync();

                // As in LoadDataAsync, the first page of results is bound, and the label shows the
                // full match count.
                dataGridView1.DataSource = list.Take(Properties.Settings.Default.NoOfDataGridViewItems)
    .ToList();
                lblNoOfItems.Text = list.Count.ToString();

                // The page list is rebuilt for the match count the same way as in LoadDataAsync,
                // but no item is selected here.
                if (list.Count <= Properties.Settings.Default.NoOfDataGridViewItems)
                {
                    txtNumberOfPages.Items.Clear();
                    txtNumberOfPages.Items.Add(0);
                }
                else
                {
                    txtNumberOfPages.Items.Clear();
                    double numberOfPages = Convert.ToDouble(list.Count) / Convert.ToDouble(Properties.Settings.Default.NoOfDataGridViewItems);
                    int noOfPagesForCb = Convert.ToInt32(Math.Ceiling(numberOfPages));
                    for (int i = 1; i <= noOfPagesForCb; i++)
                    {
                        txtNumberOfPages.Items.Add(i);
                    }
                }
                HideUnwantedColumns();
                SetColumnHeadersAndFormatting();
                // إغلاق نافذة التحميل
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // التأكد من إغلاق نافذة التحميل حتى في حال حدوث خطأ
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }


        }

        /// <summary>
        /// Same read-only view as buttonShow_Click, opened by a double-click on the grid. It reads
        /// CurrentRow rather than e.RowIndex, so a double-click on a header cell opens the current
        /// row, if there is one.
        /// </summary>
        private async void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // عرض الصفحة أثناء التحميل
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Show();

                // التحقق من وجود صف محدد
                if (dataGridView1.CurrentRow == null || dataGridView1.CurrentRow.Cells["Id"].Value == null)
                {
                    MessageBox.Show("لم يتم اختيار صف صالح للتعديل.", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["Id"].Value);
                if (id <= 0)
                {
                    MessageBox.Show("رقم المهمة غير صالح.", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                db = new DBTMSChartiyEntities();
                tbAdd = await db.TB_Users.FirstOrDefaultAsync(x => x.Id == id);
                if (tbAdd == null)
                {
                    MessageBox.Show("المهمة غير موجودة في قاعدة البيانات.", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return ;
                }
                var addPage = new AddUserPageForm();
                addPage.id = id;
                addPage.txtVacationVacationBalance.Minimum = tbAdd.VacationBalance.HasValue
    ? Math.Min(0, tbAdd.VacationBalance.Value)
    : 0;
                if (LoginPageForm.role == "مدير")
                {
                    addPage.txtChangeSection.Visible = true;
                    addPage.txtFullname.Text = tbAdd.Fullname;
                    addPage.txtUsername.Text = tbAdd.Username;
                    addPage.txtPassword.Text = tbAdd.Password;
                    addPage.txtPhone.Text = tbAdd.PhoneNumber;
                    addPage.txtEmail.Text = tbAdd.Email;
                    addPage.txtRole.Text = tbAdd.Role;
                    addPage.txtSectionName1.Text = tbAdd.Section;
                    addPage.txtSectionName1.Visible = true;
                    addPage.txtSectionName.Visible = false;
                    addPage.txtSectionName1.Enabled = false;
                    addPage.txtVacationVacationBalance.Value = tbAdd.VacationBalance.HasValue ? tbAdd.VacationBalance.Value : 0;
                    addPage.txtImage.Image = ByteArrayToImage(tbAdd.Image);
                    addPage.txtSign.Image = ByteArrayToImageForSign(tbAdd.Sign);
                }
                if (LoginPageForm.section == "الموارد البشرية")
                {
                    addPage.txtChangeSection.Visible = true;
                    addPage.txtFullname.Text = tbAdd.Fullname;
                    addPage.txtUsername.Text = tbAdd.Username;
                    addPage.txtPassword.Text = tbAdd.Password;
                    addPage.txtPhone.Text = tbAdd.PhoneNumber;
                    addPage.txtEmail.Text = tbAdd.Email;
                    addPage.txtRole.Text = tbAdd.Role;
                    addPage.txtSectionName1.Text = tbAdd.Section;
                    addPage.txtSectionName1.Visible = true;
                    addPage.txtSectionName.Visible = false;
                    addPage.txtSectionName1.Enabled = false;
                    addPage.txtVacationVacationBalance.Value = tbAdd.VacationBalance.HasValue ? tbAdd.VacationBalance.Value : 0;
                    addPage.txtImage.Image = ByteArrayToImage(tbAdd.Image);
                    addPage.txtSign.Image = ByteArrayToImageForSign(tbAdd.Sign);
                    addPage.txtUsername.Visible = false;
                    addPage.lblMark1.Visible = false;
                    addPage.lblUsername.Visible = false;
                    addPage.txtPassword.Visible = false;
                    addPage.lblMark2.Visible = false;
                    addPage.lblPassword.Visible = false;
                    addPage.txtPassword.Visible = false;
                    addPage.txtPhone.Visible = false;
                    addPage.txtNotHave.Visible = false;
                    addPage.txtChangeSection.Visible = false;
                    addPage.buttonSearchSection.Visible = false;
                }
                addPage.txtFullname.Enabled = false;
                addPage.txtUsername.Enabled = false;
                addPage.txtPassword.Enabled = false;
                addPage.txtPhone.Enabled = false;
                addPage.txtEmail.Enabled = false;
                addPage.buttonSelectFiles.Enabled = false;
                addPage.txtRole.Enabled = false;
                addPage.txtSectionName.Enabled = false;
                addPage.txtSectionName1.Enabled = false;
                addPage.txtVacationVacationBalance.Enabled = false;
                addPage.chooseImageLogo.Enabled = false;
                addPage.linkLabel1.Enabled = false;
                addPage.txtShowPassword.Visible = false;
                addPage.txtNotHave.Visible = false;
                addPage.txtChangeSection.Visible = false;
                addPage.buttonSearchSection.Visible = false;
                addPage.buttonSave.Enabled = false;
                addPage.Show();

                // إغلاق نافذة التحميل
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
            catch (Exception ex)
            {
                MessageBox.Show("حدث خطأ أثناء تحميل بيانات المهمة:\n" + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // التأكد من إغلاق نافذة التحميل حتى في حال حدوث خطأ
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
            finally
            {
                // وكذلك عند الخروج المبكر
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
        }

        /// <summary>
        /// Reloads without awaiting; this also resets the paging search to empty while txtSearch
        /// keeps its text.
        /// </summary>
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            LoadDataAsync();
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            // Each step raises SelectedIndexChanged, which loads that page. Past the last item the
            // ComboBox throws ArgumentOutOfRangeException, which is swallowed here, so Next on the
            // last page does nothing.
            try { txtNumberOfPages.SelectedIndex++; } catch { }
        }

        /// <summary>
        /// Loads the page at the selected index from the users matching pagesSearch, in the same
        /// descending Id order as the first page.
        /// </summary>
        private async void txtNumberOfPages_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // عرض الصفحة أثناء التحميل
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Show();

                db = new DBTMSChartiyEntities();
                // After a search the pages are those of its results, so the same filter applies.
                string searchTerm = pagesSearch;

                var list = await ApplySearch(db.TB_Users, searchTerm)
                    .OrderByDescending(x => x.Id).Select(x => new
                {
                    x.Id,
                    الإسم_الكامل = x.Fullname,
                    اسم_المستخدم = x.Username,
                    كلمة_المرور = x.Password,
                    رقم_الهاتف = x.PhoneNumber,
                    البريد_الإلكتروني = x.Email,
                    الصلاحية = x.Role,
                    القسم = x.Section,
                    رصيد_الإجازات = x.VacationBalance,
                    ت_الإضافة = x.AddDate,

                }).ToListAsync();

                // Ids in descending order; an empty result leaves the grid unchanged, and the
                // finally hides the loader.
                var idList = list.Select(x => x.Id).ToArray();
                if (idList.Length == 0)
                    return;
                // Position of the page's first row: a page size of 20 and selected index 1 give 1
                // * 20 = 20, the 21st user in descending Id order.
                int noOfItemIndex = txtNumberOfPages.SelectedIndex * Properties.Settings.Default.NoOfDataGridViewItems;

                // The list is sorted by descending Id, so keeping Ids at or below idList[start]
                // drops the rows of earlier pages, and Take then keeps one page. With 20 per page
                // and index 1 this binds the 21st to 40th users.
                dataGridView1.DataSource = list
                    .Where(x => x.Id <= idList[noOfItemIndex]).Take(Properties.Settings.Default.NoOfDataGridViewItems)
.ToList();

                // إغلاق نافذة التحميل
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // التأكد من إغلاق نافذة التحميل حتى في حال حدوث خطأ
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
        }

        private void buttonPrevious_Click(object sender, EventArgs e)
        {
            try
            {
                // At index 0 nothing happens. With no page selected the index is -1, and the
                // decrement to -2 throws ArgumentOutOfRangeException, which the empty catch
                // swallows.
                if (txtNumberOfPages.SelectedIndex != 0)
                {
                    txtNumberOfPages.SelectedIndex--;
                }
            }
            catch { }
        }

    }
}
