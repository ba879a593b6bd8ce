namespace MeasConverterGui
{
    partial class MeasProcessor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MeasProcessor));
            this.tabPageAbout = new System.Windows.Forms.TabPage();
            this.tabPageData = new System.Windows.Forms.TabPage();
            this.textProgress = new System.Windows.Forms.TextBox();
            this.groupBoxImpAndProc = new System.Windows.Forms.GroupBox();
            this.chbImportAndProcess = new System.Windows.Forms.CheckBox();
            this.btnRunImportAndProcess = new System.Windows.Forms.Button();
            this.groupProcess = new System.Windows.Forms.GroupBox();
            this.chbNewProcessingConfig = new System.Windows.Forms.CheckBox();
            this.buttonRunProcess = new System.Windows.Forms.Button();
            this.groupImport = new System.Windows.Forms.GroupBox();
            this.buttonRunImport = new System.Windows.Forms.Button();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageBatch = new System.Windows.Forms.TabPage();
            this.groupBatch = new System.Windows.Forms.GroupBox();
            this.chbBatchConfiguration = new System.Windows.Forms.CheckBox();
            this.chlistBatchItems = new System.Windows.Forms.CheckedListBox();
            this.btnRunBatchIP = new System.Windows.Forms.Button();
            this.groupBatchProcess = new System.Windows.Forms.GroupBox();
            this.btnRunBatchProcess = new System.Windows.Forms.Button();
            this.textBatchProgress = new System.Windows.Forms.TextBox();
            this.progressBarBatch = new System.Windows.Forms.ProgressBar();
            this.tabPageLog = new System.Windows.Forms.TabPage();
            this.buttonClearLog = new System.Windows.Forms.Button();
            this.textLog = new System.Windows.Forms.TextBox();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripActionDurationLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripActionDurationValue = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripButtonCancel = new System.Windows.Forms.ToolStripButton();
            this.ssProcessingConfigSelector = new MeasConverterGui.Controls.SourceSelector();
            this.ssProcessingSource = new MeasConverterGui.Controls.SourceSelector();
            this.ssImportTarget = new MeasConverterGui.Controls.SourceSelector();
            this.ssImportSource = new MeasConverterGui.Controls.SourceSelector();
            this.ssBatchConfiguration = new MeasConverterGui.Controls.SourceSelector();
            this.ssBatchTarget = new MeasConverterGui.Controls.SourceSelector();
            this.ssBatchSource = new MeasConverterGui.Controls.SourceSelector();
            this.ssBatchTargetProcess = new MeasConverterGui.Controls.SourceSelector();
            this.aboutControl = new MeasConverterGui.Controls.AboutControl();
            this.tabPageAbout.SuspendLayout();
            this.tabPageData.SuspendLayout();
            this.groupBoxImpAndProc.SuspendLayout();
            this.groupProcess.SuspendLayout();
            this.groupImport.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageBatch.SuspendLayout();
            this.groupBatch.SuspendLayout();
            this.groupBatchProcess.SuspendLayout();
            this.tabPageLog.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPageAbout
            // 
            this.tabPageAbout.Controls.Add(this.aboutControl);
            this.tabPageAbout.Location = new System.Drawing.Point(4, 22);
            this.tabPageAbout.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabPageAbout.Name = "tabPageAbout";
            this.tabPageAbout.Size = new System.Drawing.Size(794, 387);
            this.tabPageAbout.TabIndex = 2;
            this.tabPageAbout.Text = "About";
            this.tabPageAbout.UseVisualStyleBackColor = true;
            // 
            // tabPageData
            // 
            this.tabPageData.Controls.Add(this.textProgress);
            this.tabPageData.Controls.Add(this.groupBoxImpAndProc);
            this.tabPageData.Controls.Add(this.groupProcess);
            this.tabPageData.Controls.Add(this.groupImport);
            this.tabPageData.Location = new System.Drawing.Point(4, 22);
            this.tabPageData.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabPageData.Name = "tabPageData";
            this.tabPageData.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabPageData.Size = new System.Drawing.Size(794, 387);
            this.tabPageData.TabIndex = 0;
            this.tabPageData.Text = "Data";
            this.tabPageData.UseVisualStyleBackColor = true;
            // 
            // textProgress
            // 
            this.textProgress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textProgress.Location = new System.Drawing.Point(2, 286);
            this.textProgress.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textProgress.Multiline = true;
            this.textProgress.Name = "textProgress";
            this.textProgress.ReadOnly = true;
            this.textProgress.Size = new System.Drawing.Size(790, 98);
            this.textProgress.TabIndex = 75;
            // 
            // groupBoxImpAndProc
            // 
            this.groupBoxImpAndProc.Controls.Add(this.chbImportAndProcess);
            this.groupBoxImpAndProc.Controls.Add(this.btnRunImportAndProcess);
            this.groupBoxImpAndProc.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxImpAndProc.Location = new System.Drawing.Point(2, 217);
            this.groupBoxImpAndProc.Name = "groupBoxImpAndProc";
            this.groupBoxImpAndProc.Size = new System.Drawing.Size(790, 69);
            this.groupBoxImpAndProc.TabIndex = 79;
            this.groupBoxImpAndProc.TabStop = false;
            // 
            // chbImportAndProcess
            // 
            this.chbImportAndProcess.Location = new System.Drawing.Point(8, 13);
            this.chbImportAndProcess.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chbImportAndProcess.Name = "chbImportAndProcess";
            this.chbImportAndProcess.Size = new System.Drawing.Size(145, 52);
            this.chbImportAndProcess.TabIndex = 75;
            this.chbImportAndProcess.Text = "Run Import + Process";
            this.chbImportAndProcess.UseVisualStyleBackColor = true;
            this.chbImportAndProcess.CheckedChanged += new System.EventHandler(this.chbImportAndProcess_CheckedChanged);
            // 
            // btnRunImportAndProcess
            // 
            this.btnRunImportAndProcess.Enabled = false;
            this.btnRunImportAndProcess.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnRunImportAndProcess.Location = new System.Drawing.Point(207, 17);
            this.btnRunImportAndProcess.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnRunImportAndProcess.Name = "btnRunImportAndProcess";
            this.btnRunImportAndProcess.Size = new System.Drawing.Size(185, 43);
            this.btnRunImportAndProcess.TabIndex = 63;
            this.btnRunImportAndProcess.Text = "Run Import + Processing";
            this.btnRunImportAndProcess.UseVisualStyleBackColor = true;
            this.btnRunImportAndProcess.Click += new System.EventHandler(this.buttonRunBoth_Click);
            // 
            // groupProcess
            // 
            this.groupProcess.Controls.Add(this.chbNewProcessingConfig);
            this.groupProcess.Controls.Add(this.ssProcessingConfigSelector);
            this.groupProcess.Controls.Add(this.ssProcessingSource);
            this.groupProcess.Controls.Add(this.buttonRunProcess);
            this.groupProcess.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupProcess.Location = new System.Drawing.Point(2, 103);
            this.groupProcess.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupProcess.Name = "groupProcess";
            this.groupProcess.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupProcess.Size = new System.Drawing.Size(790, 114);
            this.groupProcess.TabIndex = 66;
            this.groupProcess.TabStop = false;
            this.groupProcess.Text = "Processing";
            // 
            // chbNewProcessingConfig
            // 
            this.chbNewProcessingConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbNewProcessingConfig.AutoSize = true;
            this.chbNewProcessingConfig.Location = new System.Drawing.Point(655, 74);
            this.chbNewProcessingConfig.Name = "chbNewProcessingConfig";
            this.chbNewProcessingConfig.Size = new System.Drawing.Size(113, 17);
            this.chbNewProcessingConfig.TabIndex = 75;
            this.chbNewProcessingConfig.Text = "New Configuration";
            this.chbNewProcessingConfig.UseVisualStyleBackColor = true;
            this.chbNewProcessingConfig.Visible = false;
            this.chbNewProcessingConfig.CheckedChanged += new System.EventHandler(this.chbNewProcessingConfig_CheckedChanged);
            // 
            // buttonRunProcess
            // 
            this.buttonRunProcess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRunProcess.Enabled = false;
            this.buttonRunProcess.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonRunProcess.Location = new System.Drawing.Point(654, 16);
            this.buttonRunProcess.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonRunProcess.Name = "buttonRunProcess";
            this.buttonRunProcess.Size = new System.Drawing.Size(120, 52);
            this.buttonRunProcess.TabIndex = 72;
            this.buttonRunProcess.Text = "Run Processing";
            this.buttonRunProcess.UseVisualStyleBackColor = true;
            this.buttonRunProcess.Click += new System.EventHandler(this.buttonRunProcess_Click);
            // 
            // groupImport
            // 
            this.groupImport.Controls.Add(this.ssImportTarget);
            this.groupImport.Controls.Add(this.ssImportSource);
            this.groupImport.Controls.Add(this.buttonRunImport);
            this.groupImport.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupImport.Location = new System.Drawing.Point(2, 3);
            this.groupImport.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupImport.Name = "groupImport";
            this.groupImport.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupImport.Size = new System.Drawing.Size(790, 100);
            this.groupImport.TabIndex = 65;
            this.groupImport.TabStop = false;
            this.groupImport.Text = "Import";
            // 
            // buttonRunImport
            // 
            this.buttonRunImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRunImport.Enabled = false;
            this.buttonRunImport.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonRunImport.Location = new System.Drawing.Point(654, 19);
            this.buttonRunImport.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonRunImport.Name = "buttonRunImport";
            this.buttonRunImport.Size = new System.Drawing.Size(120, 62);
            this.buttonRunImport.TabIndex = 63;
            this.buttonRunImport.Text = "Run Import";
            this.buttonRunImport.UseVisualStyleBackColor = true;
            this.buttonRunImport.Click += new System.EventHandler(this.buttonRunImport_Click);
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(4, 431);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(810, 23);
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar.TabIndex = 78;
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Size = new System.Drawing.Size(802, 413);
            this.tabControl.Controls.Add(this.tabPageData);
            this.tabControl.Controls.Add(this.tabPageBatch);
            this.tabControl.Controls.Add(this.tabPageLog);
            this.tabControl.Controls.Add(this.tabPageAbout);
            this.tabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tabControl.HotTrack = true;
            this.tabControl.Location = new System.Drawing.Point(4, 12);
            this.tabControl.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.TabIndex = 0;
            this.tabControl.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl_Selecting);
            // 
            // tabPageBatch
            // 
            this.tabPageBatch.Controls.Add(this.groupBatch);
            this.tabPageBatch.Controls.Add(this.groupBatchProcess);
            this.tabPageBatch.Controls.Add(this.textBatchProgress);
            this.tabPageBatch.Controls.Add(this.progressBarBatch);
            this.tabPageBatch.Location = new System.Drawing.Point(4, 22);
            this.tabPageBatch.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabPageBatch.Name = "tabPageBatch";
            this.tabPageBatch.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabPageBatch.Size = new System.Drawing.Size(794, 387);
            this.tabPageBatch.TabIndex = 3;
            this.tabPageBatch.Text = "Batch";
            this.tabPageBatch.UseVisualStyleBackColor = true;
            // 
            // groupBatch
            // 
            this.groupBatch.Controls.Add(this.ssBatchConfiguration);
            this.groupBatch.Controls.Add(this.chbBatchConfiguration);
            this.groupBatch.Controls.Add(this.ssBatchTarget);
            this.groupBatch.Controls.Add(this.ssBatchSource);
            this.groupBatch.Controls.Add(this.chlistBatchItems);
            this.groupBatch.Controls.Add(this.btnRunBatchIP);
            this.groupBatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBatch.Location = new System.Drawing.Point(2, 3);
            this.groupBatch.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBatch.Name = "groupBatch";
            this.groupBatch.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBatch.Size = new System.Drawing.Size(790, 265);
            this.groupBatch.TabIndex = 86;
            this.groupBatch.TabStop = false;
            this.groupBatch.Text = "Batch (Import + Process)";
            // 
            // chbBatchConfiguration
            // 
            this.chbBatchConfiguration.AutoSize = true;
            this.chbBatchConfiguration.Location = new System.Drawing.Point(42, 150);
            this.chbBatchConfiguration.Name = "chbBatchConfiguration";
            this.chbBatchConfiguration.Size = new System.Drawing.Size(144, 17);
            this.chbBatchConfiguration.TabIndex = 82;
            this.chbBatchConfiguration.Text = "New Batch Configuration";
            this.chbBatchConfiguration.UseVisualStyleBackColor = true;
            this.chbBatchConfiguration.Visible = false;
            // 
            // chlistBatchItems
            // 
            this.chlistBatchItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chlistBatchItems.CheckOnClick = true;
            this.chlistBatchItems.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chlistBatchItems.FormattingEnabled = true;
            this.chlistBatchItems.Location = new System.Drawing.Point(8, 93);
            this.chlistBatchItems.Margin = new System.Windows.Forms.Padding(5);
            this.chlistBatchItems.Name = "chlistBatchItems";
            this.chlistBatchItems.Size = new System.Drawing.Size(775, 169);
            this.chlistBatchItems.TabIndex = 77;
            this.chlistBatchItems.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chlistBatch_ItemCheck);
            // 
            // btnRunBatchIP
            // 
            this.btnRunBatchIP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRunBatchIP.Enabled = false;
            this.btnRunBatchIP.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnRunBatchIP.Location = new System.Drawing.Point(656, 19);
            this.btnRunBatchIP.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnRunBatchIP.Name = "btnRunBatchIP";
            this.btnRunBatchIP.Size = new System.Drawing.Size(130, 66);
            this.btnRunBatchIP.TabIndex = 67;
            this.btnRunBatchIP.Text = "Run Batch";
            this.btnRunBatchIP.UseVisualStyleBackColor = true;
            this.btnRunBatchIP.Click += new System.EventHandler(this.buttonRunBatch_Click);
            // 
            // groupBatchProcess
            // 
            this.groupBatchProcess.Controls.Add(this.btnRunBatchProcess);
            this.groupBatchProcess.Controls.Add(this.ssBatchTargetProcess);
            this.groupBatchProcess.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBatchProcess.Location = new System.Drawing.Point(2, 268);
            this.groupBatchProcess.Name = "groupBatchProcess";
            this.groupBatchProcess.Size = new System.Drawing.Size(790, 56);
            this.groupBatchProcess.TabIndex = 85;
            this.groupBatchProcess.TabStop = false;
            this.groupBatchProcess.Text = "Batch (Process)";
            // 
            // btnRunBatchProcess
            // 
            this.btnRunBatchProcess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRunBatchProcess.Enabled = false;
            this.btnRunBatchProcess.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnRunBatchProcess.Location = new System.Drawing.Point(656, 19);
            this.btnRunBatchProcess.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnRunBatchProcess.Name = "btnRunBatchProcess";
            this.btnRunBatchProcess.Size = new System.Drawing.Size(129, 28);
            this.btnRunBatchProcess.TabIndex = 84;
            this.btnRunBatchProcess.Text = "Run Batch";
            this.btnRunBatchProcess.UseVisualStyleBackColor = true;
            this.btnRunBatchProcess.Click += new System.EventHandler(this.btnRunBatchProcess_Click);
            // 
            // textBatchProgress
            // 
            this.textBatchProgress.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBatchProgress.Location = new System.Drawing.Point(2, 324);
            this.textBatchProgress.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textBatchProgress.Multiline = true;
            this.textBatchProgress.Name = "textBatchProgress";
            this.textBatchProgress.ReadOnly = true;
            this.textBatchProgress.Size = new System.Drawing.Size(790, 60);
            this.textBatchProgress.TabIndex = 78;
            // 
            // progressBarBatch
            // 
            this.progressBarBatch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarBatch.Location = new System.Drawing.Point(8, -3192);
            this.progressBarBatch.Name = "progressBarBatch";
            this.progressBarBatch.Size = new System.Drawing.Size(0, 23);
            this.progressBarBatch.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBarBatch.TabIndex = 77;
            // 
            // tabPageLog
            // 
            this.tabPageLog.Controls.Add(this.buttonClearLog);
            this.tabPageLog.Controls.Add(this.textLog);
            this.tabPageLog.Location = new System.Drawing.Point(4, 22);
            this.tabPageLog.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabPageLog.Name = "tabPageLog";
            this.tabPageLog.Size = new System.Drawing.Size(794, 387);
            this.tabPageLog.TabIndex = 4;
            this.tabPageLog.Text = "Log";
            this.tabPageLog.UseVisualStyleBackColor = true;
            // 
            // buttonClearLog
            // 
            this.buttonClearLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClearLog.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonClearLog.Location = new System.Drawing.Point(666, 347);
            this.buttonClearLog.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonClearLog.Name = "buttonClearLog";
            this.buttonClearLog.Size = new System.Drawing.Size(120, 32);
            this.buttonClearLog.TabIndex = 72;
            this.buttonClearLog.Text = "Clear Log";
            this.buttonClearLog.UseVisualStyleBackColor = true;
            this.buttonClearLog.Click += new System.EventHandler(this.buttonClearLog_Click);
            // 
            // textLog
            // 
            this.textLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textLog.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textLog.Location = new System.Drawing.Point(0, 0);
            this.textLog.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textLog.Multiline = true;
            this.textLog.Name = "textLog";
            this.textLog.ReadOnly = true;
            this.textLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textLog.Size = new System.Drawing.Size(794, 387);
            this.textLog.TabIndex = 2;
            // 
            // folderBrowserDialog
            // 
            this.folderBrowserDialog.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // toolStrip
            // 
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripActionDurationLabel,
            this.toolStripActionDurationValue,
            this.toolStripButtonCancel});
            this.toolStrip.Location = new System.Drawing.Point(0, 464);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(817, 25);
            this.toolStrip.TabIndex = 2;
            this.toolStrip.Text = "toolStrip1";
            // 
            // toolStripActionDurationLabel
            // 
            this.toolStripActionDurationLabel.Enabled = false;
            this.toolStripActionDurationLabel.Name = "toolStripActionDurationLabel";
            this.toolStripActionDurationLabel.Size = new System.Drawing.Size(79, 20);
            this.toolStripActionDurationLabel.Text = "Task duration";
            this.toolStripActionDurationLabel.Visible = false;
            // 
            // toolStripActionDurationValue
            // 
            this.toolStripActionDurationValue.Enabled = false;
            this.toolStripActionDurationValue.Name = "toolStripActionDurationValue";
            this.toolStripActionDurationValue.Size = new System.Drawing.Size(118, 20);
            this.toolStripActionDurationValue.Text = "toolStripStatusLabel1";
            this.toolStripActionDurationValue.Visible = false;
            // 
            // toolStripButtonCancel
            // 
            this.toolStripButtonCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonCancel.Enabled = false;
            this.toolStripButtonCancel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toolStripButtonCancel.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCancel.Image")));
            this.toolStripButtonCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCancel.Name = "toolStripButtonCancel";
            this.toolStripButtonCancel.Size = new System.Drawing.Size(47, 22);
            this.toolStripButtonCancel.Text = "Cancel";
            this.toolStripButtonCancel.Visible = false;
            this.toolStripButtonCancel.Click += new System.EventHandler(this.toolStripStatusCancel_Click);
            // 
            // ssProcessingConfigSelector
            // 
            this.ssProcessingConfigSelector.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ssProcessingConfigSelector.DisplayFileNameOnly = false;
            this.ssProcessingConfigSelector.Label = "Config Src:";
            this.ssProcessingConfigSelector.Location = new System.Drawing.Point(8, 65);
            this.ssProcessingConfigSelector.Mode = MeasConverterGui.Controls.SourceSelector.Modes.FileSelector;
            this.ssProcessingConfigSelector.Name = "ssProcessingConfigSelector";
            this.ssProcessingConfigSelector.Size = new System.Drawing.Size(636, 28);
            this.ssProcessingConfigSelector.SourceFilter = "CfgDas files (*.xml)|*.xml|All files (*.*)|*.*";
            this.ssProcessingConfigSelector.TabIndex = 74;
            this.ssProcessingConfigSelector.Visible = false;
            this.ssProcessingConfigSelector.OnSourceSelected += new MeasConverterGui.GenericEventHandler<string>(this.ProcessingSource_OnSourceSelected);
            // 
            // ssProcessingSource
            // 
            this.ssProcessingSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ssProcessingSource.DisplayFileNameOnly = false;
            this.ssProcessingSource.Label = "Target:";
            this.ssProcessingSource.Location = new System.Drawing.Point(8, 19);
            this.ssProcessingSource.Mode = MeasConverterGui.Controls.SourceSelector.Modes.DirectorySelector;
            this.ssProcessingSource.Name = "ssProcessingSource";
            this.ssProcessingSource.Size = new System.Drawing.Size(636, 28);
            this.ssProcessingSource.SourceFilter = "All files (*.*)|*.*";
            this.ssProcessingSource.TabIndex = 73;
            this.ssProcessingSource.OnSourceSelected += new MeasConverterGui.GenericEventHandler<string>(this.ProcessingSource_OnSourceSelected);
            // 
            // ssImportTarget
            // 
            this.ssImportTarget.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ssImportTarget.DisplayFileNameOnly = false;
            this.ssImportTarget.Label = "Target :";
            this.ssImportTarget.Location = new System.Drawing.Point(8, 53);
            this.ssImportTarget.Mode = MeasConverterGui.Controls.SourceSelector.Modes.DirectorySelector;
            this.ssImportTarget.Name = "ssImportTarget";
            this.ssImportTarget.Size = new System.Drawing.Size(636, 28);
            this.ssImportTarget.SourceFilter = "\"Archive files (*.ptn0)|*.ptn0|All files (*.*)|*.*\"";
            this.ssImportTarget.TabIndex = 65;
            this.ssImportTarget.OnSourceSelected += new MeasConverterGui.GenericEventHandler<string>(this.ImportSource_OnSourceSelected);
            // 
            // ssImportSource
            // 
            this.ssImportSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ssImportSource.DisplayFileNameOnly = false;
            this.ssImportSource.Label = "Source :";
            this.ssImportSource.Location = new System.Drawing.Point(8, 19);
            this.ssImportSource.Mode = MeasConverterGui.Controls.SourceSelector.Modes.FileSelector;
            this.ssImportSource.Name = "ssImportSource";
            this.ssImportSource.Size = new System.Drawing.Size(636, 28);
            this.ssImportSource.SourceFilter = "Archive files (*.ptn0)|*.ptn0|All files (*.*)|*.*";
            this.ssImportSource.TabIndex = 64;
            this.ssImportSource.OnSourceSelected += new MeasConverterGui.GenericEventHandler<string>(this.ImportSource_OnSourceSelected);
            // 
            // ssBatchConfiguration
            // 
            this.ssBatchConfiguration.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ssBatchConfiguration.DisplayFileNameOnly = false;
            this.ssBatchConfiguration.Label = "Config Src:";
            this.ssBatchConfiguration.Location = new System.Drawing.Point(35, 173);
            this.ssBatchConfiguration.Mode = MeasConverterGui.Controls.SourceSelector.Modes.FileSelector;
            this.ssBatchConfiguration.Name = "ssBatchConfiguration";
            this.ssBatchConfiguration.Size = new System.Drawing.Size(602, 28);
            this.ssBatchConfiguration.SourceFilter = "CfgDas files (*.xml)|*.xml|All files (*.*)|*.*";
            this.ssBatchConfiguration.TabIndex = 83;
            this.ssBatchConfiguration.Visible = false;
            // 
            // ssBatchTarget
            // 
            this.ssBatchTarget.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ssBatchTarget.DisplayFileNameOnly = false;
            this.ssBatchTarget.Label = "Target :";
            this.ssBatchTarget.Location = new System.Drawing.Point(8, 55);
            this.ssBatchTarget.Mode = MeasConverterGui.Controls.SourceSelector.Modes.DirectorySelector;
            this.ssBatchTarget.Name = "ssBatchTarget";
            this.ssBatchTarget.Size = new System.Drawing.Size(629, 30);
            this.ssBatchTarget.SourceFilter = "All files (*.*)|*.*";
            this.ssBatchTarget.TabIndex = 81;
            this.ssBatchTarget.OnSourceSelected += new MeasConverterGui.GenericEventHandler<string>(this.ssBatchTarget_OnSourceSelected);
            // 
            // ssBatchSource
            // 
            this.ssBatchSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ssBatchSource.DisplayFileNameOnly = false;
            this.ssBatchSource.Label = "Source :";
            this.ssBatchSource.Location = new System.Drawing.Point(8, 19);
            this.ssBatchSource.Mode = MeasConverterGui.Controls.SourceSelector.Modes.DirectorySelector;
            this.ssBatchSource.Name = "ssBatchSource";
            this.ssBatchSource.Size = new System.Drawing.Size(629, 30);
            this.ssBatchSource.SourceFilter = "All files (*.*)|*.*";
            this.ssBatchSource.TabIndex = 80;
            this.ssBatchSource.OnSourceSelected += new MeasConverterGui.GenericEventHandler<string>(this.ssBatchSource_OnSourceSelected);
            // 
            // ssBatchTargetProcess
            // 
            this.ssBatchTargetProcess.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ssBatchTargetProcess.DisplayFileNameOnly = false;
            this.ssBatchTargetProcess.Label = "Target :";
            this.ssBatchTargetProcess.Location = new System.Drawing.Point(6, 17);
            this.ssBatchTargetProcess.Mode = MeasConverterGui.Controls.SourceSelector.Modes.DirectorySelector;
            this.ssBatchTargetProcess.Name = "ssBatchTargetProcess";
            this.ssBatchTargetProcess.Size = new System.Drawing.Size(631, 30);
            this.ssBatchTargetProcess.SourceFilter = "All files (*.*)|*.*";
            this.ssBatchTargetProcess.TabIndex = 85;
            this.ssBatchTargetProcess.OnSourceSelected += new MeasConverterGui.GenericEventHandler<string>(this.ssBatchTargetProcess_OnSourceSelected);
            this.ssBatchTargetProcess.Load += new System.EventHandler(this.ssBatchTargetProcess_Load);
            // 
            // aboutControl
            // 
            this.aboutControl.BackColor = System.Drawing.Color.White;
            this.aboutControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.aboutControl.Location = new System.Drawing.Point(0, 0);
            this.aboutControl.Name = "aboutControl";
            this.aboutControl.Size = new System.Drawing.Size(794, 159);
            this.aboutControl.TabIndex = 2;
            // 
            // MeasProcessor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(817, 489);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.tabControl);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 500);
            this.Name = "MeasProcessor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Krtek-Proc";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MeasProcessor_FormClosing);
            this.Load += new System.EventHandler(this.MeasConverter_Load);
            this.Shown += new System.EventHandler(this.MeasProcessor_Shown);
            this.Resize += new System.EventHandler(this.MeasProcessor_Resize);
            this.tabPageAbout.ResumeLayout(false);
            this.tabPageData.ResumeLayout(false);
            this.tabPageData.PerformLayout();
            this.groupBoxImpAndProc.ResumeLayout(false);
            this.groupProcess.ResumeLayout(false);
            this.groupProcess.PerformLayout();
            this.groupImport.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabPageBatch.ResumeLayout(false);
            this.tabPageBatch.PerformLayout();
            this.groupBatch.ResumeLayout(false);
            this.groupBatch.PerformLayout();
            this.groupBatchProcess.ResumeLayout(false);
            this.tabPageLog.ResumeLayout(false);
            this.tabPageLog.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Controls.AboutControl aboutControl;
        private Controls.SourceSelector ssImportTarget;
        private Controls.SourceSelector ssImportSource;
        private Controls.SourceSelector ssProcessingSource;
        private Controls.SourceSelector ssProcessingConfigSelector;
        private System.Windows.Forms.CheckBox chbNewProcessingConfig;
        private System.Windows.Forms.CheckBox chbImportAndProcess;
        private System.Windows.Forms.TextBox textBatchProgress;
        private System.Windows.Forms.GroupBox groupBatchProcess;
        private System.Windows.Forms.Button btnRunBatchProcess;
        private Controls.SourceSelector ssBatchTargetProcess;
        private System.Windows.Forms.GroupBox groupBatch;
        private Controls.SourceSelector ssBatchConfiguration;
        private System.Windows.Forms.CheckBox chbBatchConfiguration;
        private Controls.SourceSelector ssBatchTarget;
        private Controls.SourceSelector ssBatchSource;
        private System.Windows.Forms.TabPage tabPageBatch;
        private System.Windows.Forms.TabPage tabPageLog;
        private System.Windows.Forms.TextBox textLog;
        private System.Windows.Forms.CheckedListBox chlistBatchItems;
        private System.Windows.Forms.Button buttonClearLog;
        private System.Windows.Forms.Button btnRunBatchIP;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.ProgressBar progressBarBatch;
        private System.Windows.Forms.GroupBox groupBoxImpAndProc;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton toolStripButtonCancel;
        private System.Windows.Forms.ToolStripStatusLabel toolStripActionDurationValue;
        private System.Windows.Forms.ToolStripStatusLabel toolStripActionDurationLabel;
    }
}
