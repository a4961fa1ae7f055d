/*
 * Drives frmSettings against a Configuration. Each test shows the form, edits its text boxes or
 * checkboxes, then calls ValidateChildren, and checks both the values written back into the
 * Configuration and the ErrorProvider messages. Shown calls DoEvents after Show so the form
 * finishes loading before any control is read.
 */
using System.Reflection;
using System.Windows.Forms;
using LXIDiscoveryTool;
using PiData;
using Xunit;

public class SettingsDialogTests
{
    static frmSettings Shown(Configuration conf)
    {
        frmSettings form = new frmSettings(conf);
        form.Show();
        Application.DoEvents();
        return form;
    }

    static T Find<T>(Form form, string name) where T : Control
    {
        // Searches nested controls too and takes the first match. It throws if no control has that
        // name.
        return (T)form.Controls.Find(name, true)[0];
    }

    static string Error(frmSettings form, Control control)
    {
        // Reads the private errorProvider field by reflection, so renaming that field breaks these
        // tests.
        ErrorProvider provider = (ErrorProvider)typeof(frmSettings)
            .GetField("errorProvider", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        return provider.GetError(control);
    }

    [Fact]
    public void ValidPortIsWrittenIntoConfiguration()
    {
        Configuration conf = new Configuration();
        using (frmSettings form = Shown(conf))
        {
            TextBox port = Find<TextBox>(form, "directEchoPortTextBox");
            // The box starts with the Configuration default of 9999.
            Assert.Equal("9999", port.Text);
            port.Text = "65535";

            // 65535, the top of the port range, passes validation, is written into conf, and
            // leaves no error text.
            Assert.True(form.ValidateChildren());
            Assert.Equal(65535, conf.DirectEchoPort);
            Assert.Equal("", Error(form, port));
        }
    }

    [Fact]
    public void PortOutOfRangeOrNegativeTimeoutFailsValidation()
    {
        Configuration conf = new Configuration();
        using (frmSettings form = Shown(conf))
        {
            TextBox port = Find<TextBox>(form, "broadcastListenningPortTextBox");
            // 65536 fails validation, and the error text mentions the 65535 limit.
            port.Text = "65536";

            Assert.False(form.ValidateChildren());
            Assert.Contains("65535", Error(form, port));

            // Port 0 is accepted and clears the earlier error, while a timeout of -1 still fails
            // validation.
            port.Text = "0";
            TextBox timeout = Find<TextBox>(form, "broadcastEchoTimeoutTextBox");
            timeout.Text = "-1";

            Assert.False(form.ValidateChildren());
            Assert.Equal("", Error(form, port));
            Assert.NotEqual("", Error(form, timeout));
        }
    }

    [Fact]
    public void EmptyBroadcastAddressGetsErrorButPassesValidation()
    {
        Configuration conf = new Configuration();
        using (frmSettings form = Shown(conf))
        {
            TextBox address = Find<TextBox>(form, "broadcastAddressTextBox");
            address.Text = "";

            // An empty broadcast address gets error text, yet ValidateChildren still returns true.
            Assert.True(form.ValidateChildren());
            Assert.NotEqual("", Error(form, address));
        }
    }

    [Fact]
    public void CheckBoxesShowAndWriteBackTheBools()
    {
        // EmbeddedBrowser is set to true so its box starts checked, while CopyWithHeader keeps its
        // default of false.
        Configuration conf = new Configuration { EmbeddedBrowser = true };
        using (frmSettings form = Shown(conf))
        {
            CheckBox browser = Find<CheckBox>(form, "embeddedBrowserCheckBox");
            CheckBox header = Find<CheckBox>(form, "copyWithHeaderCheckBox");
            Assert.True(browser.Checked);
            Assert.False(header.Checked);

            browser.Checked = false;
            header.Checked = true;

            // Checkbox changes reach the Configuration only when the form validates.
            Assert.True(form.ValidateChildren());
            Assert.False(conf.EmbeddedBrowser);
            Assert.True(conf.CopyWithHeader);
        }
    }
}
