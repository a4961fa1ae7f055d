/*
 * Edits a configuration object through data-bound controls in a fixed dialog. Validating handlers
 * check typed values: ports must lie in the IPEndPoint range and timeouts must not be negative.
 * Out-of-range values show an error icon, keep focus and select the text.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;

namespace LXIDiscoveryTool
{
  public partial class frmSettings : Form
  {
    public frmSettings(PiData.Configuration conf)
    {
      InitializeComponent();
      // Swapping in the passed instance makes the bound controls read and write conf directly.
      configurationBindingSource.DataSource = conf;
    }

    /// <summary>
    /// Shared by all three port boxes; for example, 70000 exceeds IPEndPoint.MaxPort (65535) and is
    /// rejected.
    /// </summary>
    private void broadcastEchoPortTextBox_Validating(object sender, CancelEventArgs e)
    {
      TextBox TextBoxControl = sender as TextBox;
      int IntValue;

      if ((TextBoxControl != null) && (Int32.TryParse(TextBoxControl.Text, out IntValue)))
      {
        if ((IntValue < IPEndPoint.MinPort) || (IntValue > IPEndPoint.MaxPort))
        {
          this.errorProvider.SetError(TextBoxControl, string.Format(LXIDiscoveryTool.Properties.Resources.ErrMsgPortValidation, IPEndPoint.MinPort, IPEndPoint.MaxPort));
          e.Cancel = true;
          TextBoxControl.SelectAll();
        }
        else
        {
          this.errorProvider.SetError(TextBoxControl, "");
        }
      }
    }

    /// <summary>
    /// Shared by both timeout boxes; zero passes.
    /// </summary>
    private void broadcastEchoTimeoutTextBox_Validating(object sender, CancelEventArgs e)
    {
      TextBox TextBoxControl = sender as TextBox;
      int IntValue;

      if ((TextBoxControl != null) && (Int32.TryParse(TextBoxControl.Text, out IntValue)))
      {
        if (IntValue < 0)
        {
          this.errorProvider.SetError(TextBoxControl, LXIDiscoveryTool.Properties.Resources.ErrMsgTimeoutValidation);
          e.Cancel = true;
          TextBoxControl.SelectAll();
        }
        else
        {
          this.errorProvider.SetError(TextBoxControl, "");
        }
      }
    }

    private void broadcastAddressTextBox_Validating(object sender, CancelEventArgs e)
    {
      // Sets no e.Cancel, so focus can still leave an empty box.
      if (this.broadcastAddressTextBox.Text == "")
      {
        this.errorProvider.SetError(broadcastAddressTextBox, LXIDiscoveryTool.Properties.Resources.ErrMsgBroadcastValidation);
      }
      else
      {
        this.errorProvider.SetError(broadcastAddressTextBox, "");
      }
    }
  }
}
