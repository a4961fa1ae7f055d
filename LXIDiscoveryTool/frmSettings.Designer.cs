namespace LXIDiscoveryTool
{
  partial class frmSettings
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.Label broadcastEchoPortLabel;
      System.Windows.Forms.Label broadcastEchoTimeoutLabel;
      System.Windows.Forms.Label broadcastListenningPortLabel;
      System.Windows.Forms.Label directEchoPortLabel;
      System.Windows.Forms.Label directEchoTimeoutLabel;
      System.Windows.Forms.Label broadcastAddressLabel;
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettings));
      this.btnCancel = new System.Windows.Forms.Button();
      this.btnOK = new System.Windows.Forms.Button();
      this.pblFooter = new System.Windows.Forms.Panel();
      this.gbDiscovery = new System.Windows.Forms.GroupBox();
      this.broadcastAddressTextBox = new System.Windows.Forms.TextBox();
      this.configurationBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.directEchoTimeoutTextBox = new System.Windows.Forms.TextBox();
      this.directEchoPortTextBox = new System.Windows.Forms.TextBox();
      this.broadcastListenningPortTextBox = new System.Windows.Forms.TextBox();
      this.broadcastEchoTimeoutTextBox = new System.Windows.Forms.TextBox();
      this.broadcastEchoPortTextBox = new System.Windows.Forms.TextBox();
      this.gbExploring = new System.Windows.Forms.GroupBox();
      this.embeddedBrowserCheckBox = new System.Windows.Forms.CheckBox();
      this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
      this.toolTip = new System.Windows.Forms.ToolTip(this.components);
      this.gbEdit = new System.Windows.Forms.GroupBox();
      this.copyWithHeaderCheckBox = new System.Windows.Forms.CheckBox();
      broadcastEchoPortLabel = new System.Windows.Forms.Label();
      broadcastEchoTimeoutLabel = new System.Windows.Forms.Label();
      broadcastListenningPortLabel = new System.Windows.Forms.Label();
      directEchoPortLabel = new System.Windows.Forms.Label();
      directEchoTimeoutLabel = new System.Windows.Forms.Label();
      broadcastAddressLabel = new System.Windows.Forms.Label();
      this.pblFooter.SuspendLayout();
      this.gbDiscovery.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.configurationBindingSource)).BeginInit();
      this.gbExploring.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.gbEdit.SuspendLayout();
      this.SuspendLayout();
      // 
      // broadcastEchoPortLabel
      // 
      resources.ApplyResources(broadcastEchoPortLabel, "broadcastEchoPortLabel");
      broadcastEchoPortLabel.Name = "broadcastEchoPortLabel";
      // 
      // broadcastEchoTimeoutLabel
      // 
      resources.ApplyResources(broadcastEchoTimeoutLabel, "broadcastEchoTimeoutLabel");
      broadcastEchoTimeoutLabel.Name = "broadcastEchoTimeoutLabel";
      // 
      // broadcastListenningPortLabel
      // 
      resources.ApplyResources(broadcastListenningPortLabel, "broadcastListenningPortLabel");
      broadcastListenningPortLabel.Name = "broadcastListenningPortLabel";
      // 
      // directEchoPortLabel
      // 
      resources.ApplyResources(directEchoPortLabel, "directEchoPortLabel");
      directEchoPortLabel.Name = "directEchoPortLabel";
      // 
      // directEchoTimeoutLabel
      // 
      resources.ApplyResources(directEchoTimeoutLabel, "directEchoTimeoutLabel");
      directEchoTimeoutLabel.Name = "directEchoTimeoutLabel";
      // 
      // broadcastAddressLabel
      // 
      resources.ApplyResources(broadcastAddressLabel, "broadcastAddressLabel");
      broadcastAddressLabel.Name = "broadcastAddressLabel";
      // 
      // btnCancel
      // 
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      resources.ApplyResources(this.btnCancel, "btnCancel");
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.UseVisualStyleBackColor = true;
      // 
      // btnOK
      // 
      resources.ApplyResources(this.btnOK, "btnOK");
      this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnOK.Name = "btnOK";
      this.btnOK.UseVisualStyleBackColor = true;
      // 
      // pblFooter
      // 
      this.pblFooter.Controls.Add(this.btnCancel);
      this.pblFooter.Controls.Add(this.btnOK);
      resources.ApplyResources(this.pblFooter, "pblFooter");
      this.pblFooter.Name = "pblFooter";
      // 
      // gbDiscovery
      // 
      this.gbDiscovery.Controls.Add(broadcastAddressLabel);
      this.gbDiscovery.Controls.Add(this.broadcastAddressTextBox);
      this.gbDiscovery.Controls.Add(directEchoTimeoutLabel);
      this.gbDiscovery.Controls.Add(this.directEchoTimeoutTextBox);
      this.gbDiscovery.Controls.Add(directEchoPortLabel);
      this.gbDiscovery.Controls.Add(this.directEchoPortTextBox);
      this.gbDiscovery.Controls.Add(broadcastListenningPortLabel);
      this.gbDiscovery.Controls.Add(this.broadcastListenningPortTextBox);
      this.gbDiscovery.Controls.Add(broadcastEchoTimeoutLabel);
      this.gbDiscovery.Controls.Add(this.broadcastEchoTimeoutTextBox);
      this.gbDiscovery.Controls.Add(broadcastEchoPortLabel);
      this.gbDiscovery.Controls.Add(this.broadcastEchoPortTextBox);
      resources.ApplyResources(this.gbDiscovery, "gbDiscovery");
      this.gbDiscovery.Name = "gbDiscovery";
      this.gbDiscovery.TabStop = false;
      // 
      // broadcastAddressTextBox
      // 
      this.broadcastAddressTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configurationBindingSource, "BroadcastAddress", true));
      resources.ApplyResources(this.broadcastAddressTextBox, "broadcastAddressTextBox");
      this.broadcastAddressTextBox.Name = "broadcastAddressTextBox";
      this.toolTip.SetToolTip(this.broadcastAddressTextBox, resources.GetString("broadcastAddressTextBox.ToolTip"));
      this.broadcastAddressTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.broadcastAddressTextBox_Validating);
      // 
      // configurationBindingSource
      // 
      this.configurationBindingSource.DataSource = typeof(PiData.Configuration);
      // 
      // directEchoTimeoutTextBox
      // 
      this.directEchoTimeoutTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configurationBindingSource, "DirectEchoTimeout", true));
      resources.ApplyResources(this.directEchoTimeoutTextBox, "directEchoTimeoutTextBox");
      this.directEchoTimeoutTextBox.Name = "directEchoTimeoutTextBox";
      this.toolTip.SetToolTip(this.directEchoTimeoutTextBox, resources.GetString("directEchoTimeoutTextBox.ToolTip"));
      this.directEchoTimeoutTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.broadcastEchoTimeoutTextBox_Validating);
      // 
      // directEchoPortTextBox
      // 
      this.directEchoPortTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configurationBindingSource, "DirectEchoPort", true));
      resources.ApplyResources(this.directEchoPortTextBox, "directEchoPortTextBox");
      this.directEchoPortTextBox.Name = "directEchoPortTextBox";
      this.toolTip.SetToolTip(this.directEchoPortTextBox, resources.GetString("directEchoPortTextBox.ToolTip"));
      this.directEchoPortTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.broadcastEchoPortTextBox_Validating);
      // 
      // broadcastListenningPortTextBox
      // 
      this.broadcastListenningPortTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configurationBindingSource, "BroadcastListenningPort", true));
      resources.ApplyResources(this.broadcastListenningPortTextBox, "broadcastListenningPortTextBox");
      this.broadcastListenningPortTextBox.Name = "broadcastListenningPortTextBox";
      this.toolTip.SetToolTip(this.broadcastListenningPortTextBox, resources.GetString("broadcastListenningPortTextBox.ToolTip"));
      this.broadcastListenningPortTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.broadcastEchoPortTextBox_Validating);
      // 
      // broadcastEchoTimeoutTextBox
      // 
      this.broadcastEchoTimeoutTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configurationBindingSource, "BroadcastEchoTimeout", true));
      resources.ApplyResources(this.broadcastEchoTimeoutTextBox, "broadcastEchoTimeoutTextBox");
      this.broadcastEchoTimeoutTextBox.Name = "broadcastEchoTimeoutTextBox";
      this.toolTip.SetToolTip(this.broadcastEchoTimeoutTextBox, resources.GetString("broadcastEchoTimeoutTextBox.ToolTip"));
      this.broadcastEchoTimeoutTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.broadcastEchoTimeoutTextBox_Validating);
      // 
      // broadcastEchoPortTextBox
      // 
      this.broadcastEchoPortTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configurationBindingSource, "BroadcastEchoPort", true));
      resources.ApplyResources(this.broadcastEchoPortTextBox, "broadcastEchoPortTextBox");
      this.broadcastEchoPortTextBox.Name = "broadcastEchoPortTextBox";
      this.toolTip.SetToolTip(this.broadcastEchoPortTextBox, resources.GetString("broadcastEchoPortTextBox.ToolTip"));
      this.broadcastEchoPortTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.broadcastEchoPortTextBox_Validating);
      // 
      // gbExploring
      // 
      this.gbExploring.Controls.Add(this.embeddedBrowserCheckBox);
      resources.ApplyResources(this.gbExploring, "gbExploring");
      this.gbExploring.Name = "gbExploring";
      this.gbExploring.TabStop = false;
      // 
      // embeddedBrowserCheckBox
      // 
      this.embeddedBrowserCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configurationBindingSource, "EmbeddedBrowser", true));
      resources.ApplyResources(this.embeddedBrowserCheckBox, "embeddedBrowserCheckBox");
      this.embeddedBrowserCheckBox.Name = "embeddedBrowserCheckBox";
      this.toolTip.SetToolTip(this.embeddedBrowserCheckBox, resources.GetString("embeddedBrowserCheckBox.ToolTip"));
      // 
      // errorProvider
      // 
      this.errorProvider.ContainerControl = this;
      // 
      // gbEdit
      // 
      this.gbEdit.Controls.Add(this.copyWithHeaderCheckBox);
      resources.ApplyResources(this.gbEdit, "gbEdit");
      this.gbEdit.Name = "gbEdit";
      this.gbEdit.TabStop = false;
      // 
      // copyWithHeaderCheckBox
      // 
      this.copyWithHeaderCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configurationBindingSource, "CopyWithHeader", true));
      resources.ApplyResources(this.copyWithHeaderCheckBox, "copyWithHeaderCheckBox");
      this.copyWithHeaderCheckBox.Name = "copyWithHeaderCheckBox";
      // 
      // frmSettings
      // 
      this.AcceptButton = this.btnOK;
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.btnCancel;
      this.Controls.Add(this.gbEdit);
      this.Controls.Add(this.gbExploring);
      this.Controls.Add(this.gbDiscovery);
      this.Controls.Add(this.pblFooter);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmSettings";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.pblFooter.ResumeLayout(false);
      this.gbDiscovery.ResumeLayout(false);
      this.gbDiscovery.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.configurationBindingSource)).EndInit();
      this.gbExploring.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.gbEdit.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.Panel pblFooter;
    private System.Windows.Forms.GroupBox gbDiscovery;
    private System.Windows.Forms.TextBox directEchoTimeoutTextBox;
    private System.Windows.Forms.BindingSource configurationBindingSource;
    private System.Windows.Forms.TextBox directEchoPortTextBox;
    private System.Windows.Forms.TextBox broadcastListenningPortTextBox;
    private System.Windows.Forms.TextBox broadcastEchoTimeoutTextBox;
    private System.Windows.Forms.TextBox broadcastEchoPortTextBox;
    private System.Windows.Forms.GroupBox gbExploring;
    private System.Windows.Forms.CheckBox embeddedBrowserCheckBox;
    private System.Windows.Forms.ErrorProvider errorProvider;
    private System.Windows.Forms.ToolTip toolTip;
    private System.Windows.Forms.GroupBox gbEdit;
    private System.Windows.Forms.CheckBox copyWithHeaderCheckBox;
    private System.Windows.Forms.TextBox broadcastAddressTextBox;

  }
}
