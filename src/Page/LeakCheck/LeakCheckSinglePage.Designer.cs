using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using ComponentFactory.Krypton.Toolkit;
using ScottPlot;

namespace CALDARO.FENMERO.Page.LeakCheck
{
    partial class LeakCheckSinglePage
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LeakCheckSinglePage));
            this.kryptonSplitContainer1 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.deviceSettingBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.clearBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.stopBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.runBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonSplitContainer2 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.autoResetCBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.allowEmptyCodeCBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.codeMaxCountNUD = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.kryptonLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.qualifiedLeakageRateStandardCBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.judgementCBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.rescanBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.autoStartCBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.maxLeakageRateUnitLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.codeTBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.maxLeakageRateLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.procedureWarnCodeLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.deviceWarnCodeLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.leakCheckNGStatuslabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.leakageRateUnitLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.leakageRateLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.vacuumDegreeUnitLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.exhaustPortPressureLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.vacuumDegreeUnitLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.leakCheckPortPressureLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.currentWorkStatusLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonSplitContainer3 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.kryptonSplitContainer4 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.warningAreaCBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.peakValueResetBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel16 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.timeDelayNUDown = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.kryptonLabel15 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.repaintBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.intervalCBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.vacuumDegreeCBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.leakRateCBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.leakageRateLabel2 = new System.Windows.Forms.Label();
            this.pointTipsLabel = new System.Windows.Forms.Label();
            this.formsPlot1 = new ScottPlot.FormsPlot();
            this.dataGridView = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.connectStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.connectStatusMsgLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.Id = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.Code = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.LeakageRate = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.Column1 = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.RealTimeLeakRate = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.Result = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.Column2 = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.Time = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).BeginInit();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qualifiedLeakageRateStandardCBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.judgementCBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer3.Panel1)).BeginInit();
            this.kryptonSplitContainer3.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer3.Panel2)).BeginInit();
            this.kryptonSplitContainer3.Panel2.SuspendLayout();
            this.kryptonSplitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer4.Panel1)).BeginInit();
            this.kryptonSplitContainer4.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer4.Panel2)).BeginInit();
            this.kryptonSplitContainer4.Panel2.SuspendLayout();
            this.kryptonSplitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intervalCBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.statusStrip1.SuspendLayout();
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
            this.kryptonSplitContainer1.Panel1.Controls.Add(this.deviceSettingBtn);
            this.kryptonSplitContainer1.Panel1.Controls.Add(this.clearBtn);
            this.kryptonSplitContainer1.Panel1.Controls.Add(this.stopBtn);
            this.kryptonSplitContainer1.Panel1.Controls.Add(this.runBtn);
            this.kryptonSplitContainer1.Panel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelRibbonTabGroup;
            // 
            // kryptonSplitContainer1.Panel2
            // 
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.kryptonSplitContainer2);
            // 
            // deviceSettingBtn
            // 
            resources.ApplyResources(this.deviceSettingBtn, "deviceSettingBtn");
            this.deviceSettingBtn.Name = "deviceSettingBtn";
            this.deviceSettingBtn.Values.Text = resources.GetString("deviceSettingBtn.Values.Text");
            this.deviceSettingBtn.Click += new System.EventHandler(this.deviceSettingBtn_Click);
            // 
            // clearBtn
            // 
            resources.ApplyResources(this.clearBtn, "clearBtn");
            this.clearBtn.Name = "clearBtn";
            this.clearBtn.Values.Text = resources.GetString("clearBtn.Values.Text");
            this.clearBtn.Click += new System.EventHandler(this.clearBtn_Click);
            // 
            // stopBtn
            // 
            resources.ApplyResources(this.stopBtn, "stopBtn");
            this.stopBtn.Name = "stopBtn";
            this.stopBtn.Values.Text = resources.GetString("stopBtn.Values.Text");
            this.stopBtn.Click += new System.EventHandler(this.stopBtn_Click);
            // 
            // runBtn
            // 
            resources.ApplyResources(this.runBtn, "runBtn");
            this.runBtn.Name = "runBtn";
            this.runBtn.Values.Text = resources.GetString("runBtn.Values.Text");
            this.runBtn.Click += new System.EventHandler(this.runBtn_Click);
            // 
            // kryptonSplitContainer2
            // 
            this.kryptonSplitContainer2.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.kryptonSplitContainer2, "kryptonSplitContainer2");
            this.kryptonSplitContainer2.Name = "kryptonSplitContainer2";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.autoResetCBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.allowEmptyCodeCBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.codeMaxCountNUD);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonLabel14);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.qualifiedLeakageRateStandardCBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonLabel5);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.judgementCBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.rescanBtn);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.autoStartCBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonLabel4);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.maxLeakageRateUnitLabel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.codeTBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.maxLeakageRateLabel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonLabel1);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonLabel13);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.procedureWarnCodeLabel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonLabel11);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.deviceWarnCodeLabel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonLabel10);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.leakCheckNGStatuslabel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonLabel9);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.leakageRateUnitLabel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.leakageRateLabel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonLabel8);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.vacuumDegreeUnitLabel2);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.exhaustPortPressureLabel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonLabel7);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.vacuumDegreeUnitLabel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.leakCheckPortPressureLabel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonLabel3);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.currentWorkStatusLabel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonLabel2);
            this.kryptonSplitContainer2.Panel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelCalendar;
            // 
            // kryptonSplitContainer2.Panel2
            // 
            this.kryptonSplitContainer2.Panel2.Controls.Add(this.kryptonSplitContainer3);
            // 
            // autoResetCBox
            // 
            resources.ApplyResources(this.autoResetCBox, "autoResetCBox");
            this.autoResetCBox.Name = "autoResetCBox";
            this.autoResetCBox.Values.Text = resources.GetString("autoResetCBox.Values.Text");
            // 
            // allowEmptyCodeCBox
            // 
            resources.ApplyResources(this.allowEmptyCodeCBox, "allowEmptyCodeCBox");
            this.allowEmptyCodeCBox.Name = "allowEmptyCodeCBox";
            this.allowEmptyCodeCBox.Values.Text = resources.GetString("allowEmptyCodeCBox.Values.Text");
            this.allowEmptyCodeCBox.CheckedChanged += new System.EventHandler(this.allowEmptyCodeCBox_CheckedChanged);
            // 
            // codeMaxCountNUD
            // 
            resources.ApplyResources(this.codeMaxCountNUD, "codeMaxCountNUD");
            this.codeMaxCountNUD.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.codeMaxCountNUD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.codeMaxCountNUD.Name = "codeMaxCountNUD";
            this.codeMaxCountNUD.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // kryptonLabel14
            // 
            resources.ApplyResources(this.kryptonLabel14, "kryptonLabel14");
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.Values.Text = resources.GetString("kryptonLabel14.Values.Text");
            // 
            // qualifiedLeakageRateStandardCBox
            // 
            this.qualifiedLeakageRateStandardCBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.qualifiedLeakageRateStandardCBox.DropDownWidth = 95;
            this.qualifiedLeakageRateStandardCBox.Items.AddRange(new object[] {
            resources.GetString("qualifiedLeakageRateStandardCBox.Items"),
            resources.GetString("qualifiedLeakageRateStandardCBox.Items1"),
            resources.GetString("qualifiedLeakageRateStandardCBox.Items2"),
            resources.GetString("qualifiedLeakageRateStandardCBox.Items3"),
            resources.GetString("qualifiedLeakageRateStandardCBox.Items4")});
            resources.ApplyResources(this.qualifiedLeakageRateStandardCBox, "qualifiedLeakageRateStandardCBox");
            this.qualifiedLeakageRateStandardCBox.Name = "qualifiedLeakageRateStandardCBox";
            this.qualifiedLeakageRateStandardCBox.SelectedIndexChanged += new System.EventHandler(this.qualifiedLeakageRateStandardCBox_SelectedIndexChanged);
            // 
            // kryptonLabel5
            // 
            resources.ApplyResources(this.kryptonLabel5, "kryptonLabel5");
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Values.Text = resources.GetString("kryptonLabel5.Values.Text");
            // 
            // judgementCBox
            // 
            this.judgementCBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.judgementCBox.DropDownWidth = 95;
            this.judgementCBox.Items.AddRange(new object[] {
            resources.GetString("judgementCBox.Items"),
            resources.GetString("judgementCBox.Items1")});
            resources.ApplyResources(this.judgementCBox, "judgementCBox");
            this.judgementCBox.Name = "judgementCBox";
            this.judgementCBox.SelectedIndexChanged += new System.EventHandler(this.judgementCBox_SelectedIndexChanged);
            // 
            // rescanBtn
            // 
            resources.ApplyResources(this.rescanBtn, "rescanBtn");
            this.rescanBtn.Name = "rescanBtn";
            this.rescanBtn.Values.Text = resources.GetString("rescanBtn.Values.Text");
            this.rescanBtn.Click += new System.EventHandler(this.rescanBtn_Click);
            // 
            // autoStartCBox
            // 
            resources.ApplyResources(this.autoStartCBox, "autoStartCBox");
            this.autoStartCBox.Name = "autoStartCBox";
            this.autoStartCBox.Values.Text = resources.GetString("autoStartCBox.Values.Text");
            // 
            // kryptonLabel4
            // 
            resources.ApplyResources(this.kryptonLabel4, "kryptonLabel4");
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Values.Text = resources.GetString("kryptonLabel4.Values.Text");
            // 
            // maxLeakageRateUnitLabel
            // 
            this.maxLeakageRateUnitLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ButtonControl;
            resources.ApplyResources(this.maxLeakageRateUnitLabel, "maxLeakageRateUnitLabel");
            this.maxLeakageRateUnitLabel.Name = "maxLeakageRateUnitLabel";
            this.maxLeakageRateUnitLabel.Values.Text = resources.GetString("maxLeakageRateUnitLabel.Values.Text");
            // 
            // codeTBox
            // 
            resources.ApplyResources(this.codeTBox, "codeTBox");
            this.codeTBox.Name = "codeTBox";
            this.codeTBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.codeTBox_KeyPress);
            // 
            // maxLeakageRateLabel
            // 
            resources.ApplyResources(this.maxLeakageRateLabel, "maxLeakageRateLabel");
            this.maxLeakageRateLabel.Name = "maxLeakageRateLabel";
            this.maxLeakageRateLabel.Values.Text = resources.GetString("maxLeakageRateLabel.Values.Text");
            // 
            // kryptonLabel1
            // 
            resources.ApplyResources(this.kryptonLabel1, "kryptonLabel1");
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Values.Text = resources.GetString("kryptonLabel1.Values.Text");
            // 
            // kryptonLabel13
            // 
            resources.ApplyResources(this.kryptonLabel13, "kryptonLabel13");
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Values.Text = resources.GetString("kryptonLabel13.Values.Text");
            // 
            // procedureWarnCodeLabel
            // 
            resources.ApplyResources(this.procedureWarnCodeLabel, "procedureWarnCodeLabel");
            this.procedureWarnCodeLabel.Name = "procedureWarnCodeLabel";
            this.procedureWarnCodeLabel.Values.Text = resources.GetString("procedureWarnCodeLabel.Values.Text");
            // 
            // kryptonLabel11
            // 
            resources.ApplyResources(this.kryptonLabel11, "kryptonLabel11");
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Values.Text = resources.GetString("kryptonLabel11.Values.Text");
            // 
            // deviceWarnCodeLabel
            // 
            resources.ApplyResources(this.deviceWarnCodeLabel, "deviceWarnCodeLabel");
            this.deviceWarnCodeLabel.Name = "deviceWarnCodeLabel";
            this.deviceWarnCodeLabel.Values.Text = resources.GetString("deviceWarnCodeLabel.Values.Text");
            // 
            // kryptonLabel10
            // 
            resources.ApplyResources(this.kryptonLabel10, "kryptonLabel10");
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Values.Text = resources.GetString("kryptonLabel10.Values.Text");
            // 
            // leakCheckNGStatuslabel
            // 
            resources.ApplyResources(this.leakCheckNGStatuslabel, "leakCheckNGStatuslabel");
            this.leakCheckNGStatuslabel.Name = "leakCheckNGStatuslabel";
            this.leakCheckNGStatuslabel.Values.Text = resources.GetString("leakCheckNGStatuslabel.Values.Text");
            // 
            // kryptonLabel9
            // 
            resources.ApplyResources(this.kryptonLabel9, "kryptonLabel9");
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Values.Text = resources.GetString("kryptonLabel9.Values.Text");
            // 
            // leakageRateUnitLabel
            // 
            this.leakageRateUnitLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ButtonControl;
            resources.ApplyResources(this.leakageRateUnitLabel, "leakageRateUnitLabel");
            this.leakageRateUnitLabel.Name = "leakageRateUnitLabel";
            this.leakageRateUnitLabel.Values.Text = resources.GetString("leakageRateUnitLabel.Values.Text");
            // 
            // leakageRateLabel
            // 
            resources.ApplyResources(this.leakageRateLabel, "leakageRateLabel");
            this.leakageRateLabel.Name = "leakageRateLabel";
            this.leakageRateLabel.Values.Text = resources.GetString("leakageRateLabel.Values.Text");
            // 
            // kryptonLabel8
            // 
            resources.ApplyResources(this.kryptonLabel8, "kryptonLabel8");
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Values.Text = resources.GetString("kryptonLabel8.Values.Text");
            // 
            // vacuumDegreeUnitLabel2
            // 
            this.vacuumDegreeUnitLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ButtonControl;
            resources.ApplyResources(this.vacuumDegreeUnitLabel2, "vacuumDegreeUnitLabel2");
            this.vacuumDegreeUnitLabel2.Name = "vacuumDegreeUnitLabel2";
            this.vacuumDegreeUnitLabel2.Values.Text = resources.GetString("vacuumDegreeUnitLabel2.Values.Text");
            // 
            // exhaustPortPressureLabel
            // 
            resources.ApplyResources(this.exhaustPortPressureLabel, "exhaustPortPressureLabel");
            this.exhaustPortPressureLabel.Name = "exhaustPortPressureLabel";
            this.exhaustPortPressureLabel.Values.Text = resources.GetString("exhaustPortPressureLabel.Values.Text");
            // 
            // kryptonLabel7
            // 
            resources.ApplyResources(this.kryptonLabel7, "kryptonLabel7");
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Values.Text = resources.GetString("kryptonLabel7.Values.Text");
            // 
            // vacuumDegreeUnitLabel
            // 
            this.vacuumDegreeUnitLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ButtonControl;
            resources.ApplyResources(this.vacuumDegreeUnitLabel, "vacuumDegreeUnitLabel");
            this.vacuumDegreeUnitLabel.Name = "vacuumDegreeUnitLabel";
            this.vacuumDegreeUnitLabel.Values.Text = resources.GetString("vacuumDegreeUnitLabel.Values.Text");
            // 
            // leakCheckPortPressureLabel
            // 
            resources.ApplyResources(this.leakCheckPortPressureLabel, "leakCheckPortPressureLabel");
            this.leakCheckPortPressureLabel.Name = "leakCheckPortPressureLabel";
            this.leakCheckPortPressureLabel.Values.Text = resources.GetString("leakCheckPortPressureLabel.Values.Text");
            // 
            // kryptonLabel3
            // 
            resources.ApplyResources(this.kryptonLabel3, "kryptonLabel3");
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Values.Text = resources.GetString("kryptonLabel3.Values.Text");
            // 
            // currentWorkStatusLabel
            // 
            resources.ApplyResources(this.currentWorkStatusLabel, "currentWorkStatusLabel");
            this.currentWorkStatusLabel.Name = "currentWorkStatusLabel";
            this.currentWorkStatusLabel.Values.Text = resources.GetString("currentWorkStatusLabel.Values.Text");
            // 
            // kryptonLabel2
            // 
            resources.ApplyResources(this.kryptonLabel2, "kryptonLabel2");
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Values.Text = resources.GetString("kryptonLabel2.Values.Text");
            // 
            // kryptonSplitContainer3
            // 
            this.kryptonSplitContainer3.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.kryptonSplitContainer3, "kryptonSplitContainer3");
            this.kryptonSplitContainer3.Name = "kryptonSplitContainer3";
            // 
            // kryptonSplitContainer3.Panel1
            // 
            this.kryptonSplitContainer3.Panel1.Controls.Add(this.kryptonSplitContainer4);
            this.kryptonSplitContainer3.Panel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlAlternate;
            // 
            // kryptonSplitContainer3.Panel2
            // 
            this.kryptonSplitContainer3.Panel2.Controls.Add(this.dataGridView);
            this.kryptonSplitContainer3.Panel2.Controls.Add(this.statusStrip1);
            // 
            // kryptonSplitContainer4
            // 
            this.kryptonSplitContainer4.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.kryptonSplitContainer4, "kryptonSplitContainer4");
            this.kryptonSplitContainer4.Name = "kryptonSplitContainer4";
            // 
            // kryptonSplitContainer4.Panel1
            // 
            this.kryptonSplitContainer4.Panel1.Controls.Add(this.warningAreaCBox);
            this.kryptonSplitContainer4.Panel1.Controls.Add(this.peakValueResetBtn);
            this.kryptonSplitContainer4.Panel1.Controls.Add(this.kryptonLabel16);
            this.kryptonSplitContainer4.Panel1.Controls.Add(this.timeDelayNUDown);
            this.kryptonSplitContainer4.Panel1.Controls.Add(this.kryptonLabel15);
            this.kryptonSplitContainer4.Panel1.Controls.Add(this.repaintBtn);
            this.kryptonSplitContainer4.Panel1.Controls.Add(this.kryptonLabel12);
            this.kryptonSplitContainer4.Panel1.Controls.Add(this.kryptonLabel6);
            this.kryptonSplitContainer4.Panel1.Controls.Add(this.intervalCBox);
            this.kryptonSplitContainer4.Panel1.Controls.Add(this.vacuumDegreeCBox);
            this.kryptonSplitContainer4.Panel1.Controls.Add(this.leakRateCBox);
            this.kryptonSplitContainer4.Panel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelCalendar;
            // 
            // kryptonSplitContainer4.Panel2
            // 
            this.kryptonSplitContainer4.Panel2.Controls.Add(this.leakageRateLabel2);
            this.kryptonSplitContainer4.Panel2.Controls.Add(this.pointTipsLabel);
            this.kryptonSplitContainer4.Panel2.Controls.Add(this.formsPlot1);
            this.kryptonSplitContainer4.Panel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ButtonCluster;
            // 
            // warningAreaCBox
            // 
            this.warningAreaCBox.Checked = true;
            this.warningAreaCBox.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.warningAreaCBox, "warningAreaCBox");
            this.warningAreaCBox.Name = "warningAreaCBox";
            this.warningAreaCBox.Values.Text = resources.GetString("warningAreaCBox.Values.Text");
            this.warningAreaCBox.CheckedChanged += new System.EventHandler(this.warningAreaCBox_CheckedChanged);
            // 
            // peakValueResetBtn
            // 
            resources.ApplyResources(this.peakValueResetBtn, "peakValueResetBtn");
            this.peakValueResetBtn.Name = "peakValueResetBtn";
            this.peakValueResetBtn.Values.Text = resources.GetString("peakValueResetBtn.Values.Text");
            this.peakValueResetBtn.Click += new System.EventHandler(this.peakValueResetBtn_Click);
            // 
            // kryptonLabel16
            // 
            resources.ApplyResources(this.kryptonLabel16, "kryptonLabel16");
            this.kryptonLabel16.Name = "kryptonLabel16";
            this.kryptonLabel16.Values.Text = resources.GetString("kryptonLabel16.Values.Text");
            // 
            // timeDelayNUDown
            // 
            resources.ApplyResources(this.timeDelayNUDown, "timeDelayNUDown");
            this.timeDelayNUDown.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.timeDelayNUDown.Name = "timeDelayNUDown";
            this.timeDelayNUDown.ValueChanged += new System.EventHandler(this.timeDelayNUDown_ValueChanged);
            // 
            // kryptonLabel15
            // 
            resources.ApplyResources(this.kryptonLabel15, "kryptonLabel15");
            this.kryptonLabel15.Name = "kryptonLabel15";
            this.kryptonLabel15.Values.Text = resources.GetString("kryptonLabel15.Values.Text");
            // 
            // repaintBtn
            // 
            resources.ApplyResources(this.repaintBtn, "repaintBtn");
            this.repaintBtn.Name = "repaintBtn";
            this.repaintBtn.Values.Text = resources.GetString("repaintBtn.Values.Text");
            this.repaintBtn.Click += new System.EventHandler(this.repaintBtn_Click);
            // 
            // kryptonLabel12
            // 
            resources.ApplyResources(this.kryptonLabel12, "kryptonLabel12");
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Values.Text = resources.GetString("kryptonLabel12.Values.Text");
            // 
            // kryptonLabel6
            // 
            resources.ApplyResources(this.kryptonLabel6, "kryptonLabel6");
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Values.Text = resources.GetString("kryptonLabel6.Values.Text");
            // 
            // intervalCBox
            // 
            resources.ApplyResources(this.intervalCBox, "intervalCBox");
            this.intervalCBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.intervalCBox.DropDownWidth = 54;
            this.intervalCBox.Items.AddRange(new object[] {
            resources.GetString("intervalCBox.Items"),
            resources.GetString("intervalCBox.Items1"),
            resources.GetString("intervalCBox.Items2"),
            resources.GetString("intervalCBox.Items3"),
            resources.GetString("intervalCBox.Items4"),
            resources.GetString("intervalCBox.Items5"),
            resources.GetString("intervalCBox.Items6"),
            resources.GetString("intervalCBox.Items7"),
            resources.GetString("intervalCBox.Items8"),
            resources.GetString("intervalCBox.Items9"),
            resources.GetString("intervalCBox.Items10")});
            this.intervalCBox.Name = "intervalCBox";
            this.intervalCBox.SelectedIndexChanged += new System.EventHandler(this.intervalCBox_SelectedIndexChanged);
            // 
            // vacuumDegreeCBox
            // 
            this.vacuumDegreeCBox.Checked = true;
            this.vacuumDegreeCBox.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.vacuumDegreeCBox, "vacuumDegreeCBox");
            this.vacuumDegreeCBox.Name = "vacuumDegreeCBox";
            this.vacuumDegreeCBox.Values.Text = resources.GetString("vacuumDegreeCBox.Values.Text");
            this.vacuumDegreeCBox.CheckedChanged += new System.EventHandler(this.vacuumDegreeCBox_CheckedChanged);
            // 
            // leakRateCBox
            // 
            this.leakRateCBox.Checked = true;
            this.leakRateCBox.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.leakRateCBox, "leakRateCBox");
            this.leakRateCBox.Name = "leakRateCBox";
            this.leakRateCBox.Values.Text = resources.GetString("leakRateCBox.Values.Text");
            this.leakRateCBox.CheckedChanged += new System.EventHandler(this.leakRateCBox_CheckedChanged);
            // 
            // leakageRateLabel2
            // 
            resources.ApplyResources(this.leakageRateLabel2, "leakageRateLabel2");
            this.leakageRateLabel2.BackColor = System.Drawing.Color.White;
            this.leakageRateLabel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.leakageRateLabel2.Name = "leakageRateLabel2";
            this.leakageRateLabel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.leakageRateLabel2_MouseDown);
            this.leakageRateLabel2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.leakageRateLabel2_MouseMove);
            this.leakageRateLabel2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.leakageRateLabel2_MouseUp);
            // 
            // pointTipsLabel
            // 
            resources.ApplyResources(this.pointTipsLabel, "pointTipsLabel");
            this.pointTipsLabel.BackColor = System.Drawing.Color.White;
            this.pointTipsLabel.Name = "pointTipsLabel";
            // 
            // formsPlot1
            // 
            this.formsPlot1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.formsPlot1, "formsPlot1");
            this.formsPlot1.Name = "formsPlot1";
            this.formsPlot1.DoubleClick += new System.EventHandler(this.formsPlot1_DoubleClick);
            this.formsPlot1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.formsPlot1_MouseMove);
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToResizeColumns = false;
            this.dataGridView.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dataGridView, "dataGridView");
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.Code,
            this.LeakageRate,
            this.Column1,
            this.RealTimeLeakRate,
            this.Result,
            this.Column2,
            this.Time});
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.RowTemplate.Height = 23;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.connectStatusLabel,
            this.toolStripStatusLabel3,
            this.connectStatusMsgLabel});
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            // 
            // connectStatusLabel
            // 
            this.connectStatusLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.connectStatusLabel.Name = "connectStatusLabel";
            resources.ApplyResources(this.connectStatusLabel, "connectStatusLabel");
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            resources.ApplyResources(this.toolStripStatusLabel3, "toolStripStatusLabel3");
            // 
            // connectStatusMsgLabel
            // 
            this.connectStatusMsgLabel.Name = "connectStatusMsgLabel";
            resources.ApplyResources(this.connectStatusMsgLabel, "connectStatusMsgLabel");
            // 
            // Id
            // 
            resources.ApplyResources(this.Id, "Id");
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Code
            // 
            this.Code.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Code, "Code");
            this.Code.Name = "Code";
            this.Code.ReadOnly = true;
            // 
            // LeakageRate
            // 
            this.LeakageRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.LeakageRate, "LeakageRate");
            this.LeakageRate.Name = "LeakageRate";
            this.LeakageRate.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // RealTimeLeakRate
            // 
            this.RealTimeLeakRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.RealTimeLeakRate, "RealTimeLeakRate");
            this.RealTimeLeakRate.Name = "RealTimeLeakRate";
            this.RealTimeLeakRate.ReadOnly = true;
            // 
            // Result
            // 
            resources.ApplyResources(this.Result, "Result");
            this.Result.Name = "Result";
            this.Result.ReadOnly = true;
            // 
            // Column2
            // 
            resources.ApplyResources(this.Column2, "Column2");
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Time
            // 
            resources.ApplyResources(this.Time, "Time");
            this.Time.Name = "Time";
            this.Time.ReadOnly = true;
            // 
            // LeakCheckSinglePage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonSplitContainer1);
            this.Name = "LeakCheckSinglePage";
            this.Load += new System.EventHandler(this.LeakCheckSinglePage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).EndInit();
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.qualifiedLeakageRateStandardCBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.judgementCBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer3.Panel1)).EndInit();
            this.kryptonSplitContainer3.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer3.Panel2)).EndInit();
            this.kryptonSplitContainer3.Panel2.ResumeLayout(false);
            this.kryptonSplitContainer3.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer3)).EndInit();
            this.kryptonSplitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer4.Panel1)).EndInit();
            this.kryptonSplitContainer4.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer4.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer4.Panel2)).EndInit();
            this.kryptonSplitContainer4.Panel2.ResumeLayout(false);
            this.kryptonSplitContainer4.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer4)).EndInit();
            this.kryptonSplitContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.intervalCBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private KryptonSplitContainer kryptonSplitContainer1;
        private KryptonLabel kryptonLabel1;
        private KryptonTextBox codeTBox;
        private KryptonButton rescanBtn;
        private KryptonCheckBox autoStartCBox;
        private KryptonButton runBtn;
        private KryptonButton stopBtn;
        private KryptonButton clearBtn;
        private KryptonLabel kryptonLabel2;
        private KryptonLabel currentWorkStatusLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel leakCheckPortPressureLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel vacuumDegreeUnitLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel vacuumDegreeUnitLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel exhaustPortPressureLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel leakageRateLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel leakageRateUnitLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel leakCheckNGStatuslabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel deviceWarnCodeLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel procedureWarnCodeLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel maxLeakageRateUnitLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel maxLeakageRateLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel13;
        private KryptonSplitContainer kryptonSplitContainer3;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel connectStatusLabel;
        private ToolStripStatusLabel toolStripStatusLabel3;
        private ToolStripStatusLabel connectStatusMsgLabel;
        private KryptonDataGridView dataGridView;
        private FormsPlot formsPlot1;
        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer kryptonSplitContainer4;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox leakRateCBox;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox vacuumDegreeCBox;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox intervalCBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        private ComponentFactory.Krypton.Toolkit.KryptonButton repaintBtn;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox judgementCBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox qualifiedLeakageRateStandardCBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel14;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown codeMaxCountNUD;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox allowEmptyCodeCBox;
        private ComponentFactory.Krypton.Toolkit.KryptonButton deviceSettingBtn;
        private Label pointTipsLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel15;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown timeDelayNUDown;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel16;
        private ComponentFactory.Krypton.Toolkit.KryptonButton peakValueResetBtn;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox autoResetCBox;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox warningAreaCBox;
        private KryptonSplitContainer kryptonSplitContainer2;
        private Label leakageRateLabel2;
        private KryptonDataGridViewTextBoxColumn Id;
        private KryptonDataGridViewTextBoxColumn Code;
        private KryptonDataGridViewTextBoxColumn LeakageRate;
        private KryptonDataGridViewTextBoxColumn Column1;
        private KryptonDataGridViewTextBoxColumn RealTimeLeakRate;
        private KryptonDataGridViewTextBoxColumn Result;
        private KryptonDataGridViewTextBoxColumn Column2;
        private KryptonDataGridViewTextBoxColumn Time;
    }
}
