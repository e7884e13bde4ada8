namespace CALDARO.FENMERO.Page.DeviceManage
{
    partial class AddDevicePanel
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
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.deviceNameTBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.protocolCBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.serialPortCBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.baudRateCBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.dataBitCBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.parityCBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.stopBitCBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.okBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cancelBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.protocolCBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serialPortCBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baudRateCBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBitCBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.parityCBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopBitCBox)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel5);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel6);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel7);
            this.kryptonPanel1.Controls.Add(this.deviceNameTBox);
            this.kryptonPanel1.Controls.Add(this.protocolCBox);
            this.kryptonPanel1.Controls.Add(this.serialPortCBox);
            this.kryptonPanel1.Controls.Add(this.baudRateCBox);
            this.kryptonPanel1.Controls.Add(this.dataBitCBox);
            this.kryptonPanel1.Controls.Add(this.parityCBox);
            this.kryptonPanel1.Controls.Add(this.stopBitCBox);
            this.kryptonPanel1.Controls.Add(this.okBtn);
            this.kryptonPanel1.Controls.Add(this.cancelBtn);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Name = "kryptonPanel1";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(20, 23);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Values.Text = global::CALDARO.FENMERO.Properties.Resources.deviceNameText;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(20, 61);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Values.Text = global::CALDARO.FENMERO.Properties.Resources.protocolText;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(20, 99);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Values.Text = global::CALDARO.FENMERO.Properties.Resources.serialPortText;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(20, 137);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Values.Text = global::CALDARO.FENMERO.Properties.Resources.baudRateText;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(20, 175);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Values.Text = global::CALDARO.FENMERO.Properties.Resources.dataBitText;
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(20, 213);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Values.Text = global::CALDARO.FENMERO.Properties.Resources.parityText;
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(20, 251);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Values.Text = global::CALDARO.FENMERO.Properties.Resources.stopBitText;
            // 
            // deviceNameTBox
            // 
            this.deviceNameTBox.Location = new System.Drawing.Point(140, 20);
            this.deviceNameTBox.Name = "deviceNameTBox";
            this.deviceNameTBox.Size = new System.Drawing.Size(220, 25);
            this.deviceNameTBox.TabIndex = 0;
            // 
            // protocolCBox
            // 
            this.protocolCBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.protocolCBox.Location = new System.Drawing.Point(140, 58);
            this.protocolCBox.Name = "protocolCBox";
            this.protocolCBox.Size = new System.Drawing.Size(220, 25);
            this.protocolCBox.TabIndex = 1;
            // 
            // serialPortCBox
            // 
            this.serialPortCBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.serialPortCBox.Location = new System.Drawing.Point(140, 96);
            this.serialPortCBox.Name = "serialPortCBox";
            this.serialPortCBox.Size = new System.Drawing.Size(220, 25);
            this.serialPortCBox.TabIndex = 2;
            // 
            // baudRateCBox
            // 
            this.baudRateCBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.baudRateCBox.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.baudRateCBox.Location = new System.Drawing.Point(140, 134);
            this.baudRateCBox.Name = "baudRateCBox";
            this.baudRateCBox.Size = new System.Drawing.Size(220, 25);
            this.baudRateCBox.TabIndex = 3;
            // 
            // dataBitCBox
            // 
            this.dataBitCBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dataBitCBox.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8"});
            this.dataBitCBox.Location = new System.Drawing.Point(140, 172);
            this.dataBitCBox.Name = "dataBitCBox";
            this.dataBitCBox.Size = new System.Drawing.Size(220, 25);
            this.dataBitCBox.TabIndex = 4;
            // 
            // parityCBox
            // 
            this.parityCBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.parityCBox.Location = new System.Drawing.Point(140, 210);
            this.parityCBox.Name = "parityCBox";
            this.parityCBox.Size = new System.Drawing.Size(220, 25);
            this.parityCBox.TabIndex = 5;
            // 
            // stopBitCBox
            // 
            this.stopBitCBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stopBitCBox.Items.AddRange(new object[] {
            "1",
            "1.5",
            "2"});
            this.stopBitCBox.Location = new System.Drawing.Point(140, 248);
            this.stopBitCBox.Name = "stopBitCBox";
            this.stopBitCBox.Size = new System.Drawing.Size(220, 25);
            this.stopBitCBox.TabIndex = 6;
            // 
            // okBtn
            // 
            this.okBtn.Location = new System.Drawing.Point(140, 290);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(100, 32);
            this.okBtn.TabIndex = 7;
            this.okBtn.Values.Text = global::CALDARO.FENMERO.Properties.Resources.okText;
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(260, 290);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(100, 32);
            this.cancelBtn.TabIndex = 8;
            this.cancelBtn.Values.Text = global::CALDARO.FENMERO.Properties.Resources.cancelText;
            // 
            // AddDevicePanel
            // 
            this.AcceptButton = this.okBtn;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(390, 345);
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddDevicePanel";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = global::CALDARO.FENMERO.Properties.Resources.addDeviceTitle;
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.protocolCBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serialPortCBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baudRateCBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBitCBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.parityCBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopBitCBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox deviceNameTBox;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox protocolCBox;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox serialPortCBox;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox baudRateCBox;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox dataBitCBox;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox parityCBox;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox stopBitCBox;
        private ComponentFactory.Krypton.Toolkit.KryptonButton okBtn;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cancelBtn;
    }
}
