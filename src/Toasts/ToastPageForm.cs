using System;
using System.Windows.Forms;

namespace Cyvitec.Toasts
{
    /// <summary>
    /// Short notice in the corner of the screen. The caller sets txtMessageText and shows it; it
    /// closes itself after a few seconds.
    /// </summary>
    public partial class ToastPageForm : Form
    {
        public ToastPageForm()
        {
            InitializeComponent();
        }

        private void ToastPageForm_Load(object sender, EventArgs e)
        {
            System.Drawing.Rectangle area = Screen.PrimaryScreen.WorkingArea;
            this.Location = new System.Drawing.Point(area.Left + 10, area.Bottom - this.Height - 10);
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            this.Close();
        }
    }
}
