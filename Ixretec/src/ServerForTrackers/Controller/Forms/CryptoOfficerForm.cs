using System.Windows.Forms;

namespace Ixretec.ServerForTrackers.Controller.Forms
{
    /// <summary>
    /// Created by Program; nothing in the controller gives it content yet.
    /// </summary>
    public class CryptoOfficerForm : Form
    {
        public CryptoOfficerForm()
        {
            this.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
        }

        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            // Program creates the window once, so closing only hides it.
            e.Cancel = true;
            this.Hide();
        }
    }
}
