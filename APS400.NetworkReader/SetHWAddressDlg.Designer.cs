namespace APS400.NetworkReader
{
    partial class SetHWAddressDlg
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetHWAddressDlg));
            this.radioButtonConfirmationID = new System.Windows.Forms.RadioButton();
            this.textBoxConfirmationCardId = new System.Windows.Forms.TextBox();
            this.textBoxSerialNumber = new System.Windows.Forms.TextBox();
            this.radioButtonSerialNumber = new System.Windows.Forms.RadioButton();
            this.buttonSetAddress = new System.Windows.Forms.Button();
            this.labelRequiredHWAddress = new System.Windows.Forms.Label();
            this.numericUpDownHWAddress = new System.Windows.Forms.NumericUpDown();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHWAddress)).BeginInit();
            this.SuspendLayout();
            // 
            // radioButtonConfirmationID
            // 
            this.radioButtonConfirmationID.AutoSize = true;
            this.radioButtonConfirmationID.Location = new System.Drawing.Point(12, 12);
            this.radioButtonConfirmationID.Name = "radioButtonConfirmationID";
            this.radioButtonConfirmationID.Size = new System.Drawing.Size(155, 21);
            this.radioButtonConfirmationID.TabIndex = 0;
            this.radioButtonConfirmationID.TabStop = true;
            this.radioButtonConfirmationID.Text = "Using confirmation ID:";
            this.radioButtonConfirmationID.UseVisualStyleBackColor = true;
            this.radioButtonConfirmationID.CheckedChanged += new System.EventHandler(this.radioButtonConfirmationID_CheckedChanged);
            // 
            // textBoxConfirmationCardId
            // 
            this.textBoxConfirmationCardId.Location = new System.Drawing.Point(187, 11);
            this.textBoxConfirmationCardId.Name = "textBoxConfirmationCardId";
            this.textBoxConfirmationCardId.Size = new System.Drawing.Size(112, 25);
            this.textBoxConfirmationCardId.TabIndex = 1;
            // 
            // textBoxSerialNumber
            // 
            this.textBoxSerialNumber.Location = new System.Drawing.Point(187, 42);
            this.textBoxSerialNumber.Name = "textBoxSerialNumber";
            this.textBoxSerialNumber.Size = new System.Drawing.Size(112, 25);
            this.textBoxSerialNumber.TabIndex = 3;
            // 
            // radioButtonSerialNumber
            // 
            this.radioButtonSerialNumber.AutoSize = true;
            this.radioButtonSerialNumber.Location = new System.Drawing.Point(12, 46);
            this.radioButtonSerialNumber.Name = "radioButtonSerialNumber";
            this.radioButtonSerialNumber.Size = new System.Drawing.Size(163, 21);
            this.radioButtonSerialNumber.TabIndex = 2;
            this.radioButtonSerialNumber.TabStop = true;
            this.radioButtonSerialNumber.Text = "Knowing serial number:";
            this.radioButtonSerialNumber.UseVisualStyleBackColor = true;
            this.radioButtonSerialNumber.CheckedChanged += new System.EventHandler(this.radioButtonSerialNumber_CheckedChanged);
            // 
            // buttonSetAddress
            // 
            this.buttonSetAddress.Location = new System.Drawing.Point(240, 73);
            this.buttonSetAddress.Name = "buttonSetAddress";
            this.buttonSetAddress.Size = new System.Drawing.Size(59, 26);
            this.buttonSetAddress.TabIndex = 6;
            this.buttonSetAddress.Text = "Set";
            this.buttonSetAddress.UseVisualStyleBackColor = true;
            this.buttonSetAddress.Click += new System.EventHandler(this.buttonSetAddress_Click);
            // 
            // labelRequiredHWAddress
            // 
            this.labelRequiredHWAddress.AutoSize = true;
            this.labelRequiredHWAddress.Location = new System.Drawing.Point(9, 75);
            this.labelRequiredHWAddress.Name = "labelRequiredHWAddress";
            this.labelRequiredHWAddress.Size = new System.Drawing.Size(140, 17);
            this.labelRequiredHWAddress.TabIndex = 4;
            this.labelRequiredHWAddress.Text = "Required HW address:";
            // 
            // numericUpDownHWAddress
            // 
            this.numericUpDownHWAddress.Location = new System.Drawing.Point(187, 73);
            this.numericUpDownHWAddress.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.numericUpDownHWAddress.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownHWAddress.Name = "numericUpDownHWAddress";
            this.numericUpDownHWAddress.Size = new System.Drawing.Size(47, 25);
            this.numericUpDownHWAddress.TabIndex = 5;
            this.numericUpDownHWAddress.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownHWAddress.ValueChanged += new System.EventHandler(this.numericUpDownHWAddress_ValueChanged);
            this.numericUpDownHWAddress.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownHWAddress_KeyUp);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 106);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(287, 23);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 7;
            this.progressBar1.VisibleChanged += new System.EventHandler(this.progressBar1_VisibleChanged);
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(59, 137);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(93, 34);
            this.buttonClose.TabIndex = 8;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            this.buttonClose.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonClose_KeyDown);
            // 
            // buttonHelp
            // 
            this.buttonHelp.Location = new System.Drawing.Point(158, 137);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(93, 34);
            this.buttonHelp.TabIndex = 9;
            this.buttonHelp.Text = "Help";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 20000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // SetHWAddressDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(215, 228, 242);
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(310, 179);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.numericUpDownHWAddress);
            this.Controls.Add(this.labelRequiredHWAddress);
            this.Controls.Add(this.buttonSetAddress);
            this.Controls.Add(this.textBoxSerialNumber);
            this.Controls.Add(this.radioButtonSerialNumber);
            this.Controls.Add(this.textBoxConfirmationCardId);
            this.Controls.Add(this.radioButtonConfirmationID);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetHWAddressDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set HW address";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SetHWAddressDlg_FormClosing);
            this.Load += new System.EventHandler(this.SetHWAddressDlg_Load);
            this.Shown += new System.EventHandler(this.SetHWAddressDlg_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHWAddress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.RadioButton radioButtonConfirmationID;
        private System.Windows.Forms.TextBox textBoxConfirmationCardId;
        private System.Windows.Forms.TextBox textBoxSerialNumber;
        private System.Windows.Forms.RadioButton radioButtonSerialNumber;
        private System.Windows.Forms.Button buttonSetAddress;
        private System.Windows.Forms.Label labelRequiredHWAddress;
        private System.Windows.Forms.NumericUpDown numericUpDownHWAddress;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonHelp;
        private System.Windows.Forms.Timer timer1;
    }
}
