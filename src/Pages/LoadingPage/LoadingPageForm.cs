using System.Windows.Forms;

namespace Cyvitec.Pages.LoadingPage
{
    /// <summary>
    /// Small "loading" window that the pages show while a query runs and hide when it ends.
    /// </summary>
    public partial class LoadingPageForm : Form
    {
        public LoadingPageForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shown without taking the focus, so a search box keeps the keystrokes typed while it shows.
        /// Mono focuses every form it shows whatever this says, so the form is also disabled: a
        /// disabled form cannot take the focus.
        /// </summary>
        protected override bool ShowWithoutActivation => true;
    }
}
