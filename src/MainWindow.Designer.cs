namespace Caesium
{
	partial class MainWindow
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.sameQualityCB = new System.Windows.Forms.CheckBox();
            this.setQualityBTN = new System.Windows.Forms.Button();
            this.warningLabel = new System.Windows.Forms.Label();
            this.formatCB = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.qualitySlider = new System.Windows.Forms.TrackBar();
            this.qualityUD = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.listView = new System.Windows.Forms.ListView();
            this.listMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.previewToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.addTSB = new System.Windows.Forms.ToolStripButton();
            this.openListTSB = new System.Windows.Forms.ToolStripButton();
            this.saveListTSB = new System.Windows.Forms.ToolStripButton();
            this.removeTSB = new System.Windows.Forms.ToolStripButton();
            this.clearTSB = new System.Windows.Forms.ToolStripButton();
            this.previewTSB = new System.Windows.Forms.ToolStripButton();
            this.minimizeTSB = new System.Windows.Forms.ToolStripButton();
            this.aboutTSB = new System.Windows.Forms.ToolStripButton();
            this.checkUpdatesTSB = new System.Windows.Forms.ToolStripButton();
            this.exitTSB = new System.Windows.Forms.ToolStripButton();
            this.sameDirCB = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.suffixLineEdit = new System.Windows.Forms.TextBox();
            this.browseButton = new System.Windows.Forms.Button();
            this.nOfFilesLBL = new System.Windows.Forms.Label();
            this.addButton = new System.Windows.Forms.Button();
            this.savedLabel = new System.Windows.Forms.Label();
            this.removeButton = new System.Windows.Forms.Button();
            this.previewButton = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rememberCheckBox = new System.Windows.Forms.CheckBox();
            this.outputLineEdit = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.folderBrowse = new System.Windows.Forms.FolderBrowserDialog();
            this.picPre2 = new System.Windows.Forms.PictureBox();
            this.picPre2MenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.picPre1MenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.picPre1 = new System.Windows.Forms.PictureBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageContainerViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.originalSizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fitWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imagePreviewViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.originalSizeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.fitWindowToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.linkImageBoxViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.newVersionLabel = new System.Windows.Forms.LinkLabel();
            this.minimizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.previewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addPicturesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.actionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.saveListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openExistingListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.listToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeFromListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onlineSupportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.caesiumWebsiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.donateToCaesiumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outputDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.saveListDialog = new System.Windows.Forms.SaveFileDialog();
            this.openListDialog = new System.Windows.Forms.OpenFileDialog();
            this.activeLabel = new System.Windows.Forms.Label();
            this.percLabel = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qualitySlider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qualityUD)).BeginInit();
            this.listMenuStrip.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPre2)).BeginInit();
            this.picPre2MenuStrip.SuspendLayout();
            this.panel2.SuspendLayout();
            this.picPre1MenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPre1)).BeginInit();
            this.panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox2.Controls.Add(this.sameQualityCB);
            this.groupBox2.Controls.Add(this.setQualityBTN);
            this.groupBox2.Controls.Add(this.warningLabel);
            this.groupBox2.Controls.Add(this.formatCB);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.qualitySlider);
            this.groupBox2.Controls.Add(this.qualityUD);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(4, 433);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(274, 103);
            this.groupBox2.TabIndex = 22;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Option";
            // 
            // sameQualityCB
            // 
            this.sameQualityCB.AutoSize = true;
            this.sameQualityCB.Checked = true;
            this.sameQualityCB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sameQualityCB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.sameQualityCB.Location = new System.Drawing.Point(9, 56);
            this.sameQualityCB.Name = "sameQualityCB";
            this.sameQualityCB.Size = new System.Drawing.Size(139, 17);
            this.sameQualityCB.TabIndex = 14;
            this.sameQualityCB.Text = "Same quality level for all";
            this.sameQualityCB.UseVisualStyleBackColor = true;
            // 
            // setQualityBTN
            // 
            this.setQualityBTN.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.setQualityBTN.Location = new System.Drawing.Point(190, 53);
            this.setQualityBTN.Name = "setQualityBTN";
            this.setQualityBTN.Size = new System.Drawing.Size(75, 23);
            this.setQualityBTN.TabIndex = 13;
            this.setQualityBTN.Text = "Set Quality";
            this.setQualityBTN.UseVisualStyleBackColor = true;
            this.setQualityBTN.Click += new System.EventHandler(this.setQualityBTN_Click);
            // 
            // warningLabel
            // 
            this.warningLabel.AutoSize = true;
            this.warningLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.warningLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.warningLabel.Location = new System.Drawing.Point(146, 75);
            this.warningLabel.Name = "warningLabel";
            this.warningLabel.Size = new System.Drawing.Size(0, 13);
            this.warningLabel.TabIndex = 12;
            // 
            // formatCB
            // 
            this.formatCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.formatCB.FormattingEnabled = true;
            this.formatCB.Items.AddRange(new object[] {
            "JPG",
            "PNG",
            "BMP"});
            this.formatCB.Location = new System.Drawing.Point(51, 77);
            this.formatCB.Name = "formatCB";
            this.formatCB.Size = new System.Drawing.Size(86, 21);
            this.formatCB.TabIndex = 11;
            this.formatCB.SelectedIndexChanged += new System.EventHandler(this.formatCB_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(6, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Format:";
            // 
            // qualitySlider
            // 
            this.qualitySlider.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.qualitySlider.Location = new System.Drawing.Point(45, 15);
            this.qualitySlider.Maximum = 100;
            this.qualitySlider.Minimum = 1;
            this.qualitySlider.Name = "qualitySlider";
            this.qualitySlider.Size = new System.Drawing.Size(159, 45);
            this.qualitySlider.TabIndex = 8;
            this.qualitySlider.TickFrequency = 10;
            this.qualitySlider.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.qualitySlider.Value = 80;
            this.qualitySlider.Scroll += new System.EventHandler(this.qualitySlider_Scroll);
            // 
            // qualityUD
            // 
            this.qualityUD.Location = new System.Drawing.Point(210, 25);
            this.qualityUD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.qualityUD.Name = "qualityUD";
            this.qualityUD.Size = new System.Drawing.Size(55, 20);
            this.qualityUD.TabIndex = 9;
            this.qualityUD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.qualityUD.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.qualityUD.ValueChanged += new System.EventHandler(this.qualityUD_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(6, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Quality:";
            // 
            // listView
            // 
            this.listView.AllowColumnReorder = true;
            this.listView.AllowDrop = true;
            this.listView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView.ContextMenuStrip = this.listMenuStrip;
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.HideSelection = false;
            this.listView.Location = new System.Drawing.Point(5, 39);
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(540, 338);
            this.listView.TabIndex = 2;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.SelectedIndexChanged += new System.EventHandler(this.listView_SelectedIndexChanged);
            this.listView.DragDrop += new System.Windows.Forms.DragEventHandler(this.listView_DragDrop);
            this.listView.DragEnter += new System.Windows.Forms.DragEventHandler(this.listView_DragEnter);
            // 
            // listMenuStrip
            // 
            this.listMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.toolStripSeparator9,
            this.deleteToolStripMenuItem,
            this.clearListToolStripMenuItem,
            this.toolStripSeparator10,
            this.previewToolStripMenuItem1});
            this.listMenuStrip.Name = "listMenuStrip";
            this.listMenuStrip.Size = new System.Drawing.Size(165, 104);
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("addToolStripMenuItem.Image")));
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.addToolStripMenuItem.Text = "Add...";
            this.addToolStripMenuItem.Click += new System.EventHandler(this.addTSB_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(161, 6);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("deleteToolStripMenuItem.Image")));
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.deleteToolStripMenuItem.Text = "Remove from list";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.removeTSB_Click);
            // 
            // clearListToolStripMenuItem
            // 
            this.clearListToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("clearListToolStripMenuItem.Image")));
            this.clearListToolStripMenuItem.Name = "clearListToolStripMenuItem";
            this.clearListToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.clearListToolStripMenuItem.Text = "Clear list";
            this.clearListToolStripMenuItem.Click += new System.EventHandler(this.clearTSB_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(161, 6);
            // 
            // previewToolStripMenuItem1
            // 
            this.previewToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("previewToolStripMenuItem1.Image")));
            this.previewToolStripMenuItem1.Name = "previewToolStripMenuItem1";
            this.previewToolStripMenuItem1.Size = new System.Drawing.Size(164, 22);
            this.previewToolStripMenuItem1.Text = "Preview";
            this.previewToolStripMenuItem1.Click += new System.EventHandler(this.previewTSB_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AllowDrop = true;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addTSB,
            this.openListTSB,
            this.saveListTSB,
            this.removeTSB,
            this.clearTSB,
            this.previewTSB,
            this.minimizeTSB,
            this.aboutTSB,
            this.checkUpdatesTSB,
            this.exitTSB});
            this.toolStrip1.Location = new System.Drawing.Point(0, 27);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(363, 39);
            this.toolStrip1.TabIndex = 9;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // addTSB
            // 
            this.addTSB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.addTSB.Image = ((System.Drawing.Image)(resources.GetObject("addTSB.Image")));
            this.addTSB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addTSB.Name = "addTSB";
            this.addTSB.Size = new System.Drawing.Size(36, 36);
            this.addTSB.Text = "Add File(s)...";
            this.addTSB.Click += new System.EventHandler(this.addTSB_Click);
            // 
            // openListTSB
            // 
            this.openListTSB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.openListTSB.Image = ((System.Drawing.Image)(resources.GetObject("openListTSB.Image")));
            this.openListTSB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openListTSB.Name = "openListTSB";
            this.openListTSB.Size = new System.Drawing.Size(36, 36);
            this.openListTSB.Text = "Open list...";
            this.openListTSB.Click += new System.EventHandler(this.openListTSB_Click);
            // 
            // saveListTSB
            // 
            this.saveListTSB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveListTSB.Image = ((System.Drawing.Image)(resources.GetObject("saveListTSB.Image")));
            this.saveListTSB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveListTSB.Name = "saveListTSB";
            this.saveListTSB.Size = new System.Drawing.Size(36, 36);
            this.saveListTSB.Text = "Save the current list...";
            this.saveListTSB.Click += new System.EventHandler(this.saveListTSB_Click);
            // 
            // removeTSB
            // 
            this.removeTSB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.removeTSB.Image = ((System.Drawing.Image)(resources.GetObject("removeTSB.Image")));
            this.removeTSB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.removeTSB.Name = "removeTSB";
            this.removeTSB.Size = new System.Drawing.Size(36, 36);
            this.removeTSB.Text = "Remove selected item(s)";
            this.removeTSB.Click += new System.EventHandler(this.removeTSB_Click);
            // 
            // clearTSB
            // 
            this.clearTSB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.clearTSB.Image = ((System.Drawing.Image)(resources.GetObject("clearTSB.Image")));
            this.clearTSB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.clearTSB.Name = "clearTSB";
            this.clearTSB.Size = new System.Drawing.Size(36, 36);
            this.clearTSB.Text = "Clear list";
            this.clearTSB.Click += new System.EventHandler(this.clearTSB_Click);
            // 
            // previewTSB
            // 
            this.previewTSB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.previewTSB.Image = ((System.Drawing.Image)(resources.GetObject("previewTSB.Image")));
            this.previewTSB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.previewTSB.Name = "previewTSB";
            this.previewTSB.Size = new System.Drawing.Size(36, 36);
            this.previewTSB.Text = "Preview";
            this.previewTSB.Click += new System.EventHandler(this.previewTSB_Click);
            // 
            // minimizeTSB
            // 
            this.minimizeTSB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.minimizeTSB.Image = ((System.Drawing.Image)(resources.GetObject("minimizeTSB.Image")));
            this.minimizeTSB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.minimizeTSB.Name = "minimizeTSB";
            this.minimizeTSB.Size = new System.Drawing.Size(36, 36);
            this.minimizeTSB.Text = "Compress!";
            this.minimizeTSB.Click += new System.EventHandler(this.minimizeTSB_Click);
            // 
            // aboutTSB
            // 
            this.aboutTSB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.aboutTSB.Image = ((System.Drawing.Image)(resources.GetObject("aboutTSB.Image")));
            this.aboutTSB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.aboutTSB.Name = "aboutTSB";
            this.aboutTSB.Size = new System.Drawing.Size(36, 36);
            this.aboutTSB.Text = "About";
            this.aboutTSB.Click += new System.EventHandler(this.aboutTSB_Click);
            // 
            // checkUpdatesTSB
            // 
            this.checkUpdatesTSB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.checkUpdatesTSB.Image = ((System.Drawing.Image)(resources.GetObject("checkUpdatesTSB.Image")));
            this.checkUpdatesTSB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.checkUpdatesTSB.Name = "checkUpdatesTSB";
            this.checkUpdatesTSB.Size = new System.Drawing.Size(36, 36);
            this.checkUpdatesTSB.Text = "Check for updates";
            this.checkUpdatesTSB.Click += new System.EventHandler(this.checkUpdatesTSB_Click);
            // 
            // exitTSB
            // 
            this.exitTSB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.exitTSB.Image = ((System.Drawing.Image)(resources.GetObject("exitTSB.Image")));
            this.exitTSB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.exitTSB.Name = "exitTSB";
            this.exitTSB.Size = new System.Drawing.Size(36, 36);
            this.exitTSB.Text = "Exit";
            this.exitTSB.Click += new System.EventHandler(this.exitTSB_Click);
            // 
            // sameDirCB
            // 
            this.sameDirCB.AutoSize = true;
            this.sameDirCB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.sameDirCB.Location = new System.Drawing.Point(8, 59);
            this.sameDirCB.Name = "sameDirCB";
            this.sameDirCB.Size = new System.Drawing.Size(136, 17);
            this.sameDirCB.TabIndex = 15;
            this.sameDirCB.Text = "Same directory as input";
            this.sameDirCB.UseVisualStyleBackColor = true;
            this.sameDirCB.CheckedChanged += new System.EventHandler(this.sameDirCB_CheckedChanged_1);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(4, 79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Suffix:";
            // 
            // suffixLineEdit
            // 
            this.suffixLineEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.suffixLineEdit.Location = new System.Drawing.Point(46, 76);
            this.suffixLineEdit.Name = "suffixLineEdit";
            this.suffixLineEdit.Size = new System.Drawing.Size(156, 20);
            this.suffixLineEdit.TabIndex = 8;
            // 
            // browseButton
            // 
            this.browseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.browseButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.browseButton.Location = new System.Drawing.Point(168, 16);
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new System.Drawing.Size(75, 23);
            this.browseButton.TabIndex = 6;
            this.browseButton.Text = "Browse";
            this.browseButton.UseVisualStyleBackColor = true;
            this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
            // 
            // nOfFilesLBL
            // 
            this.nOfFilesLBL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.nOfFilesLBL.AutoSize = true;
            this.nOfFilesLBL.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.nOfFilesLBL.Location = new System.Drawing.Point(467, 380);
            this.nOfFilesLBL.Name = "nOfFilesLBL";
            this.nOfFilesLBL.Size = new System.Drawing.Size(55, 13);
            this.nOfFilesLBL.TabIndex = 26;
            this.nOfFilesLBL.Text = "N° of files:";
            // 
            // addButton
            // 
            this.addButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.addButton.Image = ((System.Drawing.Image)(resources.GetObject("addButton.Image")));
            this.addButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.addButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.addButton.Location = new System.Drawing.Point(6, 396);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(75, 23);
            this.addButton.TabIndex = 18;
            this.addButton.Text = "Add...";
            this.addButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new System.EventHandler(this.addTSB_Click);
            // 
            // savedLabel
            // 
            this.savedLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.savedLabel.AutoSize = true;
            this.savedLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.savedLabel.Location = new System.Drawing.Point(3, 380);
            this.savedLabel.Name = "savedLabel";
            this.savedLabel.Size = new System.Drawing.Size(98, 13);
            this.savedLabel.TabIndex = 25;
            this.savedLabel.Text = "Total saved space:";
            // 
            // removeButton
            // 
            this.removeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.removeButton.Image = ((System.Drawing.Image)(resources.GetObject("removeButton.Image")));
            this.removeButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.removeButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.removeButton.Location = new System.Drawing.Point(87, 396);
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new System.Drawing.Size(75, 23);
            this.removeButton.TabIndex = 19;
            this.removeButton.Text = "Remove";
            this.removeButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.removeButton.UseVisualStyleBackColor = true;
            this.removeButton.Click += new System.EventHandler(this.removeTSB_Click);
            // 
            // previewButton
            // 
            this.previewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.previewButton.Image = ((System.Drawing.Image)(resources.GetObject("previewButton.Image")));
            this.previewButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.previewButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.previewButton.Location = new System.Drawing.Point(470, 396);
            this.previewButton.Name = "previewButton";
            this.previewButton.Size = new System.Drawing.Size(75, 23);
            this.previewButton.TabIndex = 20;
            this.previewButton.Text = "Preview";
            this.previewButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.previewButton.UseVisualStyleBackColor = true;
            this.previewButton.Click += new System.EventHandler(this.previewTSB_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.rememberCheckBox);
            this.groupBox3.Controls.Add(this.sameDirCB);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.suffixLineEdit);
            this.groupBox3.Controls.Add(this.browseButton);
            this.groupBox3.Controls.Add(this.outputLineEdit);
            this.groupBox3.Location = new System.Drawing.Point(296, 433);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(249, 102);
            this.groupBox3.TabIndex = 23;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Output Directory";
            // 
            // rememberCheckBox
            // 
            this.rememberCheckBox.AutoSize = true;
            this.rememberCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rememberCheckBox.Location = new System.Drawing.Point(8, 42);
            this.rememberCheckBox.Name = "rememberCheckBox";
            this.rememberCheckBox.Size = new System.Drawing.Size(139, 17);
            this.rememberCheckBox.TabIndex = 16;
            this.rememberCheckBox.Text = "Remember last directory";
            this.rememberCheckBox.UseVisualStyleBackColor = true;
            // 
            // outputLineEdit
            // 
            this.outputLineEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.outputLineEdit.Location = new System.Drawing.Point(7, 18);
            this.outputLineEdit.Name = "outputLineEdit";
            this.outputLineEdit.Size = new System.Drawing.Size(155, 20);
            this.outputLineEdit.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Location = new System.Drawing.Point(8, 425);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(528, 2);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            // 
            // picPre2
            // 
            this.picPre2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.picPre2.ContextMenuStrip = this.picPre2MenuStrip;
            this.picPre2.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.picPre2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.picPre2.Location = new System.Drawing.Point(-1, -1);
            this.picPre2.Name = "picPre2";
            this.picPre2.Size = new System.Drawing.Size(388, 280);
            this.picPre2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPre2.TabIndex = 1;
            this.picPre2.TabStop = false;
            this.picPre2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picPre2_MouseDown);
            this.picPre2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picPre2_MouseMove);
            this.picPre2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picPre2_MouseUp);
            // 
            // picPre2MenuStrip
            // 
            this.picPre2MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem7});
            this.picPre2MenuStrip.Name = "picPre1MenuStrip";
            this.picPre2MenuStrip.Size = new System.Drawing.Size(149, 26);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem7.Image")));
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem7.Text = "Reset Position";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.picPre2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(388, 281);
            this.panel2.TabIndex = 0;
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem3.Image")));
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem3.Text = "Reset Position";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // picPre1MenuStrip
            // 
            this.picPre1MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3});
            this.picPre1MenuStrip.Name = "picPre1MenuStrip";
            this.picPre1MenuStrip.Size = new System.Drawing.Size(149, 26);
            // 
            // picPre1
            // 
            this.picPre1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.picPre1.ContextMenuStrip = this.picPre1MenuStrip;
            this.picPre1.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.picPre1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.picPre1.Location = new System.Drawing.Point(-1, -1);
            this.picPre1.Name = "picPre1";
            this.picPre1.Size = new System.Drawing.Size(388, 280);
            this.picPre1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPre1.TabIndex = 1;
            this.picPre1.TabStop = false;
            this.picPre1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picPre1_MouseDown);
            this.picPre1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picPre1_MouseMove);
            this.picPre1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picPre1_MouseUp);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Multiselect = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.picPre1);
            this.panel1.Controls.Add(this.splitContainer1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(388, 280);
            this.panel1.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(16, 144);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Size = new System.Drawing.Size(150, 100);
            this.splitContainer1.TabIndex = 10;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.splitContainer3.Panel1.Controls.Add(this.panel1);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.splitContainer3.Panel2.Controls.Add(this.panel2);
            this.splitContainer3.Size = new System.Drawing.Size(390, 569);
            this.splitContainer3.SplitterDistance = 282;
            this.splitContainer3.TabIndex = 15;
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.progressBar.Location = new System.Drawing.Point(4, 552);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(514, 15);
            this.progressBar.TabIndex = 24;
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.imageContainerViewToolStripMenuItem,
            this.imagePreviewViewToolStripMenuItem,
            this.toolStripSeparator3,
            this.linkImageBoxViewToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "View";
            // 
            // imageContainerViewToolStripMenuItem
            // 
            this.imageContainerViewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.originalSizeToolStripMenuItem,
            this.fitWindowToolStripMenuItem});
            this.imageContainerViewToolStripMenuItem.Name = "imageContainerViewToolStripMenuItem";
            this.imageContainerViewToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.imageContainerViewToolStripMenuItem.Text = "Image Container View";
            // 
            // originalSizeToolStripMenuItem
            // 
            this.originalSizeToolStripMenuItem.Name = "originalSizeToolStripMenuItem";
            this.originalSizeToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.originalSizeToolStripMenuItem.Text = "Original Size";
            this.originalSizeToolStripMenuItem.Click += new System.EventHandler(this.originalSizeToolStripMenuItem_Click);
            // 
            // fitWindowToolStripMenuItem
            // 
            this.fitWindowToolStripMenuItem.Checked = true;
            this.fitWindowToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fitWindowToolStripMenuItem.Name = "fitWindowToolStripMenuItem";
            this.fitWindowToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.fitWindowToolStripMenuItem.Text = "Fit Window";
            this.fitWindowToolStripMenuItem.Click += new System.EventHandler(this.fitWindowToolStripMenuItem_Click);
            // 
            // imagePreviewViewToolStripMenuItem
            // 
            this.imagePreviewViewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.originalSizeToolStripMenuItem1,
            this.fitWindowToolStripMenuItem1});
            this.imagePreviewViewToolStripMenuItem.Name = "imagePreviewViewToolStripMenuItem";
            this.imagePreviewViewToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.imagePreviewViewToolStripMenuItem.Text = "Image Preview View";
            // 
            // originalSizeToolStripMenuItem1
            // 
            this.originalSizeToolStripMenuItem1.Name = "originalSizeToolStripMenuItem1";
            this.originalSizeToolStripMenuItem1.Size = new System.Drawing.Size(139, 22);
            this.originalSizeToolStripMenuItem1.Text = "Original Size";
            this.originalSizeToolStripMenuItem1.Click += new System.EventHandler(this.originalSizeToolStripMenuItem1_Click);
            // 
            // fitWindowToolStripMenuItem1
            // 
            this.fitWindowToolStripMenuItem1.Checked = true;
            this.fitWindowToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fitWindowToolStripMenuItem1.Name = "fitWindowToolStripMenuItem1";
            this.fitWindowToolStripMenuItem1.Size = new System.Drawing.Size(139, 22);
            this.fitWindowToolStripMenuItem1.Text = "Fit Window";
            this.fitWindowToolStripMenuItem1.Click += new System.EventHandler(this.fitWindowToolStripMenuItem1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(187, 6);
            // 
            // linkImageBoxViewToolStripMenuItem
            // 
            this.linkImageBoxViewToolStripMenuItem.Checked = true;
            this.linkImageBoxViewToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.linkImageBoxViewToolStripMenuItem.Name = "linkImageBoxViewToolStripMenuItem";
            this.linkImageBoxViewToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.linkImageBoxViewToolStripMenuItem.Text = "Link Image Box View";
            this.linkImageBoxViewToolStripMenuItem.Click += new System.EventHandler(this.linkImageBoxViewToolStripMenuItem_Click);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer2.Location = new System.Drawing.Point(0, 27);
            this.splitContainer2.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer2.Panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.splitContainer2.Panel1.Controls.Add(this.percLabel);
            this.splitContainer2.Panel1.Controls.Add(this.activeLabel);
            this.splitContainer2.Panel1.Controls.Add(this.progressBar);
            this.splitContainer2.Panel1.Controls.Add(this.nOfFilesLBL);
            this.splitContainer2.Panel1.Controls.Add(this.addButton);
            this.splitContainer2.Panel1.Controls.Add(this.newVersionLabel);
            this.splitContainer2.Panel1.Controls.Add(this.savedLabel);
            this.splitContainer2.Panel1.Controls.Add(this.removeButton);
            this.splitContainer2.Panel1.Controls.Add(this.previewButton);
            this.splitContainer2.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer2.Panel1.Controls.Add(this.groupBox3);
            this.splitContainer2.Panel1.Controls.Add(this.groupBox2);
            this.splitContainer2.Panel1.Controls.Add(this.listView);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer2.Size = new System.Drawing.Size(945, 569);
            this.splitContainer2.SplitterDistance = 548;
            this.splitContainer2.SplitterWidth = 7;
            this.splitContainer2.TabIndex = 11;
            // 
            // newVersionLabel
            // 
            this.newVersionLabel.ActiveLinkColor = System.Drawing.Color.MediumPurple;
            this.newVersionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.newVersionLabel.AutoSize = true;
            this.newVersionLabel.BackColor = System.Drawing.SystemColors.Control;
            this.newVersionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.newVersionLabel.LinkColor = System.Drawing.Color.MediumPurple;
            this.newVersionLabel.Location = new System.Drawing.Point(398, 21);
            this.newVersionLabel.Name = "newVersionLabel";
            this.newVersionLabel.Size = new System.Drawing.Size(0, 15);
            this.newVersionLabel.TabIndex = 12;
            this.newVersionLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.newVersionLabel_LinkClicked);
            // 
            // minimizeToolStripMenuItem
            // 
            this.minimizeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("minimizeToolStripMenuItem.Image")));
            this.minimizeToolStripMenuItem.Name = "minimizeToolStripMenuItem";
            this.minimizeToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.minimizeToolStripMenuItem.Text = "Minimize";
            this.minimizeToolStripMenuItem.Click += new System.EventHandler(this.minimizeTSB_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(149, 6);
            // 
            // previewToolStripMenuItem
            // 
            this.previewToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("previewToolStripMenuItem.Image")));
            this.previewToolStripMenuItem.Name = "previewToolStripMenuItem";
            this.previewToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.previewToolStripMenuItem.Text = "Preview";
            this.previewToolStripMenuItem.Click += new System.EventHandler(this.previewTSB_Click);
            // 
            // addPicturesToolStripMenuItem
            // 
            this.addPicturesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("addPicturesToolStripMenuItem.Image")));
            this.addPicturesToolStripMenuItem.Name = "addPicturesToolStripMenuItem";
            this.addPicturesToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.addPicturesToolStripMenuItem.Text = "Add Picture(s)...";
            this.addPicturesToolStripMenuItem.Click += new System.EventHandler(this.addTSB_Click);
            // 
            // actionsToolStripMenuItem
            // 
            this.actionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.previewToolStripMenuItem,
            this.toolStripSeparator2,
            this.minimizeToolStripMenuItem});
            this.actionsToolStripMenuItem.Name = "actionsToolStripMenuItem";
            this.actionsToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.actionsToolStripMenuItem.Text = "Actions";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addPicturesToolStripMenuItem,
            this.toolStripSeparator1,
            this.saveListToolStripMenuItem,
            this.openExistingListToolStripMenuItem,
            this.toolStripSeparator7,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(155, 6);
            // 
            // saveListToolStripMenuItem
            // 
            this.saveListToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveListToolStripMenuItem.Image")));
            this.saveListToolStripMenuItem.Name = "saveListToolStripMenuItem";
            this.saveListToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.saveListToolStripMenuItem.Text = "Save List As...";
            this.saveListToolStripMenuItem.Click += new System.EventHandler(this.saveListToolStripMenuItem_Click);
            // 
            // openExistingListToolStripMenuItem
            // 
            this.openExistingListToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openExistingListToolStripMenuItem.Image")));
            this.openExistingListToolStripMenuItem.Name = "openExistingListToolStripMenuItem";
            this.openExistingListToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.openExistingListToolStripMenuItem.Text = "Open List...";
            this.openExistingListToolStripMenuItem.Click += new System.EventHandler(this.openExistingListToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(155, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem.Image")));
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitTSB_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.listToolStripMenuItem,
            this.actionsToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStrip1.Size = new System.Drawing.Size(954, 24);
            this.menuStrip1.TabIndex = 8;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // listToolStripMenuItem
            // 
            this.listToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeFromListToolStripMenuItem,
            this.clearToolStripMenuItem});
            this.listToolStripMenuItem.Name = "listToolStripMenuItem";
            this.listToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.listToolStripMenuItem.Text = "List";
            // 
            // removeFromListToolStripMenuItem
            // 
            this.removeFromListToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("removeFromListToolStripMenuItem.Image")));
            this.removeFromListToolStripMenuItem.Name = "removeFromListToolStripMenuItem";
            this.removeFromListToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.removeFromListToolStripMenuItem.Text = "Remove From List";
            this.removeFromListToolStripMenuItem.Click += new System.EventHandler(this.removeTSB_Click);
            // 
            // clearToolStripMenuItem
            // 
            this.clearToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("clearToolStripMenuItem.Image")));
            this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
            this.clearToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.clearToolStripMenuItem.Text = "Clear List";
            this.clearToolStripMenuItem.Click += new System.EventHandler(this.clearTSB_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.onlineSupportToolStripMenuItem,
            this.toolStripSeparator4,
            this.caesiumWebsiteToolStripMenuItem,
            this.checkForUpdatesToolStripMenuItem,
            this.toolStripSeparator5,
            this.donateToCaesiumToolStripMenuItem,
            this.toolStripSeparator6,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // onlineSupportToolStripMenuItem
            // 
            this.onlineSupportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("onlineSupportToolStripMenuItem.Image")));
            this.onlineSupportToolStripMenuItem.Name = "onlineSupportToolStripMenuItem";
            this.onlineSupportToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.onlineSupportToolStripMenuItem.Text = "Online Support";
            this.onlineSupportToolStripMenuItem.Click += new System.EventHandler(this.onlineSupportToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(172, 6);
            // 
            // caesiumWebsiteToolStripMenuItem
            // 
            this.caesiumWebsiteToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("caesiumWebsiteToolStripMenuItem.Image")));
            this.caesiumWebsiteToolStripMenuItem.Name = "caesiumWebsiteToolStripMenuItem";
            this.caesiumWebsiteToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.caesiumWebsiteToolStripMenuItem.Text = "Caesium Website";
            this.caesiumWebsiteToolStripMenuItem.Click += new System.EventHandler(this.caesiumWebsiteToolStripMenuItem_Click);
            // 
            // checkForUpdatesToolStripMenuItem
            // 
            this.checkForUpdatesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("checkForUpdatesToolStripMenuItem.Image")));
            this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            this.checkForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.checkForUpdatesToolStripMenuItem.Text = "Check For Updates";
            this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(172, 6);
            // 
            // donateToCaesiumToolStripMenuItem
            // 
            this.donateToCaesiumToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("donateToCaesiumToolStripMenuItem.Image")));
            this.donateToCaesiumToolStripMenuItem.Name = "donateToCaesiumToolStripMenuItem";
            this.donateToCaesiumToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.donateToCaesiumToolStripMenuItem.Text = "Donate to Caesium";
            this.donateToCaesiumToolStripMenuItem.Click += new System.EventHandler(this.donateToCaesiumToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(172, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aboutToolStripMenuItem.Image")));
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutTSB_Click);
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 2900;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // saveListDialog
            // 
            this.saveListDialog.DefaultExt = "clf";
            this.saveListDialog.Title = "Save as...";
            // 
            // openListDialog
            // 
            this.openListDialog.DefaultExt = "clf";
            // 
            // activeLabel
            // 
            this.activeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.activeLabel.AutoSize = true;
            this.activeLabel.Location = new System.Drawing.Point(2, 537);
            this.activeLabel.Name = "activeLabel";
            this.activeLabel.Size = new System.Drawing.Size(52, 13);
            this.activeLabel.TabIndex = 28;
            this.activeLabel.Text = "Waiting...";
            // 
            // percLabel
            // 
            this.percLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.percLabel.AutoSize = true;
            this.percLabel.Location = new System.Drawing.Point(518, 553);
            this.percLabel.Name = "percLabel";
            this.percLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.percLabel.Size = new System.Drawing.Size(21, 13);
            this.percLabel.TabIndex = 29;
            this.percLabel.Text = "0%";
            // 
            // MainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(954, 600);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(970, 638);
            this.Name = "MainWindow";
            this.ShowInTaskbar = false;
            this.Text = "Caesium - Image Compressor";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainWindow_FormClosing);
            this.Load += new System.EventHandler(this.MainWindow_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qualitySlider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qualityUD)).EndInit();
            this.listMenuStrip.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPre2)).EndInit();
            this.picPre2MenuStrip.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.picPre1MenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPre1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox sameQualityCB;
        private System.Windows.Forms.Button setQualityBTN;
        private System.Windows.Forms.Label warningLabel;
        private System.Windows.Forms.ComboBox formatCB;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TrackBar qualitySlider;
        private System.Windows.Forms.NumericUpDown qualityUD;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView listView;
        private System.Windows.Forms.ContextMenuStrip listMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearListToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem previewToolStripMenuItem1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton addTSB;
        private System.Windows.Forms.ToolStripButton removeTSB;
        private System.Windows.Forms.ToolStripButton clearTSB;
        private System.Windows.Forms.ToolStripButton previewTSB;
        private System.Windows.Forms.ToolStripButton minimizeTSB;
        private System.Windows.Forms.ToolStripButton aboutTSB;
        private System.Windows.Forms.ToolStripButton exitTSB;
        private System.Windows.Forms.CheckBox sameDirCB;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox suffixLineEdit;
        private System.Windows.Forms.Button browseButton;
        private System.Windows.Forms.Label nOfFilesLBL;
        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.Label savedLabel;
        private System.Windows.Forms.Button removeButton;
        private System.Windows.Forms.Button previewButton;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox outputLineEdit;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowse;
        private System.Windows.Forms.PictureBox picPre2;
        private System.Windows.Forms.ContextMenuStrip picPre2MenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ContextMenuStrip picPre1MenuStrip;
        private System.Windows.Forms.PictureBox picPre1;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imageContainerViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem originalSizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fitWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imagePreviewViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem originalSizeToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem fitWindowToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem linkImageBoxViewToolStripMenuItem;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.ToolStripMenuItem minimizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem previewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addPicturesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem actionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem listToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeFromListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem onlineSupportToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem caesiumWebsiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdatesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.FolderBrowserDialog outputDialog;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.CheckBox rememberCheckBox;
        private System.Windows.Forms.ToolStripButton checkUpdatesTSB;
        private System.Windows.Forms.ToolStripMenuItem donateToCaesiumToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem saveListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openExistingListToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.SaveFileDialog saveListDialog;
        private System.Windows.Forms.OpenFileDialog openListDialog;
        private System.Windows.Forms.ToolStripButton openListTSB;
        private System.Windows.Forms.ToolStripButton saveListTSB;
        private System.Windows.Forms.LinkLabel newVersionLabel;
        private System.Windows.Forms.Label percLabel;
		private System.Windows.Forms.Label activeLabel;
	}
}
