namespace CALDARO.FENMERO.Page.History
{
    partial class HistoryPanel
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HistoryPanel));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.kryptonSplitContainer1 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.endTimePicker = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.startTimePicker = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.resultCBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.userQueryBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.exportBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.codeTBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonSplitContainer2 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.dataGridView = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.Id = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.EmployeeNumber = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.UserName = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.Column1 = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.SerialPort = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.BaudRate = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.Column2 = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.DataBit = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.Column4 = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.plot = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewButtonColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.resultCBox)).BeginInit();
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
            this.kryptonGroupBox1.Panel.Controls.Add(this.endTimePicker);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel6);
            this.kryptonGroupBox1.Panel.Controls.Add(this.startTimePicker);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel5);
            this.kryptonGroupBox1.Panel.Controls.Add(this.resultCBox);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.userQueryBtn);
            this.kryptonGroupBox1.Panel.Controls.Add(this.exportBtn);
            this.kryptonGroupBox1.Panel.Controls.Add(this.codeTBox);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroupBox1.Values.Heading = resources.GetString("kryptonGroupBox1.Values.Heading");
            // 
            // endTimePicker
            // 
            this.endTimePicker.Checked = false;
            resources.ApplyResources(this.endTimePicker, "endTimePicker");
            this.endTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.endTimePicker.Name = "endTimePicker";
            this.endTimePicker.ShowCheckBox = true;
            // 
            // kryptonLabel6
            // 
            resources.ApplyResources(this.kryptonLabel6, "kryptonLabel6");
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Values.Text = resources.GetString("kryptonLabel6.Values.Text");
            // 
            // startTimePicker
            // 
            resources.ApplyResources(this.startTimePicker, "startTimePicker");
            this.startTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.startTimePicker.Name = "startTimePicker";
            this.startTimePicker.ShowCheckBox = true;
            // 
            // kryptonLabel5
            // 
            resources.ApplyResources(this.kryptonLabel5, "kryptonLabel5");
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Values.Text = resources.GetString("kryptonLabel5.Values.Text");
            // 
            // resultCBox
            // 
            this.resultCBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.resultCBox.DropDownWidth = 86;
            this.resultCBox.Items.AddRange(new object[] {
            resources.GetString("resultCBox.Items"),
            resources.GetString("resultCBox.Items1"),
            resources.GetString("resultCBox.Items2"),
            resources.GetString("resultCBox.Items3")});
            resources.ApplyResources(this.resultCBox, "resultCBox");
            this.resultCBox.Name = "resultCBox";
            // 
            // kryptonLabel2
            // 
            resources.ApplyResources(this.kryptonLabel2, "kryptonLabel2");
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Values.Text = resources.GetString("kryptonLabel2.Values.Text");
            // 
            // userQueryBtn
            // 
            resources.ApplyResources(this.userQueryBtn, "userQueryBtn");
            this.userQueryBtn.Name = "userQueryBtn";
            this.userQueryBtn.Values.Text = resources.GetString("userQueryBtn.Values.Text");
            this.userQueryBtn.Click += new System.EventHandler(this.userQueryBtn_Click);
            // 
            // exportBtn
            // 
            resources.ApplyResources(this.exportBtn, "exportBtn");
            this.exportBtn.Name = "exportBtn";
            this.exportBtn.Values.Text = resources.GetString("exportBtn.Values.Text");
            this.exportBtn.Click += new System.EventHandler(this.exportBtn_Click);
            // 
            // codeTBox
            // 
            resources.ApplyResources(this.codeTBox, "codeTBox");
            this.codeTBox.Name = "codeTBox";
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
            this.Column1,
            this.SerialPort,
            this.BaudRate,
            this.Column2,
            this.DataBit,
            this.Column4,
            this.plot});
            this.dataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.dataGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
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
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.EmployeeNumber.DefaultCellStyle = dataGridViewCellStyle1;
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
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // SerialPort
            // 
            this.SerialPort.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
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
            // Column2
            // 
            resources.ApplyResources(this.Column2, "Column2");
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // DataBit
            // 
            resources.ApplyResources(this.DataBit, "DataBit");
            this.DataBit.Name = "DataBit";
            this.DataBit.ReadOnly = true;
            // 
            // Column4
            // 
            resources.ApplyResources(this.Column4, "Column4");
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // plot
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.NullValue = "查看曲线";
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.plot.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.plot, "plot");
            this.plot.Name = "plot";
            this.plot.ReadOnly = true;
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
            // HistoryPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonSplitContainer1);
            this.Name = "HistoryPanel";
            this.Load += new System.EventHandler(this.HistoryPanel_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.resultCBox)).EndInit();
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
        private ComponentFactory.Krypton.Toolkit.KryptonButton userQueryBtn;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox codeTBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer kryptonSplitContainer2;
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
        private ComponentFactory.Krypton.Toolkit.KryptonButton exportBtn;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox resultCBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker startTimePicker;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker endTimePicker;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dataGridView;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn Id;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn EmployeeNumber;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn UserName;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn Column1;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn SerialPort;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn BaudRate;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn Column2;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn DataBit;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn Column4;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewButtonColumn plot;
    }
}
