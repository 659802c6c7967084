/*
 * Shows the number list in a grid and reports the pick through WasSelectClicked and
 * SelectedNumber; the flag is reset on each showing and set only by Select with a current row.
 */
using System;
using System.Windows.Forms;

namespace Ixretec.ServerForTrackers.Controller.Forms
{
    /// <summary>
    /// Picks a number from the number list; shown modally.
    /// </summary>
    public partial class SelectNumberForm : Form
    {
        public SelectNumberForm()
        {
            InitializeComponent();
            // Only the designer's columns are shown, not one per property of the entries.
            this.numberListDataGridView.AutoGenerateColumns = false;
            this.numberListDataGridView.DataSource = Program.numberList;
        }

        /// <summary>
        /// Whether the last showing ended with Select and an entry chosen.
        /// </summary>
        public bool WasSelectClicked { get; private set; }

        public String SelectedNumber { get; private set; }

        private void OnSelectNumberFormShown(object sender, EventArgs e)
        {
            // Reset here so a reused form reports only the latest showing.
            WasSelectClicked = false;
        }

        private void OnSelectButtonClick(object sender, EventArgs e)
        {
            if (this.numberListDataGridView.CurrentRow != null)
            {
                // SelectedNumber is not cleared between showings, so read it only when
                // WasSelectClicked is true.
                SelectedNumber = ((NumberListEntry)this.numberListDataGridView.CurrentRow.DataBoundItem).Value;
                WasSelectClicked = true;
            }
            this.Close();
        }

        private void OnCancelButtonClick(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
