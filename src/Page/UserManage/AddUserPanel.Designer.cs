namespace CALDARO.FENMERO.Page.UserManage
{
    partial class AddUserPanel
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
            this.accountTBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.userNameTBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.passwordTBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.authorityCBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.okBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cancelBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.authorityCBox)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel1.Controls.Add(this.accountTBox);
            this.kryptonPanel1.Controls.Add(this.userNameTBox);
            this.kryptonPanel1.Controls.Add(this.passwordTBox);
            this.kryptonPanel1.Controls.Add(this.authorityCBox);
            this.kryptonPanel1.Controls.Add(this.okBtn);
            this.kryptonPanel1.Controls.Add(this.cancelBtn);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Name = "kryptonPanel1";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(20, 23);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Values.Text = global::CALDARO.FENMERO.Properties.Resources.accountText;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(20, 61);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Values.Text = global::CALDARO.FENMERO.Properties.Resources.userNameText;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(20, 99);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Values.Text = global::CALDARO.FENMERO.Properties.Resources.passwordText;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(20, 137);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Values.Text = global::CALDARO.FENMERO.Properties.Resources.authorityText;
            // 
            // accountTBox
            // 
            this.accountTBox.Location = new System.Drawing.Point(140, 20);
            this.accountTBox.Name = "accountTBox";
            this.accountTBox.Size = new System.Drawing.Size(220, 25);
            this.accountTBox.TabIndex = 0;
            // 
            // userNameTBox
            // 
            this.userNameTBox.Location = new System.Drawing.Point(140, 58);
            this.userNameTBox.Name = "userNameTBox";
            this.userNameTBox.Size = new System.Drawing.Size(220, 25);
            this.userNameTBox.TabIndex = 1;
            // 
            // passwordTBox
            // 
            this.passwordTBox.Location = new System.Drawing.Point(140, 96);
            this.passwordTBox.Name = "passwordTBox";
            this.passwordTBox.PasswordChar = '*';
            this.passwordTBox.Size = new System.Drawing.Size(220, 25);
            this.passwordTBox.TabIndex = 2;
            // 
            // authorityCBox
            // 
            this.authorityCBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.authorityCBox.Items.AddRange(new object[] {
            global::CALDARO.FENMERO.Properties.Resources.adminText,
            global::CALDARO.FENMERO.Properties.Resources.operatorText});
            this.authorityCBox.Location = new System.Drawing.Point(140, 134);
            this.authorityCBox.Name = "authorityCBox";
            this.authorityCBox.Size = new System.Drawing.Size(220, 25);
            this.authorityCBox.TabIndex = 3;
            // 
            // okBtn
            // 
            this.okBtn.Location = new System.Drawing.Point(140, 176);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(100, 32);
            this.okBtn.TabIndex = 4;
            this.okBtn.Values.Text = global::CALDARO.FENMERO.Properties.Resources.okText;
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(260, 176);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(100, 32);
            this.cancelBtn.TabIndex = 5;
            this.cancelBtn.Values.Text = global::CALDARO.FENMERO.Properties.Resources.cancelText;
            // 
            // AddUserPanel
            // 
            this.AcceptButton = this.okBtn;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(390, 230);
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddUserPanel";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = global::CALDARO.FENMERO.Properties.Resources.addUserTitle;
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.authorityCBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox accountTBox;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox userNameTBox;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox passwordTBox;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox authorityCBox;
        private ComponentFactory.Krypton.Toolkit.KryptonButton okBtn;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cancelBtn;
    }
}
