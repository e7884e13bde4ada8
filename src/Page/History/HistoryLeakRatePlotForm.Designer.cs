namespace CALDARO.FENMERO.Page.History
{
    partial class HistoryLeakRatePlotForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HistoryLeakRatePlotForm));
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.exportBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.warningAreaCBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.vacuumDegreeCBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.leakRateCBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.formsPlot1 = new ScottPlot.FormsPlot();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.pointTipsLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.exportBtn);
            this.kryptonPanel1.Controls.Add(this.warningAreaCBox);
            this.kryptonPanel1.Controls.Add(this.vacuumDegreeCBox);
            this.kryptonPanel1.Controls.Add(this.leakRateCBox);
            resources.ApplyResources(this.kryptonPanel1, "kryptonPanel1");
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            // 
            // exportBtn
            // 
            resources.ApplyResources(this.exportBtn, "exportBtn");
            this.exportBtn.Name = "exportBtn";
            this.exportBtn.Values.Text = resources.GetString("exportBtn.Values.Text");
            this.exportBtn.Click += new System.EventHandler(this.exportBtn_Click);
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
            // formsPlot1
            // 
            this.formsPlot1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.formsPlot1, "formsPlot1");
            this.formsPlot1.Name = "formsPlot1";
            this.formsPlot1.Load += new System.EventHandler(this.formsPlot1_Load);
            this.formsPlot1.DoubleClick += new System.EventHandler(this.formsPlot1_DoubleClick);
            this.formsPlot1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.formsPlot1_MouseMove);
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.pointTipsLabel);
            this.kryptonPanel2.Controls.Add(this.formsPlot1);
            resources.ApplyResources(this.kryptonPanel2, "kryptonPanel2");
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlAlternate;
            // 
            // pointTipsLabel
            // 
            resources.ApplyResources(this.pointTipsLabel, "pointTipsLabel");
            this.pointTipsLabel.BackColor = System.Drawing.Color.White;
            this.pointTipsLabel.Name = "pointTipsLabel";
            // 
            // HistoryLeakRatePlotForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel2);
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "HistoryLeakRatePlotForm";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ScottPlot.FormsPlot formsPlot1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox warningAreaCBox;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox vacuumDegreeCBox;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox leakRateCBox;
        private System.Windows.Forms.Label pointTipsLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton exportBtn;
    }
}
