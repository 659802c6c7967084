/*
 * Lets an operator build a remote update for a chosen modem model and either send it or ask for
 * its SMS string over SBD, SMS or TCP through the control message handler. A menu pick flows
 * through SetModem into OnModemChanged, which hands the model to the editor and enables only the
 * protocols that model allows. The protocol radio buttons swap which comm link list the binding
 * source shows. The binding source's current item is the shared state: it drives the status label
 * and, through UpdateSendButtonEnabled, whether Send and Get SMS String can be clicked. Closing
 * only hides the form, so the same instance and its state can be shown again.
 */
using Ixretec.RemoteUpdate;
using Ixretec.RemoteUpdateEditor;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ixretec.ServerForTrackers.Controller.Forms
{
    public partial class SendRemoteUpdatesForm : Form
    {
        /// <summary>
        /// Backs the comm link combo box; its DataSource is swapped between program-wide lists by
        /// the protocol radio buttons, and its Current is the link that sends use.
        /// </summary>
        private BindingSource commLinksBindingSource;
        /// <summary>
        /// Starts at the enum's default value until a menu item is picked; the constructor applies
        /// that default through OnModemChanged.
        /// </summary>
        private ModemModel modem;

        public SendRemoteUpdatesForm()
        {
            InitializeComponent();
            // Each leaf menu item carries its model in Tag so one click handler serves them all;
            // the parent items get no Tag and no click handler.
            this.m9601Dgs100To301MenuItem.Tag = ModemModel.M9601Dgs100To301;
            this.m9601DgsLP100MenuItem.Tag = ModemModel.M9601DgsLP100;
            this.m9601DgsLP110To125MenuItem.Tag = ModemModel.M9601DgsLP110To125;
            this.m9602Gsm100MenuItem.Tag = ModemModel.M9602Gsm100;
            this.m9602Gsm120MenuItem.Tag = ModemModel.M9602Gsm120;
            this.m9602Gsm130To134MenuItem.Tag = ModemModel.M9602Gsm130To134;
            this.m9602LP100To120MenuItem.Tag = ModemModel.M9602LP100To120;
            this.m9602LP130To144MenuItem.Tag = ModemModel.M9602LP130To144;
            this.a3laXgs100MenuItem.Tag = ModemModel.A3laXgs100;
            this.shoutGsm100MenuItem.Tag = ModemModel.ShoutGsm100;
            this.shoutGsm110To111MenuItem.Tag = ModemModel.ShoutGsm110To111;
            this.shoutGsm112To115MenuItem.Tag = ModemModel.ShoutGsm112To115;
            this.shoutTS100To125MenuItem.Tag = ModemModel.ShoutTS100To125;
            this.shoutTS200MenuItem.Tag = ModemModel.ShoutTS200To201;
            this.shoutTS210MenuItem.Tag = ModemModel.ShoutTS210;
            this.shoutNano101To119MenuItem.Tag = ModemModel.ShoutNano101To119;
            this.shoutNano120To145MenuItem.Tag = ModemModel.ShoutNano120To145;

            commLinksBindingSource = new BindingSource();
            // Handlers are attached before DataSource is set so the first assignment already
            // updates the status label and buttons.
            commLinksBindingSource.CurrentChanged += OnCommLinksBindingSourceCurrentChanged;
            // Mono raises no CurrentChanged when the list gets its first item or loses its last.
            commLinksBindingSource.ListChanged += (sender, e) =>
            {
                // For example, an empty list gaining one item gives Count 1 with ItemAdded, and a
                // cleared list gives Count 0; both refresh the label and buttons by hand.
                if (commLinksBindingSource.Count == 0 || (commLinksBindingSource.Count == 1 && e.ListChangedType == ListChangedType.ItemAdded))
                {
                    OnCommLinksBindingSourceCurrentChanged(sender, e);
                }
            };
            // Matches the SMS radio button, which is checked from the start.
            commLinksBindingSource.DataSource = Program.modemEmailList;
            this.commLinksComboBox.DataSource = commLinksBindingSource;
            OnModemChanged();
        }

        /// <summary>
        /// Compares by reference, so only the link on display updates the label; other links'
        /// statuses are read again when they become current.
        /// </summary>
        public void HandleStatusUpdate(CommLink commLink)
        {
            if (commLinksBindingSource.Current == commLink)
            {
                this.statusLabel.Text = commLink.Status;
            }
        }

        public void SetPduText(string pdu)
        {
            this.smsStringTextBox.Text = pdu;
        }

        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close keeps the form and its inputs alive for the next time it is
            // shown.
            e.Cancel = true; // Do not let the form be closed.
            this.Hide();
        }

        private void OnModemTextBoxTextChanged(object sender, EventArgs e)
        {
            // The text box grows or shrinks to fit the description, and the non-wrapping flow
            // panel moves the button and password fields along with it.
            modemTextBox.Size = modemTextBox.GetPreferredSize(new Size(0, 0));
        }
        
        private void OnSelectModemButtonClick(object sender, EventArgs e)
        {
            modemContextMenuStrip.Show(selectModemButton, 0, 0);
        }

        private void OnModemModelToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The cast holds only for items whose Tag was set in the constructor, and only those
            // items are wired to this handler.
            SetModem((ModemModel)(((ToolStripMenuItem)sender).Tag));
        }

        private void OnProtocolRadioButtonCheckedChanged(object sender, EventArgs e)
        {
            // Wired to all three radio buttons, so one switch runs it twice, once for the button
            // turned off and once for the one turned on; both runs end in the same state.
            if (sbdRadioButton.Checked)
            {
                remoteModemInfoLabel.Text = "IMEI number";
                commLinksBindingSource.DataSource = Program.directIpEmailList;
            }
            else if (smsRadioButton.Checked)
            {
                remoteModemInfoLabel.Text = "Phone number";
                commLinksBindingSource.DataSource = Program.modemEmailList;
            }
            else
            {
                remoteModemInfoLabel.Text = "IMEI number";
                // TCP uses no comm link, so Current becomes null; sending stays enabled only
                // through the TCP check in UpdateSendButtonEnabled.
                commLinksBindingSource.DataSource = null;
            }

            UpdateSendButtonEnabled();
        }

        private void OnNumberListButtonClick(object sender, EventArgs e)
        {
            Program.selectNumberForm.ShowDialog();
            if (Program.selectNumberForm.WasSelectClicked)
            {
                this.remoteModemInfoTextBox.Text = Program.selectNumberForm.SelectedNumber;
            }
        }

        private void OnCommLinksBindingSourceCurrentChanged(object sender, EventArgs e)
        {
            this.statusLabel.Text = commLinksBindingSource.Current == null ? string.Empty : ((CommLink)commLinksBindingSource.Current).Status;
            UpdateSendButtonEnabled();
        }

        private void OnGetSmsPduButtonClick(object sender, EventArgs e)
        {
            if (!Program.controlSocket.Connected)
            {
                MessageBox.Show(@"The control socket must first be connected.", @"Cannot Send");
                return;
            }
            try
            {
                remoteUpdateUserControl.Password = this.passwordTextBox.Text;
                byte[] data;
                // When the editor gives no data, nothing is sent.
                if (!remoteUpdateUserControl.GetData(out data))
                {
                    return;
                }

                // Current is not null here unless TCP is checked, because the button is disabled
                // otherwise. The last argument true asks for the SMS string rather than a real
                // send.
                Program.cntrlMsgHandler.SendSndMessage(
                                tcpRadioButton.Checked ? "" : ((CommLink)commLinksBindingSource.Current).ID,
                                sbdRadioButton.Checked ? "SBD" : (smsRadioButton.Checked ? "SMS" : "TCP"),
                                remoteModemInfoTextBox.Text,
                                data,
                                true);
            }
            catch (ArgumentException)
            {
                MessageBox.Show(@"The password is invalid.", @"Invalid Password");
            }
        }

        private void OnSendButtonClick(object sender, EventArgs e)
        {
            if (!Program.controlSocket.Connected)
            {
                MessageBox.Show(@"The control socket must first be connected.", @"Cannot Send");
                return;
            }
            try
            {
                remoteUpdateUserControl.Password = this.passwordTextBox.Text;
                byte[] data;
                if (!remoteUpdateUserControl.GetData(out data))
                {
                    return;
                }

                // The same message as the SMS string request, but with false so the update is
                // actually sent.
                Program.cntrlMsgHandler.SendSndMessage(
                                tcpRadioButton.Checked ? "" : ((CommLink)commLinksBindingSource.Current).ID,
                                sbdRadioButton.Checked ? "SBD" : (smsRadioButton.Checked ? "SMS" : "TCP"),
                                remoteModemInfoTextBox.Text,
                                data,
                                false);
            }
            catch (ArgumentException)
            {
                MessageBox.Show(@"The password is invalid.", @"Invalid Password");
            }
        }

        private void OnCloseButtonClick(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void UpdateSendButtonEnabled()
        {
            // TCP is the only link that can send without a selected comm link, and the same holds
            // for asking for the SMS string.
            sendButton.Enabled = tcpRadioButton.Checked || commLinksBindingSource.Current != null;
            getSmsStringButton.Enabled = sendButton.Enabled;
        }
       
        private void SetModem(ModemModel modem)
        {
            // Picking the model already shown does nothing, so the protocol choice is not reset.
            if (this.modem != modem)
            {
                this.modem = modem;
                OnModemChanged();
            }
        }

        private void OnModemChanged()
        {
            remoteUpdateUserControl.Model = modem;
            modemTextBox.Text = modem.GetDescription();
            // For example, choosing ShoutTS210 while SMS is checked disables SMS and checks SBD,
            // which raises CheckedChanged and swaps the list to directIpEmailList. The middle
            // group keeps whatever protocol was checked, and the default leaves the radio buttons
            // untouched.
            switch (modem)
            {
                case ModemModel.M9602Gsm100:
                case ModemModel.A3laXgs100:
                    this.sbdRadioButton.Enabled = true;
                    this.smsRadioButton.Enabled = true;
                    this.tcpRadioButton.Enabled = false;
                    // TCP is disabled for these models, so a checked TCP moves to SBD instead of
                    // staying checked on a disabled button.
                    if (tcpRadioButton.Checked)
                    {
                        this.sbdRadioButton.Checked = true;
                    }
                    break;
                case ModemModel.M9602Gsm120:
                case ModemModel.M9602Gsm130To134:
                case ModemModel.ShoutGsm100:
                case ModemModel.ShoutGsm110To111:
                case ModemModel.ShoutGsm112To115:
                    this.sbdRadioButton.Enabled = true;
                    this.smsRadioButton.Enabled = true;
                    this.tcpRadioButton.Enabled = true;
                    break;
                case ModemModel.M9601Dgs100To301:
                case ModemModel.M9601DgsLP100:
                case ModemModel.M9601DgsLP110To125:
                case ModemModel.M9602LP100To120:
                case ModemModel.M9602LP130To144:
                case ModemModel.ShoutTS100To125:
                case ModemModel.ShoutTS200To201:
                case ModemModel.ShoutTS210:
                case ModemModel.ShoutNano101To119:
                case ModemModel.ShoutNano120To145:
                    this.sbdRadioButton.Enabled = true;
                    this.smsRadioButton.Enabled = false;
                    this.tcpRadioButton.Enabled = false;
                    this.sbdRadioButton.Checked = true;
                    break;
                default:
                    break;
            }
        }
    }
}
