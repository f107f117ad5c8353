/*
 * On first launch, stores a seven-day trial window in the user settings and shows its end date; on
 * later launches, shows a notice once that window has passed and the program is not marked active.
 * The method only shows message boxes and returns nothing to the caller.
 */
using System;
using System.Windows.Forms;

namespace Cyvitec.Code.Helper
{
    public class ActiveHelper
    {
        private readonly Main main;
        public ActiveHelper(Main main)
        {
            this.main = main;
        }

        public void CheckTrail()
        {
            if (Properties.Settings.Default.IsFirstOpen)
            {
                // Reading the clock once keeps the two dates exactly seven days apart, e.g. a
                // start of 10:00 on day 1 gives an end of 10:00 on day 8.
                var now = DateTime.Now;
                Properties.Settings.Default.StartDate = now;
                Properties.Settings.Default.EndDate = now.AddDays(7);
                // The flag is cleared and saved before the message box, so the window is written
                // only once, even if the program closes while the box is open.
                Properties.Settings.Default.IsFirstOpen = false;
                Properties.Settings.Default.Save();
                MessageBox.Show($"تنتهي صلاحية النسخة التجريبية في تاريخ {Properties.Settings.Default.EndDate.ToShortDateString()}", "Cyvitec المهام", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // If today is past the trial end date but the program hasn't been activated with a license
                if (DateTime.Now > Properties.Settings.Default.EndDate && !Properties.Settings.Default.IsActive)
                {
                    MessageBox.Show(
                        "انتهت الفترة التجريبية. احصل على النسخة الكاملة الآن لمواصلة عملك بدون انقطاع من صفحة الإعدادات.",
                        "Cyvitec المهام", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
    }
}
