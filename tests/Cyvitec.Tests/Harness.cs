using Cyvitec.Pages.UsersPage;
using MimeKit;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Data.Entity;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Cyvitec.Tests
{
    /// <summary>
    /// Base of every test: one UI thread for the run, a fresh database per test made from
    /// schema.sql, the SMTP stand-in, and message boxes closed and recorded as they open.
    /// </summary>
    public abstract class AppTest : IDisposable
    {
        public static readonly List<string> Messages = new List<string>();
        public static DialogResult Answer = DialogResult.Yes;
        static readonly string root = Path.Combine(Path.GetTempPath(), "cyvitec-tests-" + Guid.NewGuid().ToString("N"));
        static readonly string mailDir = Path.Combine(root, "mail");
        static SynchronizationContext ui;
        static SmtpStub.SmtpServer smtp;
        static int dbCount;
        static bool started;

        /// <summary>
        /// Started from the first test's constructor, not from a static constructor: the UI thread
        /// reads this class's statics, which would wait for a static constructor to finish.
        /// </summary>
        static void Start()
        {
            Directory.CreateDirectory(mailDir);
            smtp = new SmtpStub.SmtpServer(0, mailDir);
            smtp.Start();

            var ready = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                ui = new WindowsFormsSynchronizationContext();
                SynchronizationContext.SetSynchronizationContext(ui);
                var closer = new System.Windows.Forms.Timer { Interval = 50 };
                closer.Tick += (s, e) => CloseMessageBoxes();
                closer.Start();
                ready.Set();
                // Main's FormClosed calls Application.Exit, which ends the loop; the next test
                // needs it again.
                while (true) Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.Wait();
            NewDatabase();
            // The run starts as a first open of the program does: the trial begins here.
            Ui(() => { new Code.Helper.ActiveHelper(null).CheckTrail(); return Task.CompletedTask; }).Wait();
        }

        protected AppTest()
        {
            lock (mailDir)
            {
                if (!started) Start();
                started = true;
            }
            NewDatabase();
            foreach (string file in Directory.GetFiles(mailDir)) File.Delete(file);
            lock (Messages) Messages.Clear();
            Answer = DialogResult.Yes;
            LoginAs("admin");
            // Set after the first use of EF, which reloads the app settings.
            NameValueCollection settings = ConfigurationManager.AppSettings;
            typeof(NameObjectCollectionBase).GetProperty("IsReadOnly", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(settings, false);
            settings["SmtpHost"] = "127.0.0.1";
            settings["SmtpPort"] = smtp.Port.ToString();
        }

        public void Dispose()
        {
            Ui(() =>
            {
                List<Form> forms = Application.OpenForms.Cast<Form>().ToList();
                // The pages are singletons that outlive Main in the program, so they are taken
                // out of every Main before any is disposed with its children.
                foreach (Main main in forms.OfType<Main>()) main.panelContainer.Controls.Clear();
                foreach (Form form in forms) form.Dispose();
                return Task.CompletedTask;
            }).Wait();
        }

        static void NewDatabase()
        {
            string dir = Path.Combine(root, "db" + Interlocked.Increment(ref dbCount));
            Directory.CreateDirectory(dir);
            string schema = File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(AppTest).Assembly.Location), "schema.sql"));
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(dir, "Cyvitec.db")))
            {
                connection.Open();
                using (var command = new SQLiteCommand(schema, connection)) command.ExecuteNonQuery();
            }
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
        }

        /// <summary>Runs the body on the UI thread, where the program's forms live.</summary>
        protected static Task Ui(Func<Task> body)
        {
            var done = new TaskCompletionSource<bool>();
            ui.Post(async _ =>
            {
                try
                {
                    await body();
                    done.SetResult(true);
                }
                catch (Exception ex)
                {
                    done.SetException(ex);
                }
            }, null);
            return done.Task;
        }

        /// <summary>Lets the UI loop run until the condition holds.</summary>
        protected static async Task Until(Func<bool> condition, int timeoutMs = 15000)
        {
            var start = DateTime.Now;
            while (!condition())
            {
                if ((DateTime.Now - start).TotalMilliseconds > timeoutMs)
                    throw new TimeoutException("Condition not met. Messages: " + string.Join(" | ", Messages));
                await Task.Delay(20);
            }
        }

        /// <summary>Sets the statics that a successful login sets, from the user's row.</summary>
        protected static void LoginAs(string username)
        {
            using (var db = new DBTMSChartiyEntities())
            {
                TB_Users user = db.TB_Users.Single(x => x.Username == username);
                LoginPageForm.username = user.Fullname;
                LoginPageForm.role = user.Role;
                LoginPageForm.section = user.Section;
                LoginPageForm.isSectionManager = user.Role == "مدير قسم";
            }
        }

        protected static int Insert<T>(T row) where T : class
        {
            using (var db = new DBTMSChartiyEntities())
            {
                db.Set<T>().Add(row);
                db.SaveChanges();
            }
            return (int)typeof(T).GetProperty("Id").GetValue(row);
        }

        protected static List<T> Rows<T>() where T : class
        {
            using (var db = new DBTMSChartiyEntities())
                return db.Set<T>().AsNoTracking().ToList();
        }

        /// <summary>The mails that the SMTP stand-in received during this test.</summary>
        protected static List<MimeMessage> Mails()
        {
            return Directory.GetFiles(mailDir, "*.eml").OrderBy(x => x).Select(x => MimeMessage.Load(x)).ToList();
        }

        /// <summary>Shows the page in a window, as Main hosts it, so its grid binds.</summary>
        protected static T Host<T>(T page) where T : Control
        {
            var form = new Form { Width = 1300, Height = 800 };
            page.Dock = DockStyle.Fill;
            form.Controls.Add(page);
            form.Show();
            return page;
        }

        protected static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        /// <summary>Runs a private event handler, as its control would.</summary>
        protected static void Call(object owner, string handler) =>
            owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { null, EventArgs.Empty });

        /// <summary>Answers the next file dialog (Mono's own) with this path, as a user typing it
        /// and pressing its open/save button.</summary>
        protected static void AnswerFileDialog(string path)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible);
                if (form == null) return;
                timer.Dispose();
                const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
                var dialog = (FileDialog)form.GetType().GetField("owner", flags).GetValue(form);
                // A fresh profile starts the dialog in a virtual folder, so the folder is set too.
                typeof(FileDialog).GetMethod("SetFileAndDirectory", flags).Invoke(dialog, new object[] { path });
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(dialog)).Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(dialog)).PerformClick();
            };
            timer.Start();
        }

        static void CloseMessageBoxes()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form.GetType().Name != "MessageBoxForm" || !form.Visible) continue;
                FieldInfo[] fields = form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance);
                string text = fields.Where(f => f.FieldType == typeof(string) && f.Name.Contains("text")).Select(f => (string)f.GetValue(form)).FirstOrDefault();
                object buttons = fields.First(f => f.FieldType == typeof(MessageBoxButtons)).GetValue(form);
                lock (Messages) Messages.Add(text);
                form.DialogResult = (MessageBoxButtons)buttons == MessageBoxButtons.YesNo ? Answer : DialogResult.OK;
            }
        }
    }
}
