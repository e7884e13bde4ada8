namespace CALDARO.FENMERO.Page.DeviceManage
{
    partial class DeviceManagePage
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceManagePage));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.kryptonSplitContainer1 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.userQueryBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.userAddBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.deviceNameTBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonSplitContainer2 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.dataGridView = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.Id = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.EmployeeNumber = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.UserName = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.SerialPort = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.BaudRate = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.DataBit = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.KParity = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.KStopBits = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.Authority = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.Update = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewButtonColumn();
            this.Disable = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewButtonColumn();
            this.Enable = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewButtonColumn();
            this.Delete = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewButtonColumn();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pageSizeCBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.pageIndexTBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.maxPageCountLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.nextPageBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.previousPageBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lastPageBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.firstPageBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).BeginInit();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageSizeCBox)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.kryptonSplitContainer1, "kryptonSplitContainer1");
            this.kryptonSplitContainer1.Name = "kryptonSplitContainer1";
            // 
            // kryptonSplitContainer1.Panel1
            // 
            this.kryptonSplitContainer1.Panel1.Controls.Add(this.kryptonGroupBox1);
            // 
            // kryptonSplitContainer1.Panel2
            // 
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.kryptonSplitContainer2);
            // 
            // kryptonGroupBox1
            // 
            resources.ApplyResources(this.kryptonGroupBox1, "kryptonGroupBox1");
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.userQueryBtn);
            this.kryptonGroupBox1.Panel.Controls.Add(this.userAddBtn);
            this.kryptonGroupBox1.Panel.Controls.Add(this.deviceNameTBox);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroupBox1.Values.Heading = resources.GetString("kryptonGroupBox1.Values.Heading");
            // 
            // userQueryBtn
            // 
            resources.ApplyResources(this.userQueryBtn, "userQueryBtn");
            this.userQueryBtn.Name = "userQueryBtn";
            this.userQueryBtn.Values.Text = resources.GetString("userQueryBtn.Values.Text");
            this.userQueryBtn.Click += new System.EventHandler(this.userQueryBtn_Click);
            // 
            // userAddBtn
            // 
            resources.ApplyResources(this.userAddBtn, "userAddBtn");
            this.userAddBtn.Name = "userAddBtn";
            this.userAddBtn.Values.Text = resources.GetString("userAddBtn.Values.Text");
            this.userAddBtn.Click += new System.EventHandler(this.userAddBtn_Click);
            // 
            // deviceNameTBox
            // 
            resources.ApplyResources(this.deviceNameTBox, "deviceNameTBox");
            this.deviceNameTBox.Name = "deviceNameTBox";
            // 
            // kryptonLabel1
            // 
            resources.ApplyResources(this.kryptonLabel1, "kryptonLabel1");
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Values.Text = resources.GetString("kryptonLabel1.Values.Text");
            // 
            // kryptonSplitContainer2
            // 
            this.kryptonSplitContainer2.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.kryptonSplitContainer2, "kryptonSplitContainer2");
            this.kryptonSplitContainer2.Name = "kryptonSplitContainer2";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.dataGridView);
            // 
            // kryptonSplitContainer2.Panel2
            // 
            this.kryptonSplitContainer2.Panel2.Controls.Add(this.kryptonLabel3);
            this.kryptonSplitContainer2.Panel2.Controls.Add(this.kryptonLabel4);
            this.kryptonSplitContainer2.Panel2.Controls.Add(this.pageSizeCBox);
            this.kryptonSplitContainer2.Panel2.Controls.Add(this.pageIndexTBox);
            this.kryptonSplitContainer2.Panel2.Controls.Add(this.kryptonLabel7);
            this.kryptonSplitContainer2.Panel2.Controls.Add(this.maxPageCountLabel);
            this.kryptonSplitContainer2.Panel2.Controls.Add(this.nextPageBtn);
            this.kryptonSplitContainer2.Panel2.Controls.Add(this.previousPageBtn);
            this.kryptonSplitContainer2.Panel2.Controls.Add(this.lastPageBtn);
            this.kryptonSplitContainer2.Panel2.Controls.Add(this.firstPageBtn);
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.dataGridView, "dataGridView");
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.EmployeeNumber,
            this.UserName,
            this.SerialPort,
            this.BaudRate,
            this.DataBit,
            this.KParity,
            this.KStopBits,
            this.Authority,
            this.Update,
            this.Disable,
            this.Enable,
            this.Delete});
            this.dataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.dataGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.RowTemplate.Height = 30;
            this.dataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellContentClick);
            // 
            // Id
            // 
            resources.ApplyResources(this.Id, "Id");
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // EmployeeNumber
            // 
            this.EmployeeNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.EmployeeNumber, "EmployeeNumber");
            this.EmployeeNumber.Name = "EmployeeNumber";
            this.EmployeeNumber.ReadOnly = true;
            this.EmployeeNumber.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // UserName
            // 
            this.UserName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.UserName, "UserName");
            this.UserName.Name = "UserName";
            this.UserName.ReadOnly = true;
            // 
            // SerialPort
            // 
            resources.ApplyResources(this.SerialPort, "SerialPort");
            this.SerialPort.Name = "SerialPort";
            this.SerialPort.ReadOnly = true;
            // 
            // BaudRate
            // 
            resources.ApplyResources(this.BaudRate, "BaudRate");
            this.BaudRate.Name = "BaudRate";
            this.BaudRate.ReadOnly = true;
            // 
            // DataBit
            // 
            resources.ApplyResources(this.DataBit, "DataBit");
            this.DataBit.Name = "DataBit";
            this.DataBit.ReadOnly = true;
            // 
            // KParity
            // 
            resources.ApplyResources(this.KParity, "KParity");
            this.KParity.Name = "KParity";
            this.KParity.ReadOnly = true;
            // 
            // KStopBits
            // 
            resources.ApplyResources(this.KStopBits, "KStopBits");
            this.KStopBits.Name = "KStopBits";
            this.KStopBits.ReadOnly = true;
            // 
            // Authority
            // 
            resources.ApplyResources(this.Authority, "Authority");
            this.Authority.Name = "Authority";
            this.Authority.ReadOnly = true;
            // 
            // Update
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.NullValue = "Update";
            this.Update.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.Update, "Update");
            this.Update.Name = "Update";
            this.Update.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Update.Text = "";
            // 
            // Disable
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.NullValue = "Disable";
            this.Disable.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.Disable, "Disable");
            this.Disable.Name = "Disable";
            this.Disable.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Disable.Text = "";
            // 
            // Enable
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.NullValue = "Enable";
            this.Enable.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.Enable, "Enable");
            this.Enable.Name = "Enable";
            this.Enable.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Enable.Text = "";
            // 
            // Delete
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.NullValue = "Delete";
            this.Delete.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.Delete, "Delete");
            this.Delete.Name = "Delete";
            this.Delete.Text = "";
            // 
            // kryptonLabel3
            // 
            resources.ApplyResources(this.kryptonLabel3, "kryptonLabel3");
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Values.Text = resources.GetString("kryptonLabel3.Values.Text");
            // 
            // kryptonLabel4
            // 
            resources.ApplyResources(this.kryptonLabel4, "kryptonLabel4");
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Values.Text = resources.GetString("kryptonLabel4.Values.Text");
            // 
            // pageSizeCBox
            // 
            this.pageSizeCBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pageSizeCBox.DropDownWidth = 68;
            this.pageSizeCBox.Items.AddRange(new object[] {
            resources.GetString("pageSizeCBox.Items"),
            resources.GetString("pageSizeCBox.Items1"),
            resources.GetString("pageSizeCBox.Items2"),
            resources.GetString("pageSizeCBox.Items3")});
            resources.ApplyResources(this.pageSizeCBox, "pageSizeCBox");
            this.pageSizeCBox.Name = "pageSizeCBox";
            this.pageSizeCBox.SelectedIndexChanged += new System.EventHandler(this.pageSizeCBox_SelectedIndexChanged);
            // 
            // pageIndexTBox
            // 
            resources.ApplyResources(this.pageIndexTBox, "pageIndexTBox");
            this.pageIndexTBox.Name = "pageIndexTBox";
            this.pageIndexTBox.Leave += new System.EventHandler(this.pageIndexTBox_Leave);
            // 
            // kryptonLabel7
            // 
            resources.ApplyResources(this.kryptonLabel7, "kryptonLabel7");
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Values.Text = resources.GetString("kryptonLabel7.Values.Text");
            // 
            // maxPageCountLabel
            // 
            resources.ApplyResources(this.maxPageCountLabel, "maxPageCountLabel");
            this.maxPageCountLabel.Name = "maxPageCountLabel";
            this.maxPageCountLabel.Values.Text = resources.GetString("maxPageCountLabel.Values.Text");
            // 
            // nextPageBtn
            // 
            resources.ApplyResources(this.nextPageBtn, "nextPageBtn");
            this.nextPageBtn.Name = "nextPageBtn";
            this.nextPageBtn.Values.Image = ((System.Drawing.Image)(resources.GetObject("nextPageBtn.Values.Image")));
            this.nextPageBtn.Values.Text = resources.GetString("nextPageBtn.Values.Text");
            this.nextPageBtn.Click += new System.EventHandler(this.nextPageBtn_Click);
            // 
            // previousPageBtn
            // 
            resources.ApplyResources(this.previousPageBtn, "previousPageBtn");
            this.previousPageBtn.Name = "previousPageBtn";
            this.previousPageBtn.Values.Image = ((System.Drawing.Image)(resources.GetObject("previousPageBtn.Values.Image")));
            this.previousPageBtn.Values.Text = resources.GetString("previousPageBtn.Values.Text");
            this.previousPageBtn.Click += new System.EventHandler(this.previousPageBtn_Click);
            // 
            // lastPageBtn
            // 
            resources.ApplyResources(this.lastPageBtn, "lastPageBtn");
            this.lastPageBtn.Name = "lastPageBtn";
            this.lastPageBtn.Values.Image = ((System.Drawing.Image)(resources.GetObject("lastPageBtn.Values.Image")));
            this.lastPageBtn.Values.Text = resources.GetString("lastPageBtn.Values.Text");
            this.lastPageBtn.Click += new System.EventHandler(this.lastPageBtn_Click);
            // 
            // firstPageBtn
            // 
            resources.ApplyResources(this.firstPageBtn, "firstPageBtn");
            this.firstPageBtn.Name = "firstPageBtn";
            this.firstPageBtn.Values.Image = ((System.Drawing.Image)(resources.GetObject("firstPageBtn.Values.Image")));
            this.firstPageBtn.Values.Text = resources.GetString("firstPageBtn.Values.Text");
            this.firstPageBtn.Click += new System.EventHandler(this.firstPageBtn_Click);
            // 
            // DeviceManagePage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonSplitContainer1);
            this.Name = "DeviceManagePage";
            this.Load += new System.EventHandler(this.DeviceManagePage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).EndInit();
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).EndInit();
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageSizeCBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer kryptonSplitContainer1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox deviceNameTBox;
        private ComponentFactory.Krypton.Toolkit.KryptonButton userQueryBtn;
        private ComponentFactory.Krypton.Toolkit.KryptonButton userAddBtn;
        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer kryptonSplitContainer2;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dataGridView;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox pageSizeCBox;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox pageIndexTBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel maxPageCountLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton nextPageBtn;
        private ComponentFactory.Krypton.Toolkit.KryptonButton previousPageBtn;
        private ComponentFactory.Krypton.Toolkit.KryptonButton lastPageBtn;
        private ComponentFactory.Krypton.Toolkit.KryptonButton firstPageBtn;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewButtonColumn KUpdate;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn Id;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn EmployeeNumber;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn UserName;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn SerialPort;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn BaudRate;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn DataBit;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn KParity;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn KStopBits;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn Authority;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewButtonColumn Update;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewButtonColumn Disable;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewButtonColumn Enable;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewButtonColumn Delete;
    }
}
