namespace ES_748
{
    partial class frm748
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm748));
            this.cmbSerialPorts = new System.Windows.Forms.ComboBox();
            this.labelSerialPort = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tmrConnection = new System.Windows.Forms.Timer(this.components);
            this.buttonManualOutput = new System.Windows.Forms.Button();
            this.groupBoxControl = new System.Windows.Forms.GroupBox();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.labelInputFormat = new System.Windows.Forms.Label();
            this.labelCurrentInput = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgv1 = new System.Windows.Forms.DataGridView();
            this.buttonClearMemory = new System.Windows.Forms.Button();
            this.buttonGetMemory = new System.Windows.Forms.Button();
            this.buttonUpdateMemory = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelRelay = new System.Windows.Forms.Label();
            this.comboBoxManualSelect = new System.Windows.Forms.ComboBox();
            this.menuStrip1.SuspendLayout();
            this.groupBoxControl.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbSerialPorts
            // 
            this.cmbSerialPorts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSerialPorts.FormattingEnabled = true;
            resources.ApplyResources(this.cmbSerialPorts, "cmbSerialPorts");
            this.cmbSerialPorts.Name = "cmbSerialPorts";
            this.cmbSerialPorts.SelectedIndexChanged += new System.EventHandler(this.cmbSerialPorts_SelectedIndexChanged);
            // 
            // labelSerialPort
            // 
            resources.ApplyResources(this.labelSerialPort, "labelSerialPort");
            this.labelSerialPort.Name = "labelSerialPort";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // tmrConnection
            // 
            this.tmrConnection.Interval = 1000;
            this.tmrConnection.Tick += new System.EventHandler(this.tmrConnection_Tick);
            // 
            // buttonManualOutput
            // 
            resources.ApplyResources(this.buttonManualOutput, "buttonManualOutput");
            this.buttonManualOutput.Name = "buttonManualOutput";
            this.buttonManualOutput.UseVisualStyleBackColor = true;
            this.buttonManualOutput.Click += new System.EventHandler(this.buttonManualOutput_Click);
            // 
            // groupBoxControl
            // 
            this.groupBoxControl.Controls.Add(this.buttonConnect);
            this.groupBoxControl.Controls.Add(this.labelInputFormat);
            this.groupBoxControl.Controls.Add(this.labelCurrentInput);
            this.groupBoxControl.Controls.Add(this.cmbSerialPorts);
            this.groupBoxControl.Controls.Add(this.labelSerialPort);
            resources.ApplyResources(this.groupBoxControl, "groupBoxControl");
            this.groupBoxControl.Name = "groupBoxControl";
            this.groupBoxControl.TabStop = false;
            // 
            // buttonConnect
            // 
            resources.ApplyResources(this.buttonConnect, "buttonConnect");
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // labelInputFormat
            // 
            resources.ApplyResources(this.labelInputFormat, "labelInputFormat");
            this.labelInputFormat.Name = "labelInputFormat";
            // 
            // labelCurrentInput
            // 
            resources.ApplyResources(this.labelCurrentInput, "labelCurrentInput");
            this.labelCurrentInput.Name = "labelCurrentInput";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgv1);
            this.tabPage1.Controls.Add(this.buttonClearMemory);
            this.tabPage1.Controls.Add(this.buttonGetMemory);
            this.tabPage1.Controls.Add(this.buttonUpdateMemory);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgv1
            // 
            this.dgv1.AllowUserToAddRows = false;
            this.dgv1.AllowUserToDeleteRows = false;
            this.dgv1.AllowUserToResizeColumns = false;
            this.dgv1.AllowUserToResizeRows = false;
            this.dgv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dgv1, "dgv1");
            this.dgv1.MultiSelect = false;
            this.dgv1.Name = "dgv1";
            this.dgv1.RowHeadersVisible = false;
            this.dgv1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv1_CellValueChanged);
            // 
            // buttonClearMemory
            // 
            resources.ApplyResources(this.buttonClearMemory, "buttonClearMemory");
            this.buttonClearMemory.Name = "buttonClearMemory";
            this.buttonClearMemory.UseVisualStyleBackColor = true;
            this.buttonClearMemory.Click += new System.EventHandler(this.buttonClearMemory_Click);
            // 
            // buttonGetMemory
            // 
            resources.ApplyResources(this.buttonGetMemory, "buttonGetMemory");
            this.buttonGetMemory.Name = "buttonGetMemory";
            this.buttonGetMemory.UseVisualStyleBackColor = true;
            this.buttonGetMemory.Click += new System.EventHandler(this.buttonGetMemory_Click);
            // 
            // buttonUpdateMemory
            // 
            resources.ApplyResources(this.buttonUpdateMemory, "buttonUpdateMemory");
            this.buttonUpdateMemory.Name = "buttonUpdateMemory";
            this.buttonUpdateMemory.UseVisualStyleBackColor = true;
            this.buttonUpdateMemory.Click += new System.EventHandler(this.buttonUpdateMemory_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelRelay);
            this.groupBox1.Controls.Add(this.buttonManualOutput);
            this.groupBox1.Controls.Add(this.comboBoxManualSelect);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // labelRelay
            // 
            resources.ApplyResources(this.labelRelay, "labelRelay");
            this.labelRelay.Name = "labelRelay";
            // 
            // comboBoxManualSelect
            // 
            this.comboBoxManualSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxManualSelect.FormattingEnabled = true;
            this.comboBoxManualSelect.Items.AddRange(new object[] {
            resources.GetString("comboBoxManualSelect.Items"),
            resources.GetString("comboBoxManualSelect.Items1"),
            resources.GetString("comboBoxManualSelect.Items2"),
            resources.GetString("comboBoxManualSelect.Items3"),
            resources.GetString("comboBoxManualSelect.Items4"),
            resources.GetString("comboBoxManualSelect.Items5"),
            resources.GetString("comboBoxManualSelect.Items6"),
            resources.GetString("comboBoxManualSelect.Items7"),
            resources.GetString("comboBoxManualSelect.Items8"),
            resources.GetString("comboBoxManualSelect.Items9"),
            resources.GetString("comboBoxManualSelect.Items10"),
            resources.GetString("comboBoxManualSelect.Items11"),
            resources.GetString("comboBoxManualSelect.Items12"),
            resources.GetString("comboBoxManualSelect.Items13"),
            resources.GetString("comboBoxManualSelect.Items14"),
            resources.GetString("comboBoxManualSelect.Items15"),
            resources.GetString("comboBoxManualSelect.Items16"),
            resources.GetString("comboBoxManualSelect.Items17"),
            resources.GetString("comboBoxManualSelect.Items18"),
            resources.GetString("comboBoxManualSelect.Items19"),
            resources.GetString("comboBoxManualSelect.Items20"),
            resources.GetString("comboBoxManualSelect.Items21"),
            resources.GetString("comboBoxManualSelect.Items22"),
            resources.GetString("comboBoxManualSelect.Items23"),
            resources.GetString("comboBoxManualSelect.Items24"),
            resources.GetString("comboBoxManualSelect.Items25"),
            resources.GetString("comboBoxManualSelect.Items26"),
            resources.GetString("comboBoxManualSelect.Items27"),
            resources.GetString("comboBoxManualSelect.Items28"),
            resources.GetString("comboBoxManualSelect.Items29"),
            resources.GetString("comboBoxManualSelect.Items30"),
            resources.GetString("comboBoxManualSelect.Items31"),
            resources.GetString("comboBoxManualSelect.Items32"),
            resources.GetString("comboBoxManualSelect.Items33"),
            resources.GetString("comboBoxManualSelect.Items34"),
            resources.GetString("comboBoxManualSelect.Items35"),
            resources.GetString("comboBoxManualSelect.Items36"),
            resources.GetString("comboBoxManualSelect.Items37"),
            resources.GetString("comboBoxManualSelect.Items38"),
            resources.GetString("comboBoxManualSelect.Items39"),
            resources.GetString("comboBoxManualSelect.Items40"),
            resources.GetString("comboBoxManualSelect.Items41"),
            resources.GetString("comboBoxManualSelect.Items42"),
            resources.GetString("comboBoxManualSelect.Items43"),
            resources.GetString("comboBoxManualSelect.Items44"),
            resources.GetString("comboBoxManualSelect.Items45"),
            resources.GetString("comboBoxManualSelect.Items46"),
            resources.GetString("comboBoxManualSelect.Items47"),
            resources.GetString("comboBoxManualSelect.Items48"),
            resources.GetString("comboBoxManualSelect.Items49"),
            resources.GetString("comboBoxManualSelect.Items50"),
            resources.GetString("comboBoxManualSelect.Items51"),
            resources.GetString("comboBoxManualSelect.Items52"),
            resources.GetString("comboBoxManualSelect.Items53"),
            resources.GetString("comboBoxManualSelect.Items54"),
            resources.GetString("comboBoxManualSelect.Items55"),
            resources.GetString("comboBoxManualSelect.Items56"),
            resources.GetString("comboBoxManualSelect.Items57"),
            resources.GetString("comboBoxManualSelect.Items58"),
            resources.GetString("comboBoxManualSelect.Items59"),
            resources.GetString("comboBoxManualSelect.Items60"),
            resources.GetString("comboBoxManualSelect.Items61"),
            resources.GetString("comboBoxManualSelect.Items62"),
            resources.GetString("comboBoxManualSelect.Items63"),
            resources.GetString("comboBoxManualSelect.Items64"),
            resources.GetString("comboBoxManualSelect.Items65"),
            resources.GetString("comboBoxManualSelect.Items66"),
            resources.GetString("comboBoxManualSelect.Items67"),
            resources.GetString("comboBoxManualSelect.Items68"),
            resources.GetString("comboBoxManualSelect.Items69"),
            resources.GetString("comboBoxManualSelect.Items70"),
            resources.GetString("comboBoxManualSelect.Items71"),
            resources.GetString("comboBoxManualSelect.Items72"),
            resources.GetString("comboBoxManualSelect.Items73"),
            resources.GetString("comboBoxManualSelect.Items74"),
            resources.GetString("comboBoxManualSelect.Items75"),
            resources.GetString("comboBoxManualSelect.Items76"),
            resources.GetString("comboBoxManualSelect.Items77"),
            resources.GetString("comboBoxManualSelect.Items78"),
            resources.GetString("comboBoxManualSelect.Items79"),
            resources.GetString("comboBoxManualSelect.Items80"),
            resources.GetString("comboBoxManualSelect.Items81"),
            resources.GetString("comboBoxManualSelect.Items82"),
            resources.GetString("comboBoxManualSelect.Items83"),
            resources.GetString("comboBoxManualSelect.Items84"),
            resources.GetString("comboBoxManualSelect.Items85"),
            resources.GetString("comboBoxManualSelect.Items86"),
            resources.GetString("comboBoxManualSelect.Items87"),
            resources.GetString("comboBoxManualSelect.Items88"),
            resources.GetString("comboBoxManualSelect.Items89"),
            resources.GetString("comboBoxManualSelect.Items90"),
            resources.GetString("comboBoxManualSelect.Items91"),
            resources.GetString("comboBoxManualSelect.Items92"),
            resources.GetString("comboBoxManualSelect.Items93"),
            resources.GetString("comboBoxManualSelect.Items94"),
            resources.GetString("comboBoxManualSelect.Items95"),
            resources.GetString("comboBoxManualSelect.Items96"),
            resources.GetString("comboBoxManualSelect.Items97"),
            resources.GetString("comboBoxManualSelect.Items98"),
            resources.GetString("comboBoxManualSelect.Items99"),
            resources.GetString("comboBoxManualSelect.Items100")});
            resources.ApplyResources(this.comboBoxManualSelect, "comboBoxManualSelect");
            this.comboBoxManualSelect.Name = "comboBoxManualSelect";
            // 
            // frm748
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.groupBoxControl);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frm748";
            this.Load += new System.EventHandler(this.frm748_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBoxControl.ResumeLayout(false);
            this.groupBoxControl.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cmbSerialPorts;
        private System.Windows.Forms.Label labelSerialPort;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.Timer tmrConnection;
        private System.Windows.Forms.Button buttonManualOutput;
        private System.Windows.Forms.GroupBox groupBoxControl;
        private System.Windows.Forms.Label labelInputFormat;
        private System.Windows.Forms.Label labelCurrentInput;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBoxManualSelect;
        private System.Windows.Forms.Label labelRelay;
        private System.Windows.Forms.Button buttonGetMemory;
        private System.Windows.Forms.Button buttonUpdateMemory;
        private System.Windows.Forms.Button buttonClearMemory;
        private System.Windows.Forms.DataGridView dgv1;
        private System.Windows.Forms.Button buttonConnect;
    }
}
