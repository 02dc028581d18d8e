namespace ImageFileRename
{
    partial class frm_Main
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Main));
            this.txt_Path = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.lsv_Files = new System.Windows.Forms.ListView();
            this.col_OldName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.col_NewName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.cmd_Subtract = new System.Windows.Forms.Button();
            this.txt_Stunden = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_Minuten = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmd_Add = new System.Windows.Forms.Button();
            this.txt_Tage = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_Jahre = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cmd_SelectAll = new System.Windows.Forms.Button();
            this.cmd_SelectNone = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmd_AllDate = new System.Windows.Forms.Button();
            this.cmd_change = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_FileName = new System.Windows.Forms.TextBox();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_FileNameNoDate = new System.Windows.Forms.TextBox();
            this.chk_SubFolders = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_Browse = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Search = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_ReadDate = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Rename = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Export = new System.Windows.Forms.ToolStripButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.link = new System.Windows.Forms.LinkLabel();
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_Path
            // 
            this.txt_Path.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Path.Location = new System.Drawing.Point(78, 10);
            this.txt_Path.Name = "txt_Path";
            this.txt_Path.Size = new System.Drawing.Size(448, 20);
            this.txt_Path.TabIndex = 1;
            this.toolTip.SetToolTip(this.txt_Path, "Pfad der Bilder.");
            this.txt_Path.TextChanged += new System.EventHandler(this.txt_Path_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Pfad:";
            // 
            // lsv_Files
            // 
            this.lsv_Files.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lsv_Files.CheckBoxes = true;
            this.lsv_Files.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.col_OldName,
            this.col_NewName});
            this.lsv_Files.LabelEdit = true;
            this.lsv_Files.Location = new System.Drawing.Point(78, 88);
            this.lsv_Files.MultiSelect = false;
            this.lsv_Files.Name = "lsv_Files";
            this.lsv_Files.Size = new System.Drawing.Size(536, 254);
            this.lsv_Files.SmallImageList = this.imageList;
            this.lsv_Files.TabIndex = 4;
            this.toolTip.SetToolTip(this.lsv_Files, "Gefundene Bild Dateien.");
            this.lsv_Files.UseCompatibleStateImageBehavior = false;
            this.lsv_Files.View = System.Windows.Forms.View.Details;
            // 
            // col_OldName
            // 
            this.col_OldName.Text = "Alter Pfad und Name";
            this.col_OldName.Width = 203;
            // 
            // col_NewName
            // 
            this.col_NewName.Text = "Neuer Name (Datum)";
            this.col_NewName.Width = 240;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "jpg.bmp");
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar1,
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 0);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(626, 23);
            this.statusStrip1.TabIndex = 7;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 17);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(45, 18);
            this.toolStripStatusLabel1.Text = "laden...";
            // 
            // cmd_Subtract
            // 
            this.cmd_Subtract.Location = new System.Drawing.Point(183, 50);
            this.cmd_Subtract.Name = "cmd_Subtract";
            this.cmd_Subtract.Size = new System.Drawing.Size(91, 23);
            this.cmd_Subtract.TabIndex = 10;
            this.cmd_Subtract.Text = "Subtrahieren";
            this.toolTip.SetToolTip(this.cmd_Subtract, "Jahre, Tage, Stunden oder Minuten subtrahieren.");
            this.cmd_Subtract.UseVisualStyleBackColor = true;
            this.cmd_Subtract.Click += new System.EventHandler(this.cmd_ChangeDate_Click);
            // 
            // txt_Stunden
            // 
            this.txt_Stunden.Location = new System.Drawing.Point(13, 51);
            this.txt_Stunden.Name = "txt_Stunden";
            this.txt_Stunden.Size = new System.Drawing.Size(27, 20);
            this.txt_Stunden.TabIndex = 11;
            this.txt_Stunden.Text = "0";
            this.txt_Stunden.TextChanged += new System.EventHandler(this.TextChange);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(46, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Stunden";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(132, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "Minuten";
            // 
            // txt_Minuten
            // 
            this.txt_Minuten.Location = new System.Drawing.Point(99, 52);
            this.txt_Minuten.Name = "txt_Minuten";
            this.txt_Minuten.Size = new System.Drawing.Size(27, 20);
            this.txt_Minuten.TabIndex = 13;
            this.txt_Minuten.Text = "0";
            this.txt_Minuten.TextChanged += new System.EventHandler(this.TextChange);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.cmd_Add);
            this.groupBox1.Controls.Add(this.txt_Tage);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txt_Jahre);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txt_Stunden);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cmd_Subtract);
            this.groupBox1.Controls.Add(this.txt_Minuten);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(78, 346);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(286, 84);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datum ändern";
            // 
            // cmd_Add
            // 
            this.cmd_Add.Location = new System.Drawing.Point(183, 22);
            this.cmd_Add.Name = "cmd_Add";
            this.cmd_Add.Size = new System.Drawing.Size(91, 23);
            this.cmd_Add.TabIndex = 19;
            this.cmd_Add.Text = "Addieren";
            this.toolTip.SetToolTip(this.cmd_Add, "Jahre, Tage, Stunden oder Minuten addieren.");
            this.cmd_Add.UseVisualStyleBackColor = true;
            this.cmd_Add.Click += new System.EventHandler(this.cmd_ChangeDate_Click);
            // 
            // txt_Tage
            // 
            this.txt_Tage.Location = new System.Drawing.Point(99, 25);
            this.txt_Tage.Name = "txt_Tage";
            this.txt_Tage.Size = new System.Drawing.Size(27, 20);
            this.txt_Tage.TabIndex = 17;
            this.txt_Tage.Text = "0";
            this.txt_Tage.TextChanged += new System.EventHandler(this.TextChange);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(132, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "Tage";
            // 
            // txt_Jahre
            // 
            this.txt_Jahre.Location = new System.Drawing.Point(13, 25);
            this.txt_Jahre.Name = "txt_Jahre";
            this.txt_Jahre.Size = new System.Drawing.Size(27, 20);
            this.txt_Jahre.TabIndex = 15;
            this.txt_Jahre.Text = "0";
            this.txt_Jahre.TextChanged += new System.EventHandler(this.TextChange);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(46, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(33, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "Jahre";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 346);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "Funktionen:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 88);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 13);
            this.label7.TabIndex = 17;
            this.label7.Text = "Dateien:";
            // 
            // cmd_SelectAll
            // 
            this.cmd_SelectAll.Location = new System.Drawing.Point(13, 19);
            this.cmd_SelectAll.Name = "cmd_SelectAll";
            this.cmd_SelectAll.Size = new System.Drawing.Size(65, 23);
            this.cmd_SelectAll.TabIndex = 18;
            this.cmd_SelectAll.Text = "Alle";
            this.toolTip.SetToolTip(this.cmd_SelectAll, "Alle Bild Dateien selektieren.");
            this.cmd_SelectAll.UseVisualStyleBackColor = true;
            this.cmd_SelectAll.Click += new System.EventHandler(this.cmd_SelectAll_Click);
            // 
            // cmd_SelectNone
            // 
            this.cmd_SelectNone.Location = new System.Drawing.Point(13, 48);
            this.cmd_SelectNone.Name = "cmd_SelectNone";
            this.cmd_SelectNone.Size = new System.Drawing.Size(65, 23);
            this.cmd_SelectNone.TabIndex = 19;
            this.cmd_SelectNone.Text = "Keine";
            this.toolTip.SetToolTip(this.cmd_SelectNone, "Keine Bild Dateien selektieren.");
            this.cmd_SelectNone.UseVisualStyleBackColor = true;
            this.cmd_SelectNone.Click += new System.EventHandler(this.cmd_SelectNone_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox2.Controls.Add(this.cmd_AllDate);
            this.groupBox2.Controls.Add(this.cmd_change);
            this.groupBox2.Controls.Add(this.cmd_SelectNone);
            this.groupBox2.Controls.Add(this.cmd_SelectAll);
            this.groupBox2.Location = new System.Drawing.Point(370, 346);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(181, 84);
            this.groupBox2.TabIndex = 20;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Selektierung";
            // 
            // cmd_AllDate
            // 
            this.cmd_AllDate.Location = new System.Drawing.Point(84, 48);
            this.cmd_AllDate.Name = "cmd_AllDate";
            this.cmd_AllDate.Size = new System.Drawing.Size(85, 23);
            this.cmd_AllDate.TabIndex = 21;
            this.cmd_AllDate.Text = "Alle mit Datum";
            this.toolTip.SetToolTip(this.cmd_AllDate, "Alle Bild Dateien mit Datum selektieren.");
            this.cmd_AllDate.UseVisualStyleBackColor = true;
            this.cmd_AllDate.Click += new System.EventHandler(this.cmd_AllDate_Click);
            // 
            // cmd_change
            // 
            this.cmd_change.Location = new System.Drawing.Point(84, 18);
            this.cmd_change.Name = "cmd_change";
            this.cmd_change.Size = new System.Drawing.Size(85, 23);
            this.cmd_change.TabIndex = 20;
            this.cmd_change.Text = "Umkehren";
            this.toolTip.SetToolTip(this.cmd_change, "Selektierung umkehren.");
            this.cmd_change.UseVisualStyleBackColor = true;
            this.cmd_change.Click += new System.EventHandler(this.cmd_change_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 39);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(38, 13);
            this.label8.TabIndex = 22;
            this.label8.Text = "Name:";
            // 
            // txt_FileName
            // 
            this.txt_FileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_FileName.Location = new System.Drawing.Point(78, 36);
            this.txt_FileName.Name = "txt_FileName";
            this.txt_FileName.Size = new System.Drawing.Size(287, 20);
            this.txt_FileName.TabIndex = 24;
            this.txt_FileName.Text = "'Y''M''D'-'h''m''s'.jpg";
            this.toolTip.SetToolTip(this.txt_FileName, "Dateiname, die Platzhalter werden durch das Datum ersetzt.");
            this.txt_FileName.TextChanged += new System.EventHandler(this.txt_FileName_TextChanged);
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.BottomToolStripPanel
            // 
            this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.statusStrip1);
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.AutoScroll = true;
            this.toolStripContainer1.ContentPanel.Controls.Add(this.link);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.label10);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.txt_FileNameNoDate);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.chk_SubFolders);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.label9);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.label1);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.txt_FileName);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.lsv_Files);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.label8);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.groupBox2);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.txt_Path);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.label7);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.label2);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.groupBox1);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(626, 463);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(626, 509);
            this.toolStripContainer1.TabIndex = 25;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(376, 65);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(238, 13);
            this.label10.TabIndex = 28;
            this.label10.Text = "(Wird verwendet wen kein Datum vorhanden ist.)";
            // 
            // txt_FileNameNoDate
            // 
            this.txt_FileNameNoDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_FileNameNoDate.Location = new System.Drawing.Point(78, 62);
            this.txt_FileNameNoDate.Name = "txt_FileNameNoDate";
            this.txt_FileNameNoDate.Size = new System.Drawing.Size(287, 20);
            this.txt_FileNameNoDate.TabIndex = 27;
            this.txt_FileNameNoDate.Text = "Pic.jpg";
            this.toolTip.SetToolTip(this.txt_FileNameNoDate, "Dateiname wenn kein Datum vorhanden ist.");
            this.txt_FileNameNoDate.TextChanged += new System.EventHandler(this.txt_FileNameNoDate_TextChanged);
            // 
            // chk_SubFolders
            // 
            this.chk_SubFolders.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_SubFolders.AutoSize = true;
            this.chk_SubFolders.Location = new System.Drawing.Point(532, 12);
            this.chk_SubFolders.Name = "chk_SubFolders";
            this.chk_SubFolders.Size = new System.Drawing.Size(82, 17);
            this.chk_SubFolders.TabIndex = 26;
            this.chk_SubFolders.Text = "Unterordner";
            this.toolTip.SetToolTip(this.chk_SubFolders, "Auch Unterordner durchsuchen.");
            this.chk_SubFolders.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(371, 39);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(243, 13);
            this.label9.TabIndex = 25;
            this.label9.Text = "(Die Platzhalter werden durch das Datum erstetzt.)";
            // 
            // toolStrip1
            // 
            this.toolStrip1.AllowMerge = false;
            this.toolStrip1.CanOverflow = false;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_Browse,
            this.toolStripSeparator1,
            this.toolStripButton_Search,
            this.toolStripButton_ReadDate,
            this.toolStripButton_Rename,
            this.toolStripButton_Export});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(3, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(623, 23);
            this.toolStrip1.TabIndex = 0;
            // 
            // toolStripButton_Browse
            // 
            this.toolStripButton_Browse.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Browse.Image")));
            this.toolStripButton_Browse.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Browse.Name = "toolStripButton_Browse";
            this.toolStripButton_Browse.Size = new System.Drawing.Size(111, 20);
            this.toolStripButton_Browse.Text = "1. Ordner Öffnen";
            this.toolStripButton_Browse.ToolTipText = "Ordner öffnen.";
            this.toolStripButton_Browse.Click += new System.EventHandler(this.cmd_Browse_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.toolStripSeparator1.Size = new System.Drawing.Size(23, 23);
            // 
            // toolStripButton_Search
            // 
            this.toolStripButton_Search.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Search.Image")));
            this.toolStripButton_Search.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Search.Name = "toolStripButton_Search";
            this.toolStripButton_Search.Size = new System.Drawing.Size(115, 20);
            this.toolStripButton_Search.Text = "1. Dateien Suchen";
            this.toolStripButton_Search.ToolTipText = "Bild Dateien suchen.";
            this.toolStripButton_Search.Click += new System.EventHandler(this.cmd_Search_Click);
            // 
            // toolStripButton_ReadDate
            // 
            this.toolStripButton_ReadDate.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_ReadDate.Image")));
            this.toolStripButton_ReadDate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_ReadDate.Name = "toolStripButton_ReadDate";
            this.toolStripButton_ReadDate.Size = new System.Drawing.Size(117, 20);
            this.toolStripButton_ReadDate.Text = "2. Datum Auslesen";
            this.toolStripButton_ReadDate.ToolTipText = "Datum der Bilder auslesen.";
            this.toolStripButton_ReadDate.Click += new System.EventHandler(this.cmd_ReadDate_Click);
            // 
            // toolStripButton_Rename
            // 
            this.toolStripButton_Rename.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Rename.Image")));
            this.toolStripButton_Rename.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Rename.Name = "toolStripButton_Rename";
            this.toolStripButton_Rename.Size = new System.Drawing.Size(143, 20);
            this.toolStripButton_Rename.Text = "3. Dateien Umbenennen";
            this.toolStripButton_Rename.ToolTipText = "Dateien umbenennen.";
            this.toolStripButton_Rename.Click += new System.EventHandler(this.cmd_Rename_Click);
            // 
            // toolStripButton_Export
            // 
            this.toolStripButton_Export.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Export.Image")));
            this.toolStripButton_Export.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Export.Name = "toolStripButton_Export";
            this.toolStripButton_Export.Size = new System.Drawing.Size(113, 20);
            this.toolStripButton_Export.Text = "Auflösung Ändern";
            this.toolStripButton_Export.Click += new System.EventHandler(this.toolStripButton_Export_Click);
            // 
            // link
            // 
            this.link.AutoSize = true;
            this.link.Location = new System.Drawing.Point(481, 450);
            this.link.Name = "link";
            this.link.Size = new System.Drawing.Size(133, 13);
            this.link.TabIndex = 29;
            this.link.TabStop = true;
            this.link.Text = "http://www.photo-tools.example";
            this.link.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_LinkClicked);
            // 
            // frm_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(626, 509);
            this.Controls.Add(this.toolStripContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(571, 400);
            this.Name = "frm_Main";
            this.Text = "Dateien Umbenennen - http://www.photo-tools.example";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Main_FormClosing);
            this.ResizeEnd += new System.EventHandler(this.frm_Main_ResizeEnd);
            this.Load += new System.EventHandler(this.frm_Main_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ContentPanel.PerformLayout();
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox txt_Path;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.ListView lsv_Files;
        private System.Windows.Forms.ColumnHeader col_OldName;
        private System.Windows.Forms.ColumnHeader col_NewName;

        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.Button cmd_Subtract;
        private System.Windows.Forms.TextBox txt_Stunden;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_Minuten;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txt_Jahre;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_Tage;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button cmd_Add;
        private System.Windows.Forms.Button cmd_SelectAll;
        private System.Windows.Forms.Button cmd_SelectNone;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.Button cmd_change;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_FileName;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton_Browse;
        private System.Windows.Forms.ToolStripButton toolStripButton_Search;
        private System.Windows.Forms.ToolStripButton toolStripButton_ReadDate;
        private System.Windows.Forms.ToolStripButton toolStripButton_Rename;
        private System.Windows.Forms.Button cmd_AllDate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox chk_SubFolders;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txt_FileNameNoDate;
        private System.Windows.Forms.ToolStripButton toolStripButton_Export;
        private System.Windows.Forms.LinkLabel link;
    }
}
