/*
 * Swaps the page shown in the main window's container panel, keeping at most one UserControl there
 * and docking it to fill the panel.
 */
using System.Linq;
using System.Windows.Forms;

namespace Cyvitec.Code.Helper
{
    internal class PageHelper
    {
        private readonly Main main;
        public PageHelper(Main main)
        {
            this.main = main;
        }

        public void SetPage(UserControl pageUserControl)
        {
            // Only the first UserControl is taken, and controls of other types in the panel are
            // left in place.
            var currentControl = main.panelContainer.Controls.OfType<UserControl>().FirstOrDefault();
            if (currentControl != null && currentControl != pageUserControl)
            {
                main.panelContainer.Controls.Remove(currentControl);
            }
            // Passing the page already shown does nothing, so it is neither re-added nor
            // re-docked.
            if (currentControl != pageUserControl)
            {
                pageUserControl.Dock = DockStyle.Fill;
                main.panelContainer.Controls.Add(pageUserControl);
            }
        }

    }
}
