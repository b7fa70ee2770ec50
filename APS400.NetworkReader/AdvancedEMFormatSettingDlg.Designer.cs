namespace APS400.NetworkReader
{
  partial class AdvancedEMFormatSettingDlg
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
      if (disposing && (components != null)) {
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedEMFormatSettingDlg));
      this.labelEMSingleByteNibblesMirroringExample = new System.Windows.Forms.Label();
      this.labelEMBytesMirroringExample = new System.Windows.Forms.Label();
      this.labelEMSingleNibbleBytesMirroringExample = new System.Windows.Forms.Label();
      this.checkBoxSingleByteNibblesMirroring = new System.Windows.Forms.CheckBox();
      this.checkBoxEMBytesMirroring = new System.Windows.Forms.CheckBox();
      this.checkBoxEMSingleNibbleBitsMirroring = new System.Windows.Forms.CheckBox();
      this.buttonHelp = new System.Windows.Forms.Button();
      this.buttonCancel = new System.Windows.Forms.Button();
      this.buttonOK = new System.Windows.Forms.Button();
      this.checkBoxCrosspointCodeInterpretationDisabled = new System.Windows.Forms.CheckBox();
      this.colorDialog1 = new System.Windows.Forms.ColorDialog();
      this.SuspendLayout();
      // 
      // labelEMSingleByteNibblesMirroringExample
      // 
      this.labelEMSingleByteNibblesMirroringExample.AutoSize = true;
      this.labelEMSingleByteNibblesMirroringExample.Dock = System.Windows.Forms.DockStyle.Top;
      this.labelEMSingleByteNibblesMirroringExample.Location = new System.Drawing.Point(8, 113);
      this.labelEMSingleByteNibblesMirroringExample.Name = "labelEMSingleByteNibblesMirroringExample";
      this.labelEMSingleByteNibblesMirroringExample.Padding = new System.Windows.Forms.Padding(16, 0, 0, 4);
      this.labelEMSingleByteNibblesMirroringExample.Size = new System.Drawing.Size(282, 21);
      this.labelEMSingleByteNibblesMirroringExample.TabIndex = 5;
      this.labelEMSingleByteNibblesMirroringExample.Text = "(000000010412D123 -> 0000001040211D32)";
      // 
      // labelEMBytesMirroringExample
      // 
      this.labelEMBytesMirroringExample.AutoSize = true;
      this.labelEMBytesMirroringExample.Dock = System.Windows.Forms.DockStyle.Top;
      this.labelEMBytesMirroringExample.Location = new System.Drawing.Point(8, 71);
      this.labelEMBytesMirroringExample.Name = "labelEMBytesMirroringExample";
      this.labelEMBytesMirroringExample.Padding = new System.Windows.Forms.Padding(16, 0, 0, 4);
      this.labelEMBytesMirroringExample.Size = new System.Drawing.Size(277, 21);
      this.labelEMBytesMirroringExample.TabIndex = 3;
      this.labelEMBytesMirroringExample.Text = "(000000010412D123 > 00000023D1120401)";
      // 
      // labelEMSingleNibbleBytesMirroringExample
      // 
      this.labelEMSingleNibbleBytesMirroringExample.AutoSize = true;
      this.labelEMSingleNibbleBytesMirroringExample.Dock = System.Windows.Forms.DockStyle.Top;
      this.labelEMSingleNibbleBytesMirroringExample.Location = new System.Drawing.Point(8, 29);
      this.labelEMSingleNibbleBytesMirroringExample.Name = "labelEMSingleNibbleBytesMirroringExample";
      this.labelEMSingleNibbleBytesMirroringExample.Padding = new System.Windows.Forms.Padding(16, 0, 0, 4);
      this.labelEMSingleNibbleBytesMirroringExample.Size = new System.Drawing.Size(276, 21);
      this.labelEMSingleNibbleBytesMirroringExample.TabIndex = 1;
      this.labelEMSingleNibbleBytesMirroringExample.Text = "(000000010412D123 > 000000080284B84C)";
      // 
      // checkBoxSingleByteNibblesMirroring
      // 
      this.checkBoxSingleByteNibblesMirroring.AutoSize = true;
      this.checkBoxSingleByteNibblesMirroring.Dock = System.Windows.Forms.DockStyle.Top;
      this.checkBoxSingleByteNibblesMirroring.Location = new System.Drawing.Point(8, 92);
      this.checkBoxSingleByteNibblesMirroring.Name = "checkBoxSingleByteNibblesMirroring";
      this.checkBoxSingleByteNibblesMirroring.Size = new System.Drawing.Size(299, 21);
      this.checkBoxSingleByteNibblesMirroring.TabIndex = 4;
      this.checkBoxSingleByteNibblesMirroring.Text = "Single byte nibbles mirroring";
      this.checkBoxSingleByteNibblesMirroring.UseVisualStyleBackColor = true;
      // 
      // checkBoxEMBytesMirroring
      // 
      this.checkBoxEMBytesMirroring.AutoSize = true;
      this.checkBoxEMBytesMirroring.Dock = System.Windows.Forms.DockStyle.Top;
      this.checkBoxEMBytesMirroring.Location = new System.Drawing.Point(8, 50);
      this.checkBoxEMBytesMirroring.Name = "checkBoxEMBytesMirroring";
      this.checkBoxEMBytesMirroring.Size = new System.Drawing.Size(299, 21);
      this.checkBoxEMBytesMirroring.TabIndex = 2;
      this.checkBoxEMBytesMirroring.Text = "Bytes mirroring";
      this.checkBoxEMBytesMirroring.UseVisualStyleBackColor = true;
      // 
      // checkBoxEMSingleNibbleBitsMirroring
      // 
      this.checkBoxEMSingleNibbleBitsMirroring.AutoSize = true;
      this.checkBoxEMSingleNibbleBitsMirroring.Dock = System.Windows.Forms.DockStyle.Top;
      this.checkBoxEMSingleNibbleBitsMirroring.Location = new System.Drawing.Point(8, 8);
      this.checkBoxEMSingleNibbleBitsMirroring.Name = "checkBoxEMSingleNibbleBitsMirroring";
      this.checkBoxEMSingleNibbleBitsMirroring.Size = new System.Drawing.Size(299, 21);
      this.checkBoxEMSingleNibbleBitsMirroring.TabIndex = 0;
      this.checkBoxEMSingleNibbleBitsMirroring.Text = "Single nibble bits mirroring";
      this.checkBoxEMSingleNibbleBitsMirroring.UseVisualStyleBackColor = true;
      // 
      // buttonHelp
      // 
      this.buttonHelp.Location = new System.Drawing.Point(209, 165);
      this.buttonHelp.Name = "buttonHelp";
      this.buttonHelp.Size = new System.Drawing.Size(91, 34);
      this.buttonHelp.TabIndex = 9;
      this.buttonHelp.Text = "Help";
      this.buttonHelp.UseVisualStyleBackColor = true;
      this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
      // 
      // buttonCancel
      // 
      this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.buttonCancel.Location = new System.Drawing.Point(112, 165);
      this.buttonCancel.Name = "buttonCancel";
      this.buttonCancel.Size = new System.Drawing.Size(91, 34);
      this.buttonCancel.TabIndex = 8;
      this.buttonCancel.Text = "Cancel";
      this.buttonCancel.UseVisualStyleBackColor = true;
      // 
      // buttonOK
      // 
      this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.buttonOK.Location = new System.Drawing.Point(15, 165);
      this.buttonOK.Name = "buttonOK";
      this.buttonOK.Size = new System.Drawing.Size(91, 34);
      this.buttonOK.TabIndex = 7;
      this.buttonOK.Text = "OK";
      this.buttonOK.UseVisualStyleBackColor = true;
      this.buttonOK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonOK_KeyDown);
      // 
      // checkBoxCrosspointCodeInterpretationDisabled
      // 
      this.checkBoxCrosspointCodeInterpretationDisabled.AutoSize = true;
      this.checkBoxCrosspointCodeInterpretationDisabled.Dock = System.Windows.Forms.DockStyle.Top;
      this.checkBoxCrosspointCodeInterpretationDisabled.Location = new System.Drawing.Point(8, 134);
      this.checkBoxCrosspointCodeInterpretationDisabled.Name = "checkBoxCrosspointCodeInterpretationDisabled";
      this.checkBoxCrosspointCodeInterpretationDisabled.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
      this.checkBoxCrosspointCodeInterpretationDisabled.Size = new System.Drawing.Size(299, 25);
      this.checkBoxCrosspointCodeInterpretationDisabled.TabIndex = 6;
      this.checkBoxCrosspointCodeInterpretationDisabled.Text = "Crosspoint code interpretation disabled";
      this.checkBoxCrosspointCodeInterpretationDisabled.UseVisualStyleBackColor = true;
      // 
      // AdvancedEMFormatSettingDlg
      // 
      this.AcceptButton = this.buttonOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.FromArgb(215, 228, 242);
      this.CancelButton = this.buttonCancel;
      this.ClientSize = new System.Drawing.Size(315, 208);
      this.Controls.Add(this.buttonHelp);
      this.Controls.Add(this.buttonCancel);
      this.Controls.Add(this.buttonOK);
      this.Controls.Add(this.checkBoxCrosspointCodeInterpretationDisabled);
      this.Controls.Add(this.labelEMSingleByteNibblesMirroringExample);
      this.Controls.Add(this.checkBoxSingleByteNibblesMirroring);
      this.Controls.Add(this.labelEMBytesMirroringExample);
      this.Controls.Add(this.checkBoxEMBytesMirroring);
      this.Controls.Add(this.labelEMSingleNibbleBytesMirroringExample);
      this.Controls.Add(this.checkBoxEMSingleNibbleBitsMirroring);
      this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "AdvancedEMFormatSettingDlg";
      this.Padding = new System.Windows.Forms.Padding(8);
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Advanced EM format setting";
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
    private System.Windows.Forms.Label labelEMSingleByteNibblesMirroringExample;
    private System.Windows.Forms.Label labelEMBytesMirroringExample;
    private System.Windows.Forms.Label labelEMSingleNibbleBytesMirroringExample;
    private System.Windows.Forms.CheckBox checkBoxSingleByteNibblesMirroring;
    private System.Windows.Forms.CheckBox checkBoxEMBytesMirroring;
    private System.Windows.Forms.CheckBox checkBoxEMSingleNibbleBitsMirroring;
    private System.Windows.Forms.Button buttonHelp;
    private System.Windows.Forms.Button buttonCancel;
    private System.Windows.Forms.Button buttonOK;
    private System.Windows.Forms.CheckBox checkBoxCrosspointCodeInterpretationDisabled;
    private System.Windows.Forms.ColorDialog colorDialog1;
  }
}
