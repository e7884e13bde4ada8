namespace CALDARO.FENMERO
{
    partial class DataMaintenanceForm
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
            this.userGroupBox = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.userManagePage = new CALDARO.FENMERO.Page.UserManagePage.UserManagePage();
            this.archiveGroupBox = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.archiveDTPicker = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.folderTBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.browseBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.archiveBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.userGroupBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userGroupBox.Panel)).BeginInit();
            this.userGroupBox.Panel.SuspendLayout();
            this.userGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.archiveGroupBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.archiveGroupBox.Panel)).BeginInit();
            this.archiveGroupBox.Panel.SuspendLayout();
            this.archiveGroupBox.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // userGroupBox
            // 
            this.userGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userGroupBox.Name = "userGroupBox";
            // 
            // userGroupBox.Panel
            // 
            this.userGroupBox.Panel.Controls.Add(this.userManagePage);
            this.userGroupBox.Values.Heading = global::CALDARO.FENMERO.Properties.Resources.userManageText;
            // 
            // userManagePage
            // 
            this.userManagePage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userManagePage.Name = "userManagePage";
            // 
            // archiveGroupBox
            // 
            this.archiveGroupBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.archiveGroupBox.Name = "archiveGroupBox";
            this.archiveGroupBox.Size = new System.Drawing.Size(1100, 80);
            // 
            // archiveGroupBox.Panel
            // 
            this.archiveGroupBox.Panel.Controls.Add(this.flowLayoutPanel1);
            this.archiveGroupBox.Values.Heading = global::CALDARO.FENMERO.Properties.Resources.archiveHeading;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.kryptonLabel1);
            this.flowLayoutPanel1.Controls.Add(this.archiveDTPicker);
            this.flowLayoutPanel1.Controls.Add(this.kryptonLabel2);
            this.flowLayoutPanel1.Controls.Add(this.folderTBox);
            this.flowLayoutPanel1.Controls.Add(this.browseBtn);
            this.flowLayoutPanel1.Controls.Add(this.archiveBtn);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Margin = new System.Windows.Forms.Padding(10, 14, 3, 3);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Values.Text = global::CALDARO.FENMERO.Properties.Resources.archiveBeforeText;
            // 
            // archiveDTPicker
            // 
            this.archiveDTPicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.archiveDTPicker.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.archiveDTPicker.Name = "archiveDTPicker";
            this.archiveDTPicker.Size = new System.Drawing.Size(150, 25);
            this.archiveDTPicker.TabIndex = 0;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Margin = new System.Windows.Forms.Padding(20, 14, 3, 3);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Values.Text = global::CALDARO.FENMERO.Properties.Resources.archiveFolderText;
            // 
            // folderTBox
            // 
            this.folderTBox.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.folderTBox.Name = "folderTBox";
            this.folderTBox.Size = new System.Drawing.Size(400, 25);
            this.folderTBox.TabIndex = 1;
            // 
            // browseBtn
            // 
            this.browseBtn.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.browseBtn.Name = "browseBtn";
            this.browseBtn.Size = new System.Drawing.Size(90, 32);
            this.browseBtn.TabIndex = 2;
            this.browseBtn.Values.Text = global::CALDARO.FENMERO.Properties.Resources.browseText;
            this.browseBtn.Click += new System.EventHandler(this.browseBtn_Click);
            // 
            // archiveBtn
            // 
            this.archiveBtn.Margin = new System.Windows.Forms.Padding(20, 7, 3, 3);
            this.archiveBtn.Name = "archiveBtn";
            this.archiveBtn.Size = new System.Drawing.Size(100, 32);
            this.archiveBtn.TabIndex = 3;
            this.archiveBtn.Values.Text = global::CALDARO.FENMERO.Properties.Resources.archiveText;
            this.archiveBtn.Click += new System.EventHandler(this.archiveBtn_Click);
            // 
            // DataMaintenanceForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Controls.Add(this.userGroupBox);
            this.Controls.Add(this.archiveGroupBox);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataMaintenanceForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = global::CALDARO.FENMERO.Properties.Resources.dataMaintenanceTitle;
            ((System.ComponentModel.ISupportInitialize)(this.userGroupBox.Panel)).EndInit();
            this.userGroupBox.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.userGroupBox)).EndInit();
            this.userGroupBox.ResumeLayout(false);
            this.userGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.archiveGroupBox.Panel)).EndInit();
            this.archiveGroupBox.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.archiveGroupBox)).EndInit();
            this.archiveGroupBox.ResumeLayout(false);
            this.archiveGroupBox.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox userGroupBox;
        private CALDARO.FENMERO.Page.UserManagePage.UserManagePage userManagePage;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox archiveGroupBox;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker archiveDTPicker;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox folderTBox;
        private ComponentFactory.Krypton.Toolkit.KryptonButton browseBtn;
        private ComponentFactory.Krypton.Toolkit.KryptonButton archiveBtn;
    }
}
