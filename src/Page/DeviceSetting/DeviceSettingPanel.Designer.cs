namespace CALDARO.FENMERO.Page.DeviceSetting
{
    partial class DeviceSettingPanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceSettingPanel));
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.deviceNameTBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.warningExponentValue4Btn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.warningExponentValue4TBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.warningBaseValue4Btn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.warningBaseValue4TBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel15 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.warningExponentValue3Btn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.warningExponentValue3TBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.warningBaseValue3Btn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.warningBaseValue3TBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.warningExponentValue2Btn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.warningExponentValue2TBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.warningBaseValue2Btn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.warningBaseValue2TBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.simpleLeakTypeBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.simpleLeakTypeCBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.vacuumDegreeUnitBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.vacuumDegreeUnitCBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.leakRateUnitBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.leakRateUnitCBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.leakCheckModeBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.leakCheckModeCBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.simpleLeakRateExponentValueBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.simpleLeakRateExponentValueTBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.simpleLeakRateBaseValueBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.simpleLeakRateBaseValueTBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.warningExponentValueBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.warningExponentValueTBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.warningBaseValueBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.warningBaseValueTBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLeakTypeCBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vacuumDegreeUnitCBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leakRateUnitCBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leakCheckModeCBox)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.deviceNameTBox);
            this.kryptonPanel1.Controls.Add(this.warningExponentValue4Btn);
            this.kryptonPanel1.Controls.Add(this.warningExponentValue4TBox);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel14);
            this.kryptonPanel1.Controls.Add(this.warningBaseValue4Btn);
            this.kryptonPanel1.Controls.Add(this.warningBaseValue4TBox);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel15);
            this.kryptonPanel1.Controls.Add(this.warningExponentValue3Btn);
            this.kryptonPanel1.Controls.Add(this.warningExponentValue3TBox);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel12);
            this.kryptonPanel1.Controls.Add(this.warningBaseValue3Btn);
            this.kryptonPanel1.Controls.Add(this.warningBaseValue3TBox);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel13);
            this.kryptonPanel1.Controls.Add(this.warningExponentValue2Btn);
            this.kryptonPanel1.Controls.Add(this.warningExponentValue2TBox);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel10);
            this.kryptonPanel1.Controls.Add(this.warningBaseValue2Btn);
            this.kryptonPanel1.Controls.Add(this.warningBaseValue2TBox);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel11);
            this.kryptonPanel1.Controls.Add(this.simpleLeakTypeBtn);
            this.kryptonPanel1.Controls.Add(this.simpleLeakTypeCBox);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel9);
            this.kryptonPanel1.Controls.Add(this.vacuumDegreeUnitBtn);
            this.kryptonPanel1.Controls.Add(this.vacuumDegreeUnitCBox);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel8);
            this.kryptonPanel1.Controls.Add(this.leakRateUnitBtn);
            this.kryptonPanel1.Controls.Add(this.leakRateUnitCBox);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel7);
            this.kryptonPanel1.Controls.Add(this.leakCheckModeBtn);
            this.kryptonPanel1.Controls.Add(this.leakCheckModeCBox);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel6);
            this.kryptonPanel1.Controls.Add(this.simpleLeakRateExponentValueBtn);
            this.kryptonPanel1.Controls.Add(this.simpleLeakRateExponentValueTBox);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel5);
            this.kryptonPanel1.Controls.Add(this.simpleLeakRateBaseValueBtn);
            this.kryptonPanel1.Controls.Add(this.simpleLeakRateBaseValueTBox);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel1.Controls.Add(this.warningExponentValueBtn);
            this.kryptonPanel1.Controls.Add(this.warningExponentValueTBox);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel1.Controls.Add(this.warningBaseValueBtn);
            this.kryptonPanel1.Controls.Add(this.warningBaseValueTBox);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            resources.ApplyResources(this.kryptonPanel1, "kryptonPanel1");
            this.kryptonPanel1.Name = "kryptonPanel1";
            // 
            // deviceNameTBox
            // 
            resources.ApplyResources(this.deviceNameTBox, "deviceNameTBox");
            this.deviceNameTBox.Name = "deviceNameTBox";
            this.deviceNameTBox.ReadOnly = true;
            // 
            // warningExponentValue4Btn
            // 
            resources.ApplyResources(this.warningExponentValue4Btn, "warningExponentValue4Btn");
            this.warningExponentValue4Btn.Name = "warningExponentValue4Btn";
            this.warningExponentValue4Btn.Values.Text = resources.GetString("warningExponentValue4Btn.Values.Text");
            this.warningExponentValue4Btn.Click += new System.EventHandler(this.warningExponentValue4Btn_Click);
            // 
            // warningExponentValue4TBox
            // 
            resources.ApplyResources(this.warningExponentValue4TBox, "warningExponentValue4TBox");
            this.warningExponentValue4TBox.Name = "warningExponentValue4TBox";
            // 
            // kryptonLabel14
            // 
            resources.ApplyResources(this.kryptonLabel14, "kryptonLabel14");
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.Values.Text = resources.GetString("kryptonLabel14.Values.Text");
            // 
            // warningBaseValue4Btn
            // 
            resources.ApplyResources(this.warningBaseValue4Btn, "warningBaseValue4Btn");
            this.warningBaseValue4Btn.Name = "warningBaseValue4Btn";
            this.warningBaseValue4Btn.Values.Text = resources.GetString("warningBaseValue4Btn.Values.Text");
            this.warningBaseValue4Btn.Click += new System.EventHandler(this.warningBaseValue4Btn_Click);
            // 
            // warningBaseValue4TBox
            // 
            resources.ApplyResources(this.warningBaseValue4TBox, "warningBaseValue4TBox");
            this.warningBaseValue4TBox.Name = "warningBaseValue4TBox";
            // 
            // kryptonLabel15
            // 
            resources.ApplyResources(this.kryptonLabel15, "kryptonLabel15");
            this.kryptonLabel15.Name = "kryptonLabel15";
            this.kryptonLabel15.Values.Text = resources.GetString("kryptonLabel15.Values.Text");
            // 
            // warningExponentValue3Btn
            // 
            resources.ApplyResources(this.warningExponentValue3Btn, "warningExponentValue3Btn");
            this.warningExponentValue3Btn.Name = "warningExponentValue3Btn";
            this.warningExponentValue3Btn.Values.Text = resources.GetString("warningExponentValue3Btn.Values.Text");
            this.warningExponentValue3Btn.Click += new System.EventHandler(this.warningExponentValue3Btn_Click);
            // 
            // warningExponentValue3TBox
            // 
            resources.ApplyResources(this.warningExponentValue3TBox, "warningExponentValue3TBox");
            this.warningExponentValue3TBox.Name = "warningExponentValue3TBox";
            // 
            // kryptonLabel12
            // 
            resources.ApplyResources(this.kryptonLabel12, "kryptonLabel12");
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Values.Text = resources.GetString("kryptonLabel12.Values.Text");
            // 
            // warningBaseValue3Btn
            // 
            resources.ApplyResources(this.warningBaseValue3Btn, "warningBaseValue3Btn");
            this.warningBaseValue3Btn.Name = "warningBaseValue3Btn";
            this.warningBaseValue3Btn.Values.Text = resources.GetString("warningBaseValue3Btn.Values.Text");
            this.warningBaseValue3Btn.Click += new System.EventHandler(this.warningBaseValue3Btn_Click);
            // 
            // warningBaseValue3TBox
            // 
            resources.ApplyResources(this.warningBaseValue3TBox, "warningBaseValue3TBox");
            this.warningBaseValue3TBox.Name = "warningBaseValue3TBox";
            // 
            // kryptonLabel13
            // 
            resources.ApplyResources(this.kryptonLabel13, "kryptonLabel13");
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Values.Text = resources.GetString("kryptonLabel13.Values.Text");
            // 
            // warningExponentValue2Btn
            // 
            resources.ApplyResources(this.warningExponentValue2Btn, "warningExponentValue2Btn");
            this.warningExponentValue2Btn.Name = "warningExponentValue2Btn";
            this.warningExponentValue2Btn.Values.Text = resources.GetString("warningExponentValue2Btn.Values.Text");
            this.warningExponentValue2Btn.Click += new System.EventHandler(this.warningExponentValue2Btn_Click);
            // 
            // warningExponentValue2TBox
            // 
            resources.ApplyResources(this.warningExponentValue2TBox, "warningExponentValue2TBox");
            this.warningExponentValue2TBox.Name = "warningExponentValue2TBox";
            // 
            // kryptonLabel10
            // 
            resources.ApplyResources(this.kryptonLabel10, "kryptonLabel10");
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Values.Text = resources.GetString("kryptonLabel10.Values.Text");
            // 
            // warningBaseValue2Btn
            // 
            resources.ApplyResources(this.warningBaseValue2Btn, "warningBaseValue2Btn");
            this.warningBaseValue2Btn.Name = "warningBaseValue2Btn";
            this.warningBaseValue2Btn.Values.Text = resources.GetString("warningBaseValue2Btn.Values.Text");
            this.warningBaseValue2Btn.Click += new System.EventHandler(this.warningBaseValue2Btn_Click);
            // 
            // warningBaseValue2TBox
            // 
            resources.ApplyResources(this.warningBaseValue2TBox, "warningBaseValue2TBox");
            this.warningBaseValue2TBox.Name = "warningBaseValue2TBox";
            // 
            // kryptonLabel11
            // 
            resources.ApplyResources(this.kryptonLabel11, "kryptonLabel11");
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Values.Text = resources.GetString("kryptonLabel11.Values.Text");
            // 
            // simpleLeakTypeBtn
            // 
            resources.ApplyResources(this.simpleLeakTypeBtn, "simpleLeakTypeBtn");
            this.simpleLeakTypeBtn.Name = "simpleLeakTypeBtn";
            this.simpleLeakTypeBtn.Values.Text = resources.GetString("simpleLeakTypeBtn.Values.Text");
            this.simpleLeakTypeBtn.Click += new System.EventHandler(this.simpleLeakTypeBtn_Click);
            // 
            // simpleLeakTypeCBox
            // 
            this.simpleLeakTypeCBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.simpleLeakTypeCBox.DropDownWidth = 103;
            this.simpleLeakTypeCBox.Items.AddRange(new object[] {
            resources.GetString("simpleLeakTypeCBox.Items"),
            resources.GetString("simpleLeakTypeCBox.Items1"),
            resources.GetString("simpleLeakTypeCBox.Items2")});
            resources.ApplyResources(this.simpleLeakTypeCBox, "simpleLeakTypeCBox");
            this.simpleLeakTypeCBox.Name = "simpleLeakTypeCBox";
            // 
            // kryptonLabel9
            // 
            resources.ApplyResources(this.kryptonLabel9, "kryptonLabel9");
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Values.Text = resources.GetString("kryptonLabel9.Values.Text");
            // 
            // vacuumDegreeUnitBtn
            // 
            resources.ApplyResources(this.vacuumDegreeUnitBtn, "vacuumDegreeUnitBtn");
            this.vacuumDegreeUnitBtn.Name = "vacuumDegreeUnitBtn";
            this.vacuumDegreeUnitBtn.Values.Text = resources.GetString("vacuumDegreeUnitBtn.Values.Text");
            this.vacuumDegreeUnitBtn.Click += new System.EventHandler(this.vacuumDegreeUnitBtn_Click);
            // 
            // vacuumDegreeUnitCBox
            // 
            this.vacuumDegreeUnitCBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vacuumDegreeUnitCBox.DropDownWidth = 103;
            this.vacuumDegreeUnitCBox.Items.AddRange(new object[] {
            resources.GetString("vacuumDegreeUnitCBox.Items"),
            resources.GetString("vacuumDegreeUnitCBox.Items1"),
            resources.GetString("vacuumDegreeUnitCBox.Items2"),
            resources.GetString("vacuumDegreeUnitCBox.Items3")});
            resources.ApplyResources(this.vacuumDegreeUnitCBox, "vacuumDegreeUnitCBox");
            this.vacuumDegreeUnitCBox.Name = "vacuumDegreeUnitCBox";
            // 
            // kryptonLabel8
            // 
            resources.ApplyResources(this.kryptonLabel8, "kryptonLabel8");
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Values.Text = resources.GetString("kryptonLabel8.Values.Text");
            // 
            // leakRateUnitBtn
            // 
            resources.ApplyResources(this.leakRateUnitBtn, "leakRateUnitBtn");
            this.leakRateUnitBtn.Name = "leakRateUnitBtn";
            this.leakRateUnitBtn.Values.Text = resources.GetString("leakRateUnitBtn.Values.Text");
            this.leakRateUnitBtn.Click += new System.EventHandler(this.leakRateUnitBtn_Click);
            // 
            // leakRateUnitCBox
            // 
            this.leakRateUnitCBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.leakRateUnitCBox.DropDownWidth = 103;
            this.leakRateUnitCBox.Items.AddRange(new object[] {
            resources.GetString("leakRateUnitCBox.Items"),
            resources.GetString("leakRateUnitCBox.Items1"),
            resources.GetString("leakRateUnitCBox.Items2"),
            resources.GetString("leakRateUnitCBox.Items3"),
            resources.GetString("leakRateUnitCBox.Items4")});
            resources.ApplyResources(this.leakRateUnitCBox, "leakRateUnitCBox");
            this.leakRateUnitCBox.Name = "leakRateUnitCBox";
            // 
            // kryptonLabel7
            // 
            resources.ApplyResources(this.kryptonLabel7, "kryptonLabel7");
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Values.Text = resources.GetString("kryptonLabel7.Values.Text");
            // 
            // leakCheckModeBtn
            // 
            resources.ApplyResources(this.leakCheckModeBtn, "leakCheckModeBtn");
            this.leakCheckModeBtn.Name = "leakCheckModeBtn";
            this.leakCheckModeBtn.Values.Text = resources.GetString("leakCheckModeBtn.Values.Text");
            this.leakCheckModeBtn.Click += new System.EventHandler(this.leakCheckModeBtn_Click);
            // 
            // leakCheckModeCBox
            // 
            this.leakCheckModeCBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.leakCheckModeCBox.DropDownWidth = 103;
            this.leakCheckModeCBox.Items.AddRange(new object[] {
            resources.GetString("leakCheckModeCBox.Items"),
            resources.GetString("leakCheckModeCBox.Items1")});
            resources.ApplyResources(this.leakCheckModeCBox, "leakCheckModeCBox");
            this.leakCheckModeCBox.Name = "leakCheckModeCBox";
            // 
            // kryptonLabel6
            // 
            resources.ApplyResources(this.kryptonLabel6, "kryptonLabel6");
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Values.Text = resources.GetString("kryptonLabel6.Values.Text");
            // 
            // simpleLeakRateExponentValueBtn
            // 
            resources.ApplyResources(this.simpleLeakRateExponentValueBtn, "simpleLeakRateExponentValueBtn");
            this.simpleLeakRateExponentValueBtn.Name = "simpleLeakRateExponentValueBtn";
            this.simpleLeakRateExponentValueBtn.Values.Text = resources.GetString("simpleLeakRateExponentValueBtn.Values.Text");
            this.simpleLeakRateExponentValueBtn.Click += new System.EventHandler(this.simpleLeakRateExponentValueBtn_Click);
            // 
            // simpleLeakRateExponentValueTBox
            // 
            resources.ApplyResources(this.simpleLeakRateExponentValueTBox, "simpleLeakRateExponentValueTBox");
            this.simpleLeakRateExponentValueTBox.Name = "simpleLeakRateExponentValueTBox";
            // 
            // kryptonLabel5
            // 
            resources.ApplyResources(this.kryptonLabel5, "kryptonLabel5");
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Values.Text = resources.GetString("kryptonLabel5.Values.Text");
            // 
            // simpleLeakRateBaseValueBtn
            // 
            resources.ApplyResources(this.simpleLeakRateBaseValueBtn, "simpleLeakRateBaseValueBtn");
            this.simpleLeakRateBaseValueBtn.Name = "simpleLeakRateBaseValueBtn";
            this.simpleLeakRateBaseValueBtn.Values.Text = resources.GetString("simpleLeakRateBaseValueBtn.Values.Text");
            this.simpleLeakRateBaseValueBtn.Click += new System.EventHandler(this.simpleLeakRateBaseValueBtn_Click);
            // 
            // simpleLeakRateBaseValueTBox
            // 
            resources.ApplyResources(this.simpleLeakRateBaseValueTBox, "simpleLeakRateBaseValueTBox");
            this.simpleLeakRateBaseValueTBox.Name = "simpleLeakRateBaseValueTBox";
            // 
            // kryptonLabel4
            // 
            resources.ApplyResources(this.kryptonLabel4, "kryptonLabel4");
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Values.Text = resources.GetString("kryptonLabel4.Values.Text");
            // 
            // warningExponentValueBtn
            // 
            resources.ApplyResources(this.warningExponentValueBtn, "warningExponentValueBtn");
            this.warningExponentValueBtn.Name = "warningExponentValueBtn";
            this.warningExponentValueBtn.Values.Text = resources.GetString("warningExponentValueBtn.Values.Text");
            this.warningExponentValueBtn.Click += new System.EventHandler(this.warningExponentValueBtn_Click);
            // 
            // warningExponentValueTBox
            // 
            resources.ApplyResources(this.warningExponentValueTBox, "warningExponentValueTBox");
            this.warningExponentValueTBox.Name = "warningExponentValueTBox";
            // 
            // kryptonLabel3
            // 
            resources.ApplyResources(this.kryptonLabel3, "kryptonLabel3");
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Values.Text = resources.GetString("kryptonLabel3.Values.Text");
            // 
            // warningBaseValueBtn
            // 
            resources.ApplyResources(this.warningBaseValueBtn, "warningBaseValueBtn");
            this.warningBaseValueBtn.Name = "warningBaseValueBtn";
            this.warningBaseValueBtn.Values.Text = resources.GetString("warningBaseValueBtn.Values.Text");
            this.warningBaseValueBtn.Click += new System.EventHandler(this.warningBaseValueBtn_Click);
            // 
            // warningBaseValueTBox
            // 
            resources.ApplyResources(this.warningBaseValueTBox, "warningBaseValueTBox");
            this.warningBaseValueTBox.Name = "warningBaseValueTBox";
            // 
            // kryptonLabel2
            // 
            resources.ApplyResources(this.kryptonLabel2, "kryptonLabel2");
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Values.Text = resources.GetString("kryptonLabel2.Values.Text");
            // 
            // kryptonLabel1
            // 
            resources.ApplyResources(this.kryptonLabel1, "kryptonLabel1");
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Values.Text = resources.GetString("kryptonLabel1.Values.Text");
            // 
            // DeviceSettingPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeviceSettingPanel";
            this.Load += new System.EventHandler(this.DeviceSettingPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLeakTypeCBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vacuumDegreeUnitCBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leakRateUnitCBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leakCheckModeCBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox warningBaseValueTBox;
        private ComponentFactory.Krypton.Toolkit.KryptonButton warningBaseValueBtn;
        private ComponentFactory.Krypton.Toolkit.KryptonButton warningExponentValueBtn;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox warningExponentValueTBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonButton simpleLeakRateBaseValueBtn;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox simpleLeakRateBaseValueTBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonButton simpleLeakRateExponentValueBtn;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox simpleLeakRateExponentValueTBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox leakCheckModeCBox;
        private ComponentFactory.Krypton.Toolkit.KryptonButton leakCheckModeBtn;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox leakRateUnitCBox;
        private ComponentFactory.Krypton.Toolkit.KryptonButton leakRateUnitBtn;
        private ComponentFactory.Krypton.Toolkit.KryptonButton vacuumDegreeUnitBtn;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox vacuumDegreeUnitCBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonButton simpleLeakTypeBtn;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox simpleLeakTypeCBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonButton warningExponentValue2Btn;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox warningExponentValue2TBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonButton warningBaseValue2Btn;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox warningBaseValue2TBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private ComponentFactory.Krypton.Toolkit.KryptonButton warningExponentValue3Btn;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox warningExponentValue3TBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        private ComponentFactory.Krypton.Toolkit.KryptonButton warningBaseValue3Btn;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox warningBaseValue3TBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel13;
        private ComponentFactory.Krypton.Toolkit.KryptonButton warningExponentValue4Btn;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox warningExponentValue4TBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel14;
        private ComponentFactory.Krypton.Toolkit.KryptonButton warningBaseValue4Btn;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox warningBaseValue4TBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel15;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox deviceNameTBox;
    }
}
