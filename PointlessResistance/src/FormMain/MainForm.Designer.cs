namespace PointlessResistance.FormMain
{
    partial class MainForm
    {
        /// <summary>
        /// Creates and lays out the window's controls and wires their events. The fields are
        /// declared in MainForm.Felder.cs, Dispose is in MainForm.Parallel.cs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mstMain = new System.Windows.Forms.MenuStrip();
            this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.druckenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.beendenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.extrasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem eRangeTableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.aufUpdatesÜberprüfenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPlugin = new System.Windows.Forms.ToolStripMenuItem();
            this.hilfeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stsMain = new System.Windows.Forms.StatusStrip();
            this.tstlblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tstProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.tabcAll = new System.Windows.Forms.TabControl();
            this.tabSchaltregler = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtbVout_Schaltregler = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtbVref_Schaltregler = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtbAbw_Schaltregler = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtbR12gesMin_Schaltregler = new System.Windows.Forms.TextBox();
            this.txtbR12gesMax_Schaltregler = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtbR34gesMin_Schaltregler = new System.Windows.Forms.TextBox();
            this.txtbR34gesMax_Schaltregler = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rbtnR1Suchen_Schaltregler = new System.Windows.Forms.RadioButton();
            this.rbtnR1Fest_Schaltregler = new System.Windows.Forms.RadioButton();
            this.txtbR1Fest_Schaltregler = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rbtnR2Suchen_Schaltregler = new System.Windows.Forms.RadioButton();
            this.rbtnR2Fest_Schaltregler = new System.Windows.Forms.RadioButton();
            this.txtbR2Fest_Schaltregler = new System.Windows.Forms.TextBox();
            this.rbtnR2NichtVerwenden_Schaltregler = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.rbtnR3Suchen_Schaltregler = new System.Windows.Forms.RadioButton();
            this.rbtnR3Fest_Schaltregler = new System.Windows.Forms.RadioButton();
            this.txtbR3Fest_Schaltregler = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.rbtnR4Suchen_Schaltregler = new System.Windows.Forms.RadioButton();
            this.rbtnR4Fest_Schaltregler = new System.Windows.Forms.RadioButton();
            this.txtbR4Fest_Schaltregler = new System.Windows.Forms.TextBox();
            this.rbtnR4NichtVerwenden_Schaltregler = new System.Windows.Forms.RadioButton();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.chkbE6_Schaltregler = new System.Windows.Forms.CheckBox();
            this.chkbE12_Schaltregler = new System.Windows.Forms.CheckBox();
            this.chkbE24_Schaltregler = new System.Windows.Forms.CheckBox();
            this.chkbE48_Schaltregler = new System.Windows.Forms.CheckBox();
            this.chkbE96_Schaltregler = new System.Windows.Forms.CheckBox();
            this.btnBerechnen_Schaltregler = new System.Windows.Forms.Button();
            this.btnAbbrechen_Schaltregler = new System.Windows.Forms.Button();
            this.pboxSchaltregler = new System.Windows.Forms.PictureBox();
            this.cmstSchaltregler = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.fBBezugAufGNDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fBBezugAufVrefToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showERangeTableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabTeiler = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtbUe_teiler = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtbUa_teiler = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtbAbw_teiler = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtbR12gesMin_teiler = new System.Windows.Forms.TextBox();
            this.txtbR12gesMax_teiler = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtbR34gesMin_teiler = new System.Windows.Forms.TextBox();
            this.txtbR34gesMax_teiler = new System.Windows.Forms.TextBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.rbtnR1Suchen_teiler = new System.Windows.Forms.RadioButton();
            this.rbtnR1Fest_teiler = new System.Windows.Forms.RadioButton();
            this.txtbR1Fest_teiler = new System.Windows.Forms.TextBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.rbtnR2Suchen_teiler = new System.Windows.Forms.RadioButton();
            this.rbtnR2Fest_teiler = new System.Windows.Forms.RadioButton();
            this.txtbR2Fest_teiler = new System.Windows.Forms.TextBox();
            this.rbtnR2NichtVerwenden_teiler = new System.Windows.Forms.RadioButton();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.rbtnR3Suchen_teiler = new System.Windows.Forms.RadioButton();
            this.rbtnR3Fest_teiler = new System.Windows.Forms.RadioButton();
            this.txtbR3Fest_teiler = new System.Windows.Forms.TextBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.rbtnR4Suchen_teiler = new System.Windows.Forms.RadioButton();
            this.rbtnR4Fest_teiler = new System.Windows.Forms.RadioButton();
            this.txtbR4Fest_teiler = new System.Windows.Forms.TextBox();
            this.rbtnR4NichtVerwenden_teiler = new System.Windows.Forms.RadioButton();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.chkbE6_teiler = new System.Windows.Forms.CheckBox();
            this.chkbE12_teiler = new System.Windows.Forms.CheckBox();
            this.chkbE24_teiler = new System.Windows.Forms.CheckBox();
            this.chkbE48_teiler = new System.Windows.Forms.CheckBox();
            this.chkbE96_teiler = new System.Windows.Forms.CheckBox();
            this.btnBerechnen_teiler = new System.Windows.Forms.Button();
            this.btnAbbrechen_teiler = new System.Windows.Forms.Button();
            this.tabParallel = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.txtbValue_parallel = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtbToleranz_parallel = new System.Windows.Forms.TextBox();
            this.groupBox33 = new System.Windows.Forms.GroupBox();
            this.rbtnR1Suchen_parallel = new System.Windows.Forms.RadioButton();
            this.rbtnR1Fest_parallel = new System.Windows.Forms.RadioButton();
            this.txtbR1Fest_parallel = new System.Windows.Forms.TextBox();
            this.groupBox32 = new System.Windows.Forms.GroupBox();
            this.rbtnR2Suchen_parallel = new System.Windows.Forms.RadioButton();
            this.rbtnR2Fest_parallel = new System.Windows.Forms.RadioButton();
            this.txtbR2Fest_parallel = new System.Windows.Forms.TextBox();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.chkbE6_parallel = new System.Windows.Forms.CheckBox();
            this.chkbE12_parallel = new System.Windows.Forms.CheckBox();
            this.chkbE24_parallel = new System.Windows.Forms.CheckBox();
            this.chkbE48_parallel = new System.Windows.Forms.CheckBox();
            this.chkbE96_parallel = new System.Windows.Forms.CheckBox();
            this.btnBerechnen_parallel = new System.Windows.Forms.Button();
            this.btnAbbrechen_parallel = new System.Windows.Forms.Button();
            this.listView = new System.Windows.Forms.ListView();
            this.column1 = new System.Windows.Forms.ColumnHeader();
            this.column2 = new System.Windows.Forms.ColumnHeader();
            this.column3 = new System.Windows.Forms.ColumnHeader();
            this.column4 = new System.Windows.Forms.ColumnHeader();
            this.column5 = new System.Windows.Forms.ColumnHeader();
            this.column6 = new System.Windows.Forms.ColumnHeader();
            this.column7 = new System.Windows.Forms.ColumnHeader();
            this.column8 = new System.Windows.Forms.ColumnHeader();
            this.column9 = new System.Windows.Forms.ColumnHeader();
            this.column10 = new System.Windows.Forms.ColumnHeader();
            this.column11 = new System.Windows.Forms.ColumnHeader();
            this.bgrwSchaltregler = new System.ComponentModel.BackgroundWorker();
            this.bgrwTeiler = new System.ComponentModel.BackgroundWorker();
            this.bgrwParallel = new System.ComponentModel.BackgroundWorker();
            this.pdTabelle = new System.Drawing.Printing.PrintDocument();
            this.dlgPrint = new System.Windows.Forms.PrintDialog();
            this.mstMain.SuspendLayout();
            this.stsMain.SuspendLayout();
            this.tabcAll.SuspendLayout();
            this.tabSchaltregler.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox30.SuspendLayout();
            this.cmstSchaltregler.SuspendLayout();
            this.tabTeiler.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox31.SuspendLayout();
            this.tabParallel.SuspendLayout();
            this.groupBox33.SuspendLayout();
            this.groupBox32.SuspendLayout();
            this.groupBox29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxSchaltregler)).BeginInit();
            this.SuspendLayout();
            // 
            // mstMain
            // 
            this.mstMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.dateiToolStripMenuItem,
                        this.extrasToolStripMenuItem,
                        this.tsmiPlugin,
                        this.hilfeToolStripMenuItem});
            this.mstMain.Location = new System.Drawing.Point(0, 0);
            this.mstMain.Name = "mstMain";
            this.mstMain.Size = new System.Drawing.Size(884, 24);
            this.mstMain.TabIndex = 0;
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.druckenToolStripMenuItem,
                        this.toolStripSeparator8,
                        this.beendenToolStripMenuItem1});
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            this.dateiToolStripMenuItem.Text = "&File";
            // 
            // druckenToolStripMenuItem
            // 
            this.druckenToolStripMenuItem.Image = global::PointlessResistance.Properties.Resources.printer;
            this.druckenToolStripMenuItem.Name = "druckenToolStripMenuItem";
            this.druckenToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.druckenToolStripMenuItem.Text = "&Print...";
            this.druckenToolStripMenuItem.Click += new System.EventHandler(this.druckenToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // beendenToolStripMenuItem1
            // 
            this.beendenToolStripMenuItem1.Image = global::PointlessResistance.Properties.Resources.cross;
            this.beendenToolStripMenuItem1.Name = "beendenToolStripMenuItem1";
            this.beendenToolStripMenuItem1.Text = "E&xit";
            this.beendenToolStripMenuItem1.Click += new System.EventHandler(this.beendenToolStripMenuItem1_Click);
            // 
            // extrasToolStripMenuItem
            // 
            this.extrasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.optionenToolStripMenuItem,
                        eRangeTableToolStripMenuItem,
                        this.toolStripSeparator1,
                        this.aufUpdatesÜberprüfenToolStripMenuItem});
            this.extrasToolStripMenuItem.Name = "extrasToolStripMenuItem";
            this.extrasToolStripMenuItem.Text = "E&xtras";
            // 
            // optionenToolStripMenuItem
            // 
            this.optionenToolStripMenuItem.Image = global::PointlessResistance.Properties.Resources.application_form;
            this.optionenToolStripMenuItem.Name = "optionenToolStripMenuItem";
            this.optionenToolStripMenuItem.Text = "&Options...";
            this.optionenToolStripMenuItem.Click += new System.EventHandler(this.optionenToolStripMenuItem_Click);
            // 
            // eRangeTableToolStripMenuItem
            // 
            eRangeTableToolStripMenuItem.Image = global::PointlessResistance.Properties.Resources.application_form_magnify;
            eRangeTableToolStripMenuItem.Name = "eRangeTableToolStripMenuItem";
            eRangeTableToolStripMenuItem.Text = "&E-range table";
            eRangeTableToolStripMenuItem.Click += new System.EventHandler(this.showERangeTableToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // aufUpdatesÜberprüfenToolStripMenuItem
            // 
            this.aufUpdatesÜberprüfenToolStripMenuItem.Image = global::PointlessResistance.Properties.Resources.world_go;
            this.aufUpdatesÜberprüfenToolStripMenuItem.Name = "aufUpdatesÜberprüfenToolStripMenuItem";
            this.aufUpdatesÜberprüfenToolStripMenuItem.Text = "Check for &updates";
            this.aufUpdatesÜberprüfenToolStripMenuItem.Click += new System.EventHandler(this.ShowUpdateForm);
            // 
            // tsmiPlugin
            // 
            this.tsmiPlugin.Name = "tsmiPlugin";
            this.tsmiPlugin.Text = "Plugin";
            // 
            // hilfeToolStripMenuItem
            // 
            this.hilfeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.infoToolStripMenuItem});
            this.hilfeToolStripMenuItem.Name = "hilfeToolStripMenuItem";
            this.hilfeToolStripMenuItem.Text = "&Help";
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.Image = global::PointlessResistance.Properties.Resources.information;
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.Text = "&Info";
            this.infoToolStripMenuItem.Click += new System.EventHandler(this.infoToolStripMenuItem_Click);
            // 
            // stsMain
            // 
            this.stsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.tstlblStatus,
                        this.tstProgressBar});
            this.stsMain.Location = new System.Drawing.Point(0, 538);
            this.stsMain.Name = "stsMain";
            this.stsMain.Size = new System.Drawing.Size(884, 22);
            this.stsMain.TabIndex = 3;
            // 
            // tstlblStatus
            // 
            this.tstlblStatus.Name = "tstlblStatus";
            this.tstlblStatus.Size = new System.Drawing.Size(717, 17);
            this.tstlblStatus.Spring = true;
            this.tstlblStatus.Text = "Pointless Resistance";
            this.tstlblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tstProgressBar
            // 
            this.tstProgressBar.Name = "tstProgressBar";
            this.tstProgressBar.Size = new System.Drawing.Size(150, 16);
            // 
            // tabcAll
            // 
            this.tabcAll.Controls.Add(this.tabSchaltregler);
            this.tabcAll.Controls.Add(this.tabTeiler);
            this.tabcAll.Controls.Add(this.tabParallel);
            this.tabcAll.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabcAll.Location = new System.Drawing.Point(0, 24);
            this.tabcAll.Name = "tabcAll";
            this.tabcAll.SelectedIndex = 0;
            this.tabcAll.Size = new System.Drawing.Size(884, 246);
            this.tabcAll.TabIndex = 1;
            this.tabcAll.SelectedIndexChanged += new System.EventHandler(this.tabcAll_SelectedIndexChanged);
            // 
            // tabSchaltregler
            // 
            this.tabSchaltregler.Controls.Add(this.pboxSchaltregler);
            this.tabSchaltregler.Controls.Add(this.btnAbbrechen_Schaltregler);
            this.tabSchaltregler.Controls.Add(this.btnBerechnen_Schaltregler);
            this.tabSchaltregler.Controls.Add(this.groupBox30);
            this.tabSchaltregler.Controls.Add(this.groupBox6);
            this.tabSchaltregler.Controls.Add(this.groupBox5);
            this.tabSchaltregler.Controls.Add(this.groupBox4);
            this.tabSchaltregler.Controls.Add(this.groupBox3);
            this.tabSchaltregler.Controls.Add(this.groupBox2);
            this.tabSchaltregler.Controls.Add(this.groupBox1);
            this.tabSchaltregler.Location = new System.Drawing.Point(4, 22);
            this.tabSchaltregler.Name = "tabSchaltregler";
            this.tabSchaltregler.Padding = new System.Windows.Forms.Padding(3);
            this.tabSchaltregler.Size = new System.Drawing.Size(876, 220);
            this.tabSchaltregler.TabIndex = 0;
            this.tabSchaltregler.Text = "Switching regulator";
            this.tabSchaltregler.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtbAbw_Schaltregler);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtbVref_Schaltregler);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtbVout_Schaltregler);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(185, 100);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "Input";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 23);
            this.label3.Name = "label3";
            this.label3.TabIndex = 0;
            this.label3.Text = "Vout (V)";
            // 
            // txtbVout_Schaltregler
            // 
            this.txtbVout_Schaltregler.Location = new System.Drawing.Point(110, 20);
            this.txtbVout_Schaltregler.Name = "txtbVout_Schaltregler";
            this.txtbVout_Schaltregler.Size = new System.Drawing.Size(65, 20);
            this.txtbVout_Schaltregler.TabIndex = 1;
            this.txtbVout_Schaltregler.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Calculate_Schaltregler_KeyUp);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 49);
            this.label4.Name = "label4";
            this.label4.TabIndex = 2;
            this.label4.Text = "Vref (V)";
            // 
            // txtbVref_Schaltregler
            // 
            this.txtbVref_Schaltregler.Location = new System.Drawing.Point(110, 46);
            this.txtbVref_Schaltregler.Name = "txtbVref_Schaltregler";
            this.txtbVref_Schaltregler.Size = new System.Drawing.Size(65, 20);
            this.txtbVref_Schaltregler.TabIndex = 3;
            this.txtbVref_Schaltregler.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Calculate_Schaltregler_KeyUp);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 75);
            this.label5.Name = "label5";
            this.label5.TabIndex = 4;
            this.label5.Text = "Precision (%)";
            // 
            // txtbAbw_Schaltregler
            // 
            this.txtbAbw_Schaltregler.Location = new System.Drawing.Point(110, 72);
            this.txtbAbw_Schaltregler.Name = "txtbAbw_Schaltregler";
            this.txtbAbw_Schaltregler.Size = new System.Drawing.Size(65, 20);
            this.txtbAbw_Schaltregler.TabIndex = 5;
            this.txtbAbw_Schaltregler.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Calculate_Schaltregler_KeyUp);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.txtbR34gesMax_Schaltregler);
            this.groupBox2.Controls.Add(this.txtbR34gesMin_Schaltregler);
            this.groupBox2.Controls.Add(this.label27);
            this.groupBox2.Controls.Add(this.txtbR12gesMax_Schaltregler);
            this.groupBox2.Controls.Add(this.txtbR12gesMin_Schaltregler);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Location = new System.Drawing.Point(6, 112);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(185, 100);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.Text = "Range (Ohm)";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(66, 20);
            this.label8.Name = "label8";
            this.label8.TabIndex = 6;
            this.label8.Text = "min";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(123, 20);
            this.label28.Name = "label28";
            this.label28.TabIndex = 7;
            this.label28.Text = "max";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 43);
            this.label6.Name = "label6";
            this.label6.TabIndex = 0;
            this.label6.Text = "R1||R2";
            // 
            // txtbR12gesMin_Schaltregler
            // 
            this.txtbR12gesMin_Schaltregler.Location = new System.Drawing.Point(66, 40);
            this.txtbR12gesMin_Schaltregler.Name = "txtbR12gesMin_Schaltregler";
            this.txtbR12gesMin_Schaltregler.Size = new System.Drawing.Size(52, 20);
            this.txtbR12gesMin_Schaltregler.TabIndex = 1;
            this.txtbR12gesMin_Schaltregler.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Calculate_Schaltregler_KeyUp);
            // 
            // txtbR12gesMax_Schaltregler
            // 
            this.txtbR12gesMax_Schaltregler.Location = new System.Drawing.Point(123, 40);
            this.txtbR12gesMax_Schaltregler.Name = "txtbR12gesMax_Schaltregler";
            this.txtbR12gesMax_Schaltregler.Size = new System.Drawing.Size(52, 20);
            this.txtbR12gesMax_Schaltregler.TabIndex = 2;
            this.txtbR12gesMax_Schaltregler.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Calculate_Schaltregler_KeyUp);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(8, 69);
            this.label27.Name = "label27";
            this.label27.TabIndex = 3;
            this.label27.Text = "R3||R4";
            // 
            // txtbR34gesMin_Schaltregler
            // 
            this.txtbR34gesMin_Schaltregler.Location = new System.Drawing.Point(66, 66);
            this.txtbR34gesMin_Schaltregler.Name = "txtbR34gesMin_Schaltregler";
            this.txtbR34gesMin_Schaltregler.Size = new System.Drawing.Size(52, 20);
            this.txtbR34gesMin_Schaltregler.TabIndex = 4;
            this.txtbR34gesMin_Schaltregler.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Calculate_Schaltregler_KeyUp);
            // 
            // txtbR34gesMax_Schaltregler
            // 
            this.txtbR34gesMax_Schaltregler.Location = new System.Drawing.Point(123, 66);
            this.txtbR34gesMax_Schaltregler.Name = "txtbR34gesMax_Schaltregler";
            this.txtbR34gesMax_Schaltregler.Size = new System.Drawing.Size(52, 20);
            this.txtbR34gesMax_Schaltregler.TabIndex = 5;
            this.txtbR34gesMax_Schaltregler.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Calculate_Schaltregler_KeyUp);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtbR1Fest_Schaltregler);
            this.groupBox3.Controls.Add(this.rbtnR1Fest_Schaltregler);
            this.groupBox3.Controls.Add(this.rbtnR1Suchen_Schaltregler);
            this.groupBox3.Location = new System.Drawing.Point(197, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(150, 76);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.Text = "R1";
            // 
            // rbtnR1Suchen_Schaltregler
            // 
            this.rbtnR1Suchen_Schaltregler.AutoSize = true;
            this.rbtnR1Suchen_Schaltregler.Checked = true;
            this.rbtnR1Suchen_Schaltregler.Location = new System.Drawing.Point(10, 20);
            this.rbtnR1Suchen_Schaltregler.Name = "rbtnR1Suchen_Schaltregler";
            this.rbtnR1Suchen_Schaltregler.TabIndex = 0;
            this.rbtnR1Suchen_Schaltregler.TabStop = true;
            this.rbtnR1Suchen_Schaltregler.Text = "search";
            this.rbtnR1Suchen_Schaltregler.UseVisualStyleBackColor = true;
            this.rbtnR1Suchen_Schaltregler.CheckedChanged += new System.EventHandler(this.rbtnR1_Schaltregler_CheckedChanged);
            // 
            // rbtnR1Fest_Schaltregler
            // 
            this.rbtnR1Fest_Schaltregler.AutoSize = true;
            this.rbtnR1Fest_Schaltregler.Location = new System.Drawing.Point(10, 45);
            this.rbtnR1Fest_Schaltregler.Name = "rbtnR1Fest_Schaltregler";
            this.rbtnR1Fest_Schaltregler.TabIndex = 1;
            this.rbtnR1Fest_Schaltregler.Text = "fixed";
            this.rbtnR1Fest_Schaltregler.UseVisualStyleBackColor = true;
            this.rbtnR1Fest_Schaltregler.CheckedChanged += new System.EventHandler(this.rbtnR1_Schaltregler_CheckedChanged);
            // 
            // txtbR1Fest_Schaltregler
            // 
            this.txtbR1Fest_Schaltregler.Enabled = false;
            this.txtbR1Fest_Schaltregler.Location = new System.Drawing.Point(70, 44);
            this.txtbR1Fest_Schaltregler.Name = "txtbR1Fest_Schaltregler";
            this.txtbR1Fest_Schaltregler.Size = new System.Drawing.Size(70, 20);
            this.txtbR1Fest_Schaltregler.TabIndex = 2;
            this.txtbR1Fest_Schaltregler.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Calculate_Schaltregler_KeyUp);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.rbtnR2NichtVerwenden_Schaltregler);
            this.groupBox4.Controls.Add(this.txtbR2Fest_Schaltregler);
            this.groupBox4.Controls.Add(this.rbtnR2Fest_Schaltregler);
            this.groupBox4.Controls.Add(this.rbtnR2Suchen_Schaltregler);
            this.groupBox4.Location = new System.Drawing.Point(353, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(150, 100);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.Text = "R2";
            // 
            // rbtnR2Suchen_Schaltregler
            // 
            this.rbtnR2Suchen_Schaltregler.AutoSize = true;
            this.rbtnR2Suchen_Schaltregler.Location = new System.Drawing.Point(10, 20);
            this.rbtnR2Suchen_Schaltregler.Name = "rbtnR2Suchen_Schaltregler";
            this.rbtnR2Suchen_Schaltregler.TabIndex = 0;
            this.rbtnR2Suchen_Schaltregler.Text = "search";
            this.rbtnR2Suchen_Schaltregler.UseVisualStyleBackColor = true;
            this.rbtnR2Suchen_Schaltregler.CheckedChanged += new System.EventHandler(this.rbtnR2_Schaltregler_CheckedChanged);
            // 
            // rbtnR2Fest_Schaltregler
            // 
            this.rbtnR2Fest_Schaltregler.AutoSize = true;
            this.rbtnR2Fest_Schaltregler.Location = new System.Drawing.Point(10, 45);
            this.rbtnR2Fest_Schaltregler.Name = "rbtnR2Fest_Schaltregler";
            this.rbtnR2Fest_Schaltregler.TabIndex = 1;
            this.rbtnR2Fest_Schaltregler.Text = "fixed";
            this.rbtnR2Fest_Schaltregler.UseVisualStyleBackColor = true;
            this.rbtnR2Fest_Schaltregler.CheckedChanged += new System.EventHandler(this.rbtnR2_Schaltregler_CheckedChanged);
            // 
            // txtbR2Fest_Schaltregler
            // 
            this.txtbR2Fest_Schaltregler.Enabled = false;
            this.txtbR2Fest_Schaltregler.Location = new System.Drawing.Point(70, 44);
            this.txtbR2Fest_Schaltregler.Name = "txtbR2Fest_Schaltregler";
            this.txtbR2Fest_Schaltregler.Size = new System.Drawing.Size(70, 20);
            this.txtbR2Fest_Schaltregler.TabIndex = 2;
            this.txtbR2Fest_Schaltregler.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Calculate_Schaltregler_KeyUp);
            // 
            // rbtnR2NichtVerwenden_Schaltregler
            // 
            this.rbtnR2NichtVerwenden_Schaltregler.AutoSize = true;
            this.rbtnR2NichtVerwenden_Schaltregler.Checked = true;
            this.rbtnR2NichtVerwenden_Schaltregler.Location = new System.Drawing.Point(10, 70);
            this.rbtnR2NichtVerwenden_Schaltregler.Name = "rbtnR2NichtVerwenden_Schaltregler";
            this.rbtnR2NichtVerwenden_Schaltregler.TabIndex = 3;
            this.rbtnR2NichtVerwenden_Schaltregler.TabStop = true;
            this.rbtnR2NichtVerwenden_Schaltregler.Text = "not used";
            this.rbtnR2NichtVerwenden_Schaltregler.UseVisualStyleBackColor = true;
            this.rbtnR2NichtVerwenden_Schaltregler.CheckedChanged += new System.EventHandler(this.rbtnR2_Schaltregler_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtbR3Fest_Schaltregler);
            this.groupBox5.Controls.Add(this.rbtnR3Fest_Schaltregler);
            this.groupBox5.Controls.Add(this.rbtnR3Suchen_Schaltregler);
            this.groupBox5.Location = new System.Drawing.Point(197, 112);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(150, 76);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.Text = "R3";
            // 
            // rbtnR3Suchen_Schaltregler
            // 
            this.rbtnR3Suchen_Schaltregler.AutoSize = true;
            this.rbtnR3Suchen_Schaltregler.Checked = true;
            this.rbtnR3Suchen_Schaltregler.Location = new System.Drawing.Point(10, 20);
            this.rbtnR3Suchen_Schaltregler.Name = "rbtnR3Suchen_Schaltregler";
            this.rbtnR3Suchen_Schaltregler.TabIndex = 0;
            this.rbtnR3Suchen_Schaltregler.TabStop = true;
            this.rbtnR3Suchen_Schaltregler.Text = "search";
            this.rbtnR3Suchen_Schaltregler.UseVisualStyleBackColor = true;
            this.rbtnR3Suchen_Schaltregler.CheckedChanged += new System.EventHandler(this.rbtnR3_Schaltregler_CheckedChanged);
            // 
            // rbtnR3Fest_Schaltregler
            // 
            this.rbtnR3Fest_Schaltregler.AutoSize = true;
            this.rbtnR3Fest_Schaltregler.Location = new System.Drawing.Point(10, 45);
            this.rbtnR3Fest_Schaltregler.Name = "rbtnR3Fest_Schaltregler";
            this.rbtnR3Fest_Schaltregler.TabIndex = 1;
            this.rbtnR3Fest_Schaltregler.Text = "fixed";
            this.rbtnR3Fest_Schaltregler.UseVisualStyleBackColor = true;
            this.rbtnR3Fest_Schaltregler.CheckedChanged += new System.EventHandler(this.rbtnR3_Schaltregler_CheckedChanged);
            // 
            // txtbR3Fest_Schaltregler
            // 
            this.txtbR3Fest_Schaltregler.Enabled = false;
            this.txtbR3Fest_Schaltregler.Location = new System.Drawing.Point(70, 44);
            this.txtbR3Fest_Schaltregler.Name = "txtbR3Fest_Schaltregler";
            this.txtbR3Fest_Schaltregler.Size = new System.Drawing.Size(70, 20);
            this.txtbR3Fest_Schaltregler.TabIndex = 2;
            this.txtbR3Fest_Schaltregler.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Calculate_Schaltregler_KeyUp);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.rbtnR4NichtVerwenden_Schaltregler);
            this.groupBox6.Controls.Add(this.txtbR4Fest_Schaltregler);
            this.groupBox6.Controls.Add(this.rbtnR4Fest_Schaltregler);
            this.groupBox6.Controls.Add(this.rbtnR4Suchen_Schaltregler);
            this.groupBox6.Location = new System.Drawing.Point(353, 112);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(150, 100);
            this.groupBox6.TabIndex = 5;
            this.groupBox6.Text = "R4";
            // 
            // rbtnR4Suchen_Schaltregler
            // 
            this.rbtnR4Suchen_Schaltregler.AutoSize = true;
            this.rbtnR4Suchen_Schaltregler.Location = new System.Drawing.Point(10, 20);
            this.rbtnR4Suchen_Schaltregler.Name = "rbtnR4Suchen_Schaltregler";
            this.rbtnR4Suchen_Schaltregler.TabIndex = 0;
            this.rbtnR4Suchen_Schaltregler.Text = "search";
            this.rbtnR4Suchen_Schaltregler.UseVisualStyleBackColor = true;
            this.rbtnR4Suchen_Schaltregler.CheckedChanged += new System.EventHandler(this.rbtnR4_Schaltregler_CheckedChanged);
            // 
            // rbtnR4Fest_Schaltregler
            // 
            this.rbtnR4Fest_Schaltregler.AutoSize = true;
            this.rbtnR4Fest_Schaltregler.Location = new System.Drawing.Point(10, 45);
            this.rbtnR4Fest_Schaltregler.Name = "rbtnR4Fest_Schaltregler";
            this.rbtnR4Fest_Schaltregler.TabIndex = 1;
            this.rbtnR4Fest_Schaltregler.Text = "fixed";
            this.rbtnR4Fest_Schaltregler.UseVisualStyleBackColor = true;
            this.rbtnR4Fest_Schaltregler.CheckedChanged += new System.EventHandler(this.rbtnR4_Schaltregler_CheckedChanged);
            // 
            // txtbR4Fest_Schaltregler
            // 
            this.txtbR4Fest_Schaltregler.Enabled = false;
            this.txtbR4Fest_Schaltregler.Location = new System.Drawing.Point(70, 44);
            this.txtbR4Fest_Schaltregler.Name = "txtbR4Fest_Schaltregler";
            this.txtbR4Fest_Schaltregler.Size = new System.Drawing.Size(70, 20);
            this.txtbR4Fest_Schaltregler.TabIndex = 2;
            this.txtbR4Fest_Schaltregler.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Calculate_Schaltregler_KeyUp);
            // 
            // rbtnR4NichtVerwenden_Schaltregler
            // 
            this.rbtnR4NichtVerwenden_Schaltregler.AutoSize = true;
            this.rbtnR4NichtVerwenden_Schaltregler.Checked = true;
            this.rbtnR4NichtVerwenden_Schaltregler.Location = new System.Drawing.Point(10, 70);
            this.rbtnR4NichtVerwenden_Schaltregler.Name = "rbtnR4NichtVerwenden_Schaltregler";
            this.rbtnR4NichtVerwenden_Schaltregler.TabIndex = 3;
            this.rbtnR4NichtVerwenden_Schaltregler.TabStop = true;
            this.rbtnR4NichtVerwenden_Schaltregler.Text = "not used";
            this.rbtnR4NichtVerwenden_Schaltregler.UseVisualStyleBackColor = true;
            this.rbtnR4NichtVerwenden_Schaltregler.CheckedChanged += new System.EventHandler(this.rbtnR4_Schaltregler_CheckedChanged);
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.chkbE96_Schaltregler);
            this.groupBox30.Controls.Add(this.chkbE48_Schaltregler);
            this.groupBox30.Controls.Add(this.chkbE24_Schaltregler);
            this.groupBox30.Controls.Add(this.chkbE12_Schaltregler);
            this.groupBox30.Controls.Add(this.chkbE6_Schaltregler);
            this.groupBox30.Location = new System.Drawing.Point(509, 6);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(100, 140);
            this.groupBox30.TabIndex = 6;
            this.groupBox30.Text = "E series";
            // 
            // chkbE6_Schaltregler
            // 
            this.chkbE6_Schaltregler.AutoSize = true;
            this.chkbE6_Schaltregler.Location = new System.Drawing.Point(12, 20);
            this.chkbE6_Schaltregler.Name = "chkbE6_Schaltregler";
            this.chkbE6_Schaltregler.TabIndex = 0;
            this.chkbE6_Schaltregler.Text = "E6";
            this.chkbE6_Schaltregler.UseVisualStyleBackColor = true;
            // 
            // chkbE12_Schaltregler
            // 
            this.chkbE12_Schaltregler.AutoSize = true;
            this.chkbE12_Schaltregler.Location = new System.Drawing.Point(12, 43);
            this.chkbE12_Schaltregler.Name = "chkbE12_Schaltregler";
            this.chkbE12_Schaltregler.TabIndex = 1;
            this.chkbE12_Schaltregler.Text = "E12";
            this.chkbE12_Schaltregler.UseVisualStyleBackColor = true;
            // 
            // chkbE24_Schaltregler
            // 
            this.chkbE24_Schaltregler.AutoSize = true;
            this.chkbE24_Schaltregler.Location = new System.Drawing.Point(12, 66);
            this.chkbE24_Schaltregler.Name = "chkbE24_Schaltregler";
            this.chkbE24_Schaltregler.TabIndex = 2;
            this.chkbE24_Schaltregler.Text = "E24";
            this.chkbE24_Schaltregler.UseVisualStyleBackColor = true;
            // 
            // chkbE48_Schaltregler
            // 
            this.chkbE48_Schaltregler.AutoSize = true;
            this.chkbE48_Schaltregler.Location = new System.Drawing.Point(12, 89);
            this.chkbE48_Schaltregler.Name = "chkbE48_Schaltregler";
            this.chkbE48_Schaltregler.TabIndex = 3;
            this.chkbE48_Schaltregler.Text = "E48";
            this.chkbE48_Schaltregler.UseVisualStyleBackColor = true;
            // 
            // chkbE96_Schaltregler
            // 
            this.chkbE96_Schaltregler.AutoSize = true;
            this.chkbE96_Schaltregler.Location = new System.Drawing.Point(12, 112);
            this.chkbE96_Schaltregler.Name = "chkbE96_Schaltregler";
            this.chkbE96_Schaltregler.TabIndex = 4;
            this.chkbE96_Schaltregler.Text = "E96";
            this.chkbE96_Schaltregler.UseVisualStyleBackColor = true;
            // 
            // btnBerechnen_Schaltregler
            // 
            this.btnBerechnen_Schaltregler.Location = new System.Drawing.Point(509, 152);
            this.btnBerechnen_Schaltregler.Name = "btnBerechnen_Schaltregler";
            this.btnBerechnen_Schaltregler.Size = new System.Drawing.Size(100, 27);
            this.btnBerechnen_Schaltregler.TabIndex = 7;
            this.btnBerechnen_Schaltregler.Text = "Calculate";
            this.btnBerechnen_Schaltregler.UseVisualStyleBackColor = true;
            this.btnBerechnen_Schaltregler.Click += new System.EventHandler(this.btnBerechnen_Schaltregler_Click);
            // 
            // btnAbbrechen_Schaltregler
            // 
            this.btnAbbrechen_Schaltregler.Enabled = false;
            this.btnAbbrechen_Schaltregler.Location = new System.Drawing.Point(509, 185);
            this.btnAbbrechen_Schaltregler.Name = "btnAbbrechen_Schaltregler";
            this.btnAbbrechen_Schaltregler.Size = new System.Drawing.Size(100, 27);
            this.btnAbbrechen_Schaltregler.TabIndex = 8;
            this.btnAbbrechen_Schaltregler.Text = "Cancel";
            this.btnAbbrechen_Schaltregler.UseVisualStyleBackColor = true;
            this.btnAbbrechen_Schaltregler.Click += new System.EventHandler(this.btnAbbrechen_Schaltregler_Click);
            // 
            // pboxSchaltregler
            // 
            this.pboxSchaltregler.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pboxSchaltregler.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pboxSchaltregler.ContextMenuStrip = this.cmstSchaltregler;
            this.pboxSchaltregler.Location = new System.Drawing.Point(615, 6);
            this.pboxSchaltregler.Name = "pboxSchaltregler";
            this.pboxSchaltregler.Size = new System.Drawing.Size(255, 206);
            this.pboxSchaltregler.TabIndex = 9;
            this.pboxSchaltregler.TabStop = false;
            // 
            // cmstSchaltregler
            // 
            this.cmstSchaltregler.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.fBBezugAufGNDToolStripMenuItem,
                        this.fBBezugAufVrefToolStripMenuItem,
                        this.showERangeTableToolStripMenuItem});
            this.cmstSchaltregler.Name = "cmstSchaltregler";
            this.cmstSchaltregler.Size = new System.Drawing.Size(160, 70);
            this.cmstSchaltregler.Opening += new System.ComponentModel.CancelEventHandler(this.cmstSchaltregler_Opening);
            // 
            // fBBezugAufGNDToolStripMenuItem
            // 
            this.fBBezugAufGNDToolStripMenuItem.Name = "fBBezugAufGNDToolStripMenuItem";
            this.fBBezugAufGNDToolStripMenuItem.Text = "FB to GND";
            this.fBBezugAufGNDToolStripMenuItem.Click += new System.EventHandler(this.fBBezugAufGNDToolStripMenuItem_Click);
            // 
            // fBBezugAufVrefToolStripMenuItem
            // 
            this.fBBezugAufVrefToolStripMenuItem.Name = "fBBezugAufVrefToolStripMenuItem";
            this.fBBezugAufVrefToolStripMenuItem.Text = "FB to Vref";
            this.fBBezugAufVrefToolStripMenuItem.Click += new System.EventHandler(this.fBBezugAufVrefToolStripMenuItem_Click);
            // 
            // showERangeTableToolStripMenuItem
            // 
            this.showERangeTableToolStripMenuItem.Image = global::PointlessResistance.Properties.Resources.application_form_magnify;
            this.showERangeTableToolStripMenuItem.Name = "showERangeTableToolStripMenuItem";
            this.showERangeTableToolStripMenuItem.Text = "E-range table";
            this.showERangeTableToolStripMenuItem.Click += new System.EventHandler(this.showERangeTableToolStripMenuItem_Click);
            // 
            // tabTeiler
            // 
            this.tabTeiler.Controls.Add(this.btnAbbrechen_teiler);
            this.tabTeiler.Controls.Add(this.btnBerechnen_teiler);
            this.tabTeiler.Controls.Add(this.groupBox31);
            this.tabTeiler.Controls.Add(this.groupBox10);
            this.tabTeiler.Controls.Add(this.groupBox11);
            this.tabTeiler.Controls.Add(this.groupBox12);
            this.tabTeiler.Controls.Add(this.groupBox13);
            this.tabTeiler.Controls.Add(this.groupBox8);
            this.tabTeiler.Controls.Add(this.groupBox7);
            this.tabTeiler.Location = new System.Drawing.Point(4, 22);
            this.tabTeiler.Name = "tabTeiler";
            this.tabTeiler.Padding = new System.Windows.Forms.Padding(3);
            this.tabTeiler.Size = new System.Drawing.Size(876, 220);
            this.tabTeiler.TabIndex = 1;
            this.tabTeiler.Text = "Voltage divider";
            this.tabTeiler.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.txtbAbw_teiler);
            this.groupBox7.Controls.Add(this.label10);
            this.groupBox7.Controls.Add(this.txtbUa_teiler);
            this.groupBox7.Controls.Add(this.label9);
            this.groupBox7.Controls.Add(this.txtbUe_teiler);
            this.groupBox7.Controls.Add(this.label7);
            this.groupBox7.Location = new System.Drawing.Point(6, 6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(185, 100);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.Text = "Input";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 23);
            this.label7.Name = "label7";
            this.label7.TabIndex = 0;
            this.label7.Text = "Ue (V)";
            // 
            // txtbUe_teiler
            // 
            this.txtbUe_teiler.Location = new System.Drawing.Point(110, 20);
            this.txtbUe_teiler.Name = "txtbUe_teiler";
            this.txtbUe_teiler.Size = new System.Drawing.Size(65, 20);
            this.txtbUe_teiler.TabIndex = 1;
            this.txtbUe_teiler.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Calculate_Teiler_KeyUp);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 49);
            this.label9.Name = "label9";
            this.label9.TabIndex = 2;
            this.label9.Text = "Ua (V)";
            // 
            // txtbUa_teiler
            // 
            this.txtbUa_teiler.Location = new System.Drawing.Point(110, 46);
            this.txtbUa_teiler.Name = "txtbUa_teiler";
            this.txtbUa_teiler.Size = new System.Drawing.Size(65, 20);
            this.txtbUa_teiler.TabIndex = 3;
            this.txtbUa_teiler.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Calculate_Teiler_KeyUp);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 75);
            this.label10.Name = "label10";
            this.label10.TabIndex = 4;
            this.label10.Text = "Precision (%)";
            // 
            // txtbAbw_teiler
            // 
            this.txtbAbw_teiler.Location = new System.Drawing.Point(110, 72);
            this.txtbAbw_teiler.Name = "txtbAbw_teiler";
            this.txtbAbw_teiler.Size = new System.Drawing.Size(65, 20);
            this.txtbAbw_teiler.TabIndex = 5;
            this.txtbAbw_teiler.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Calculate_Teiler_KeyUp);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label32);
            this.groupBox8.Controls.Add(this.label31);
            this.groupBox8.Controls.Add(this.txtbR34gesMax_teiler);
            this.groupBox8.Controls.Add(this.txtbR34gesMin_teiler);
            this.groupBox8.Controls.Add(this.label14);
            this.groupBox8.Controls.Add(this.txtbR12gesMax_teiler);
            this.groupBox8.Controls.Add(this.txtbR12gesMin_teiler);
            this.groupBox8.Controls.Add(this.label13);
            this.groupBox8.Location = new System.Drawing.Point(6, 112);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(185, 100);
            this.groupBox8.TabIndex = 1;
            this.groupBox8.Text = "Range (Ohm)";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(66, 20);
            this.label31.Name = "label31";
            this.label31.TabIndex = 6;
            this.label31.Text = "min";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(123, 20);
            this.label32.Name = "label32";
            this.label32.TabIndex = 7;
            this.label32.Text = "max";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 43);
            this.label13.Name = "label13";
            this.label13.TabIndex = 0;
            this.label13.Text = "R1||R2";
            // 
            // txtbR12gesMin_teiler
            // 
            this.txtbR12gesMin_teiler.Location = new System.Drawing.Point(66, 40);
            this.txtbR12gesMin_teiler.Name = "txtbR12gesMin_teiler";
            this.txtbR12gesMin_teiler.Size = new System.Drawing.Size(52, 20);
            this.txtbR12gesMin_teiler.TabIndex = 1;
            this.txtbR12gesMin_teiler.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Calculate_Teiler_KeyUp);
            // 
            // txtbR12gesMax_teiler
            // 
            this.txtbR12gesMax_teiler.Location = new System.Drawing.Point(123, 40);
            this.txtbR12gesMax_teiler.Name = "txtbR12gesMax_teiler";
            this.txtbR12gesMax_teiler.Size = new System.Drawing.Size(52, 20);
            this.txtbR12gesMax_teiler.TabIndex = 2;
            this.txtbR12gesMax_teiler.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Calculate_Teiler_KeyUp);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 69);
            this.label14.Name = "label14";
            this.label14.TabIndex = 3;
            this.label14.Text = "R3||R4";
            // 
            // txtbR34gesMin_teiler
            // 
            this.txtbR34gesMin_teiler.Location = new System.Drawing.Point(66, 66);
            this.txtbR34gesMin_teiler.Name = "txtbR34gesMin_teiler";
            this.txtbR34gesMin_teiler.Size = new System.Drawing.Size(52, 20);
            this.txtbR34gesMin_teiler.TabIndex = 4;
            this.txtbR34gesMin_teiler.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Calculate_Teiler_KeyUp);
            // 
            // txtbR34gesMax_teiler
            // 
            this.txtbR34gesMax_teiler.Location = new System.Drawing.Point(123, 66);
            this.txtbR34gesMax_teiler.Name = "txtbR34gesMax_teiler";
            this.txtbR34gesMax_teiler.Size = new System.Drawing.Size(52, 20);
            this.txtbR34gesMax_teiler.TabIndex = 5;
            this.txtbR34gesMax_teiler.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Calculate_Teiler_KeyUp);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.txtbR1Fest_teiler);
            this.groupBox13.Controls.Add(this.rbtnR1Fest_teiler);
            this.groupBox13.Controls.Add(this.rbtnR1Suchen_teiler);
            this.groupBox13.Location = new System.Drawing.Point(197, 6);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(150, 76);
            this.groupBox13.TabIndex = 2;
            this.groupBox13.Text = "R1";
            // 
            // rbtnR1Suchen_teiler
            // 
            this.rbtnR1Suchen_teiler.AutoSize = true;
            this.rbtnR1Suchen_teiler.Checked = true;
            this.rbtnR1Suchen_teiler.Location = new System.Drawing.Point(10, 20);
            this.rbtnR1Suchen_teiler.Name = "rbtnR1Suchen_teiler";
            this.rbtnR1Suchen_teiler.TabIndex = 0;
            this.rbtnR1Suchen_teiler.TabStop = true;
            this.rbtnR1Suchen_teiler.Text = "search";
            this.rbtnR1Suchen_teiler.UseVisualStyleBackColor = true;
            this.rbtnR1Suchen_teiler.CheckedChanged += new System.EventHandler(this.rbtnR1_teiler_CheckedChanged);
            // 
            // rbtnR1Fest_teiler
            // 
            this.rbtnR1Fest_teiler.AutoSize = true;
            this.rbtnR1Fest_teiler.Location = new System.Drawing.Point(10, 45);
            this.rbtnR1Fest_teiler.Name = "rbtnR1Fest_teiler";
            this.rbtnR1Fest_teiler.TabIndex = 1;
            this.rbtnR1Fest_teiler.Text = "fixed";
            this.rbtnR1Fest_teiler.UseVisualStyleBackColor = true;
            this.rbtnR1Fest_teiler.CheckedChanged += new System.EventHandler(this.rbtnR1_teiler_CheckedChanged);
            // 
            // txtbR1Fest_teiler
            // 
            this.txtbR1Fest_teiler.Enabled = false;
            this.txtbR1Fest_teiler.Location = new System.Drawing.Point(70, 44);
            this.txtbR1Fest_teiler.Name = "txtbR1Fest_teiler";
            this.txtbR1Fest_teiler.Size = new System.Drawing.Size(70, 20);
            this.txtbR1Fest_teiler.TabIndex = 2;
            this.txtbR1Fest_teiler.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Calculate_Teiler_KeyUp);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.rbtnR2NichtVerwenden_teiler);
            this.groupBox12.Controls.Add(this.txtbR2Fest_teiler);
            this.groupBox12.Controls.Add(this.rbtnR2Fest_teiler);
            this.groupBox12.Controls.Add(this.rbtnR2Suchen_teiler);
            this.groupBox12.Location = new System.Drawing.Point(353, 6);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(150, 100);
            this.groupBox12.TabIndex = 3;
            this.groupBox12.Text = "R2";
            // 
            // rbtnR2Suchen_teiler
            // 
            this.rbtnR2Suchen_teiler.AutoSize = true;
            this.rbtnR2Suchen_teiler.Location = new System.Drawing.Point(10, 20);
            this.rbtnR2Suchen_teiler.Name = "rbtnR2Suchen_teiler";
            this.rbtnR2Suchen_teiler.TabIndex = 0;
            this.rbtnR2Suchen_teiler.Text = "search";
            this.rbtnR2Suchen_teiler.UseVisualStyleBackColor = true;
            this.rbtnR2Suchen_teiler.CheckedChanged += new System.EventHandler(this.rbtnR2_teiler_CheckedChanged);
            // 
            // rbtnR2Fest_teiler
            // 
            this.rbtnR2Fest_teiler.AutoSize = true;
            this.rbtnR2Fest_teiler.Location = new System.Drawing.Point(10, 45);
            this.rbtnR2Fest_teiler.Name = "rbtnR2Fest_teiler";
            this.rbtnR2Fest_teiler.TabIndex = 1;
            this.rbtnR2Fest_teiler.Text = "fixed";
            this.rbtnR2Fest_teiler.UseVisualStyleBackColor = true;
            this.rbtnR2Fest_teiler.CheckedChanged += new System.EventHandler(this.rbtnR2_teiler_CheckedChanged);
            // 
            // txtbR2Fest_teiler
            // 
            this.txtbR2Fest_teiler.Enabled = false;
            this.txtbR2Fest_teiler.Location = new System.Drawing.Point(70, 44);
            this.txtbR2Fest_teiler.Name = "txtbR2Fest_teiler";
            this.txtbR2Fest_teiler.Size = new System.Drawing.Size(70, 20);
            this.txtbR2Fest_teiler.TabIndex = 2;
            this.txtbR2Fest_teiler.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Calculate_Teiler_KeyUp);
            // 
            // rbtnR2NichtVerwenden_teiler
            // 
            this.rbtnR2NichtVerwenden_teiler.AutoSize = true;
            this.rbtnR2NichtVerwenden_teiler.Checked = true;
            this.rbtnR2NichtVerwenden_teiler.Location = new System.Drawing.Point(10, 70);
            this.rbtnR2NichtVerwenden_teiler.Name = "rbtnR2NichtVerwenden_teiler";
            this.rbtnR2NichtVerwenden_teiler.TabIndex = 3;
            this.rbtnR2NichtVerwenden_teiler.TabStop = true;
            this.rbtnR2NichtVerwenden_teiler.Text = "not used";
            this.rbtnR2NichtVerwenden_teiler.UseVisualStyleBackColor = true;
            this.rbtnR2NichtVerwenden_teiler.CheckedChanged += new System.EventHandler(this.rbtnR2_teiler_CheckedChanged);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.txtbR3Fest_teiler);
            this.groupBox11.Controls.Add(this.rbtnR3Fest_teiler);
            this.groupBox11.Controls.Add(this.rbtnR3Suchen_teiler);
            this.groupBox11.Location = new System.Drawing.Point(197, 112);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(150, 76);
            this.groupBox11.TabIndex = 4;
            this.groupBox11.Text = "R3";
            // 
            // rbtnR3Suchen_teiler
            // 
            this.rbtnR3Suchen_teiler.AutoSize = true;
            this.rbtnR3Suchen_teiler.Checked = true;
            this.rbtnR3Suchen_teiler.Location = new System.Drawing.Point(10, 20);
            this.rbtnR3Suchen_teiler.Name = "rbtnR3Suchen_teiler";
            this.rbtnR3Suchen_teiler.TabIndex = 0;
            this.rbtnR3Suchen_teiler.TabStop = true;
            this.rbtnR3Suchen_teiler.Text = "search";
            this.rbtnR3Suchen_teiler.UseVisualStyleBackColor = true;
            this.rbtnR3Suchen_teiler.CheckedChanged += new System.EventHandler(this.rbtnR3_teiler_CheckedChanged);
            // 
            // rbtnR3Fest_teiler
            // 
            this.rbtnR3Fest_teiler.AutoSize = true;
            this.rbtnR3Fest_teiler.Location = new System.Drawing.Point(10, 45);
            this.rbtnR3Fest_teiler.Name = "rbtnR3Fest_teiler";
            this.rbtnR3Fest_teiler.TabIndex = 1;
            this.rbtnR3Fest_teiler.Text = "fixed";
            this.rbtnR3Fest_teiler.UseVisualStyleBackColor = true;
            this.rbtnR3Fest_teiler.CheckedChanged += new System.EventHandler(this.rbtnR3_teiler_CheckedChanged);
            // 
            // txtbR3Fest_teiler
            // 
            this.txtbR3Fest_teiler.Enabled = false;
            this.txtbR3Fest_teiler.Location = new System.Drawing.Point(70, 44);
            this.txtbR3Fest_teiler.Name = "txtbR3Fest_teiler";
            this.txtbR3Fest_teiler.Size = new System.Drawing.Size(70, 20);
            this.txtbR3Fest_teiler.TabIndex = 2;
            this.txtbR3Fest_teiler.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Calculate_Teiler_KeyUp);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.rbtnR4NichtVerwenden_teiler);
            this.groupBox10.Controls.Add(this.txtbR4Fest_teiler);
            this.groupBox10.Controls.Add(this.rbtnR4Fest_teiler);
            this.groupBox10.Controls.Add(this.rbtnR4Suchen_teiler);
            this.groupBox10.Location = new System.Drawing.Point(353, 112);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(150, 100);
            this.groupBox10.TabIndex = 5;
            this.groupBox10.Text = "R4";
            // 
            // rbtnR4Suchen_teiler
            // 
            this.rbtnR4Suchen_teiler.AutoSize = true;
            this.rbtnR4Suchen_teiler.Location = new System.Drawing.Point(10, 20);
            this.rbtnR4Suchen_teiler.Name = "rbtnR4Suchen_teiler";
            this.rbtnR4Suchen_teiler.TabIndex = 0;
            this.rbtnR4Suchen_teiler.Text = "search";
            this.rbtnR4Suchen_teiler.UseVisualStyleBackColor = true;
            this.rbtnR4Suchen_teiler.CheckedChanged += new System.EventHandler(this.rbtnR4_teiler_CheckedChanged);
            // 
            // rbtnR4Fest_teiler
            // 
            this.rbtnR4Fest_teiler.AutoSize = true;
            this.rbtnR4Fest_teiler.Location = new System.Drawing.Point(10, 45);
            this.rbtnR4Fest_teiler.Name = "rbtnR4Fest_teiler";
            this.rbtnR4Fest_teiler.TabIndex = 1;
            this.rbtnR4Fest_teiler.Text = "fixed";
            this.rbtnR4Fest_teiler.UseVisualStyleBackColor = true;
            this.rbtnR4Fest_teiler.CheckedChanged += new System.EventHandler(this.rbtnR4_teiler_CheckedChanged);
            // 
            // txtbR4Fest_teiler
            // 
            this.txtbR4Fest_teiler.Enabled = false;
            this.txtbR4Fest_teiler.Location = new System.Drawing.Point(70, 44);
            this.txtbR4Fest_teiler.Name = "txtbR4Fest_teiler";
            this.txtbR4Fest_teiler.Size = new System.Drawing.Size(70, 20);
            this.txtbR4Fest_teiler.TabIndex = 2;
            this.txtbR4Fest_teiler.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Calculate_Teiler_KeyUp);
            // 
            // rbtnR4NichtVerwenden_teiler
            // 
            this.rbtnR4NichtVerwenden_teiler.AutoSize = true;
            this.rbtnR4NichtVerwenden_teiler.Checked = true;
            this.rbtnR4NichtVerwenden_teiler.Location = new System.Drawing.Point(10, 70);
            this.rbtnR4NichtVerwenden_teiler.Name = "rbtnR4NichtVerwenden_teiler";
            this.rbtnR4NichtVerwenden_teiler.TabIndex = 3;
            this.rbtnR4NichtVerwenden_teiler.TabStop = true;
            this.rbtnR4NichtVerwenden_teiler.Text = "not used";
            this.rbtnR4NichtVerwenden_teiler.UseVisualStyleBackColor = true;
            this.rbtnR4NichtVerwenden_teiler.CheckedChanged += new System.EventHandler(this.rbtnR4_teiler_CheckedChanged);
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.chkbE96_teiler);
            this.groupBox31.Controls.Add(this.chkbE48_teiler);
            this.groupBox31.Controls.Add(this.chkbE24_teiler);
            this.groupBox31.Controls.Add(this.chkbE12_teiler);
            this.groupBox31.Controls.Add(this.chkbE6_teiler);
            this.groupBox31.Location = new System.Drawing.Point(509, 6);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(100, 140);
            this.groupBox31.TabIndex = 6;
            this.groupBox31.Text = "E series";
            // 
            // chkbE6_teiler
            // 
            this.chkbE6_teiler.AutoSize = true;
            this.chkbE6_teiler.Location = new System.Drawing.Point(12, 20);
            this.chkbE6_teiler.Name = "chkbE6_teiler";
            this.chkbE6_teiler.TabIndex = 0;
            this.chkbE6_teiler.Text = "E6";
            this.chkbE6_teiler.UseVisualStyleBackColor = true;
            // 
            // chkbE12_teiler
            // 
            this.chkbE12_teiler.AutoSize = true;
            this.chkbE12_teiler.Location = new System.Drawing.Point(12, 43);
            this.chkbE12_teiler.Name = "chkbE12_teiler";
            this.chkbE12_teiler.TabIndex = 1;
            this.chkbE12_teiler.Text = "E12";
            this.chkbE12_teiler.UseVisualStyleBackColor = true;
            // 
            // chkbE24_teiler
            // 
            this.chkbE24_teiler.AutoSize = true;
            this.chkbE24_teiler.Location = new System.Drawing.Point(12, 66);
            this.chkbE24_teiler.Name = "chkbE24_teiler";
            this.chkbE24_teiler.TabIndex = 2;
            this.chkbE24_teiler.Text = "E24";
            this.chkbE24_teiler.UseVisualStyleBackColor = true;
            // 
            // chkbE48_teiler
            // 
            this.chkbE48_teiler.AutoSize = true;
            this.chkbE48_teiler.Location = new System.Drawing.Point(12, 89);
            this.chkbE48_teiler.Name = "chkbE48_teiler";
            this.chkbE48_teiler.TabIndex = 3;
            this.chkbE48_teiler.Text = "E48";
            this.chkbE48_teiler.UseVisualStyleBackColor = true;
            // 
            // chkbE96_teiler
            // 
            this.chkbE96_teiler.AutoSize = true;
            this.chkbE96_teiler.Location = new System.Drawing.Point(12, 112);
            this.chkbE96_teiler.Name = "chkbE96_teiler";
            this.chkbE96_teiler.TabIndex = 4;
            this.chkbE96_teiler.Text = "E96";
            this.chkbE96_teiler.UseVisualStyleBackColor = true;
            // 
            // btnBerechnen_teiler
            // 
            this.btnBerechnen_teiler.Location = new System.Drawing.Point(509, 152);
            this.btnBerechnen_teiler.Name = "btnBerechnen_teiler";
            this.btnBerechnen_teiler.Size = new System.Drawing.Size(100, 27);
            this.btnBerechnen_teiler.TabIndex = 7;
            this.btnBerechnen_teiler.Text = "Calculate";
            this.btnBerechnen_teiler.UseVisualStyleBackColor = true;
            this.btnBerechnen_teiler.Click += new System.EventHandler(this.btnBerechnen_teiler_Click);
            // 
            // btnAbbrechen_teiler
            // 
            this.btnAbbrechen_teiler.Enabled = false;
            this.btnAbbrechen_teiler.Location = new System.Drawing.Point(509, 185);
            this.btnAbbrechen_teiler.Name = "btnAbbrechen_teiler";
            this.btnAbbrechen_teiler.Size = new System.Drawing.Size(100, 27);
            this.btnAbbrechen_teiler.TabIndex = 8;
            this.btnAbbrechen_teiler.Text = "Cancel";
            this.btnAbbrechen_teiler.UseVisualStyleBackColor = true;
            this.btnAbbrechen_teiler.Click += new System.EventHandler(this.btnAbbrechen_teiler_Click);
            // 
            // tabParallel
            // 
            this.tabParallel.Controls.Add(this.btnAbbrechen_parallel);
            this.tabParallel.Controls.Add(this.btnBerechnen_parallel);
            this.tabParallel.Controls.Add(this.groupBox29);
            this.tabParallel.Controls.Add(this.groupBox32);
            this.tabParallel.Controls.Add(this.groupBox33);
            this.tabParallel.Controls.Add(this.txtbToleranz_parallel);
            this.tabParallel.Controls.Add(this.label2);
            this.tabParallel.Controls.Add(this.txtbValue_parallel);
            this.tabParallel.Controls.Add(this.label1);
            this.tabParallel.Location = new System.Drawing.Point(4, 22);
            this.tabParallel.Name = "tabParallel";
            this.tabParallel.Padding = new System.Windows.Forms.Padding(3);
            this.tabParallel.Size = new System.Drawing.Size(876, 220);
            this.tabParallel.TabIndex = 2;
            this.tabParallel.Text = "Parallel";
            this.tabParallel.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 25);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Resistor (Ohm)";
            // 
            // txtbValue_parallel
            // 
            this.txtbValue_parallel.Location = new System.Drawing.Point(116, 22);
            this.txtbValue_parallel.Name = "txtbValue_parallel";
            this.txtbValue_parallel.Size = new System.Drawing.Size(65, 20);
            this.txtbValue_parallel.TabIndex = 1;
            this.txtbValue_parallel.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Calculate_Parallel_KeyUp);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 51);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Precision (%)";
            // 
            // txtbToleranz_parallel
            // 
            this.txtbToleranz_parallel.Location = new System.Drawing.Point(116, 48);
            this.txtbToleranz_parallel.Name = "txtbToleranz_parallel";
            this.txtbToleranz_parallel.Size = new System.Drawing.Size(65, 20);
            this.txtbToleranz_parallel.TabIndex = 3;
            this.txtbToleranz_parallel.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Calculate_Parallel_KeyUp);
            // 
            // groupBox33
            // 
            this.groupBox33.Controls.Add(this.txtbR1Fest_parallel);
            this.groupBox33.Controls.Add(this.rbtnR1Fest_parallel);
            this.groupBox33.Controls.Add(this.rbtnR1Suchen_parallel);
            this.groupBox33.Location = new System.Drawing.Point(197, 6);
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.Size = new System.Drawing.Size(150, 76);
            this.groupBox33.TabIndex = 4;
            this.groupBox33.Text = "R1";
            // 
            // rbtnR1Suchen_parallel
            // 
            this.rbtnR1Suchen_parallel.AutoSize = true;
            this.rbtnR1Suchen_parallel.Checked = true;
            this.rbtnR1Suchen_parallel.Location = new System.Drawing.Point(10, 20);
            this.rbtnR1Suchen_parallel.Name = "rbtnR1Suchen_parallel";
            this.rbtnR1Suchen_parallel.TabIndex = 0;
            this.rbtnR1Suchen_parallel.TabStop = true;
            this.rbtnR1Suchen_parallel.Text = "search";
            this.rbtnR1Suchen_parallel.UseVisualStyleBackColor = true;
            this.rbtnR1Suchen_parallel.CheckedChanged += new System.EventHandler(this.rbtnR1_parallel_CheckedChanged);
            // 
            // rbtnR1Fest_parallel
            // 
            this.rbtnR1Fest_parallel.AutoSize = true;
            this.rbtnR1Fest_parallel.Location = new System.Drawing.Point(10, 45);
            this.rbtnR1Fest_parallel.Name = "rbtnR1Fest_parallel";
            this.rbtnR1Fest_parallel.TabIndex = 1;
            this.rbtnR1Fest_parallel.Text = "fixed";
            this.rbtnR1Fest_parallel.UseVisualStyleBackColor = true;
            this.rbtnR1Fest_parallel.CheckedChanged += new System.EventHandler(this.rbtnR1_parallel_CheckedChanged);
            // 
            // txtbR1Fest_parallel
            // 
            this.txtbR1Fest_parallel.Enabled = false;
            this.txtbR1Fest_parallel.Location = new System.Drawing.Point(70, 44);
            this.txtbR1Fest_parallel.Name = "txtbR1Fest_parallel";
            this.txtbR1Fest_parallel.Size = new System.Drawing.Size(70, 20);
            this.txtbR1Fest_parallel.TabIndex = 2;
            this.txtbR1Fest_parallel.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Calculate_Parallel_KeyUp);
            // 
            // groupBox32
            // 
            this.groupBox32.Controls.Add(this.txtbR2Fest_parallel);
            this.groupBox32.Controls.Add(this.rbtnR2Fest_parallel);
            this.groupBox32.Controls.Add(this.rbtnR2Suchen_parallel);
            this.groupBox32.Location = new System.Drawing.Point(353, 6);
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.Size = new System.Drawing.Size(150, 76);
            this.groupBox32.TabIndex = 5;
            this.groupBox32.Text = "R2";
            // 
            // rbtnR2Suchen_parallel
            // 
            this.rbtnR2Suchen_parallel.AutoSize = true;
            this.rbtnR2Suchen_parallel.Checked = true;
            this.rbtnR2Suchen_parallel.Location = new System.Drawing.Point(10, 20);
            this.rbtnR2Suchen_parallel.Name = "rbtnR2Suchen_parallel";
            this.rbtnR2Suchen_parallel.TabIndex = 0;
            this.rbtnR2Suchen_parallel.TabStop = true;
            this.rbtnR2Suchen_parallel.Text = "search";
            this.rbtnR2Suchen_parallel.UseVisualStyleBackColor = true;
            this.rbtnR2Suchen_parallel.CheckedChanged += new System.EventHandler(this.rbtnR2_parallel_CheckedChanged);
            // 
            // rbtnR2Fest_parallel
            // 
            this.rbtnR2Fest_parallel.AutoSize = true;
            this.rbtnR2Fest_parallel.Location = new System.Drawing.Point(10, 45);
            this.rbtnR2Fest_parallel.Name = "rbtnR2Fest_parallel";
            this.rbtnR2Fest_parallel.TabIndex = 1;
            this.rbtnR2Fest_parallel.Text = "fixed";
            this.rbtnR2Fest_parallel.UseVisualStyleBackColor = true;
            this.rbtnR2Fest_parallel.CheckedChanged += new System.EventHandler(this.rbtnR2_parallel_CheckedChanged);
            // 
            // txtbR2Fest_parallel
            // 
            this.txtbR2Fest_parallel.Enabled = false;
            this.txtbR2Fest_parallel.Location = new System.Drawing.Point(70, 44);
            this.txtbR2Fest_parallel.Name = "txtbR2Fest_parallel";
            this.txtbR2Fest_parallel.Size = new System.Drawing.Size(70, 20);
            this.txtbR2Fest_parallel.TabIndex = 2;
            this.txtbR2Fest_parallel.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Calculate_Parallel_KeyUp);
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.chkbE96_parallel);
            this.groupBox29.Controls.Add(this.chkbE48_parallel);
            this.groupBox29.Controls.Add(this.chkbE24_parallel);
            this.groupBox29.Controls.Add(this.chkbE12_parallel);
            this.groupBox29.Controls.Add(this.chkbE6_parallel);
            this.groupBox29.Location = new System.Drawing.Point(509, 6);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(100, 140);
            this.groupBox29.TabIndex = 6;
            this.groupBox29.Text = "E series";
            // 
            // chkbE6_parallel
            // 
            this.chkbE6_parallel.AutoSize = true;
            this.chkbE6_parallel.Location = new System.Drawing.Point(12, 20);
            this.chkbE6_parallel.Name = "chkbE6_parallel";
            this.chkbE6_parallel.TabIndex = 0;
            this.chkbE6_parallel.Text = "E6";
            this.chkbE6_parallel.UseVisualStyleBackColor = true;
            // 
            // chkbE12_parallel
            // 
            this.chkbE12_parallel.AutoSize = true;
            this.chkbE12_parallel.Location = new System.Drawing.Point(12, 43);
            this.chkbE12_parallel.Name = "chkbE12_parallel";
            this.chkbE12_parallel.TabIndex = 1;
            this.chkbE12_parallel.Text = "E12";
            this.chkbE12_parallel.UseVisualStyleBackColor = true;
            // 
            // chkbE24_parallel
            // 
            this.chkbE24_parallel.AutoSize = true;
            this.chkbE24_parallel.Location = new System.Drawing.Point(12, 66);
            this.chkbE24_parallel.Name = "chkbE24_parallel";
            this.chkbE24_parallel.TabIndex = 2;
            this.chkbE24_parallel.Text = "E24";
            this.chkbE24_parallel.UseVisualStyleBackColor = true;
            // 
            // chkbE48_parallel
            // 
            this.chkbE48_parallel.AutoSize = true;
            this.chkbE48_parallel.Location = new System.Drawing.Point(12, 89);
            this.chkbE48_parallel.Name = "chkbE48_parallel";
            this.chkbE48_parallel.TabIndex = 3;
            this.chkbE48_parallel.Text = "E48";
            this.chkbE48_parallel.UseVisualStyleBackColor = true;
            // 
            // chkbE96_parallel
            // 
            this.chkbE96_parallel.AutoSize = true;
            this.chkbE96_parallel.Location = new System.Drawing.Point(12, 112);
            this.chkbE96_parallel.Name = "chkbE96_parallel";
            this.chkbE96_parallel.TabIndex = 4;
            this.chkbE96_parallel.Text = "E96";
            this.chkbE96_parallel.UseVisualStyleBackColor = true;
            // 
            // btnBerechnen_parallel
            // 
            this.btnBerechnen_parallel.Location = new System.Drawing.Point(509, 152);
            this.btnBerechnen_parallel.Name = "btnBerechnen_parallel";
            this.btnBerechnen_parallel.Size = new System.Drawing.Size(100, 27);
            this.btnBerechnen_parallel.TabIndex = 7;
            this.btnBerechnen_parallel.Text = "Calculate";
            this.btnBerechnen_parallel.UseVisualStyleBackColor = true;
            this.btnBerechnen_parallel.Click += new System.EventHandler(this.btnBerechnen_parallel_Click);
            // 
            // btnAbbrechen_parallel
            // 
            this.btnAbbrechen_parallel.Enabled = false;
            this.btnAbbrechen_parallel.Location = new System.Drawing.Point(509, 185);
            this.btnAbbrechen_parallel.Name = "btnAbbrechen_parallel";
            this.btnAbbrechen_parallel.Size = new System.Drawing.Size(100, 27);
            this.btnAbbrechen_parallel.TabIndex = 8;
            this.btnAbbrechen_parallel.Text = "Cancel";
            this.btnAbbrechen_parallel.UseVisualStyleBackColor = true;
            this.btnAbbrechen_parallel.Click += new System.EventHandler(this.btnAbrechen_parallel_Click);
            // 
            // listView
            // 
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                        this.column1,
                        this.column2,
                        this.column3,
                        this.column4,
                        this.column5,
                        this.column6,
                        this.column7,
                        this.column8,
                        this.column9,
                        this.column10,
                        this.column11});
            this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.HideSelection = false;
            this.listView.Location = new System.Drawing.Point(0, 270);
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(884, 268);
            this.listView.TabIndex = 2;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.Click += new System.EventHandler(this.listView_Click);
            this.listView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.listView_KeyUp);
            // 
            // column1
            // 
            this.column1.Width = 80;
            // 
            // column2
            // 
            this.column2.Width = 110;
            // 
            // column3
            // 
            this.column3.Width = 120;
            // 
            // column4
            // 
            this.column4.Width = 70;
            // 
            // column5
            // 
            this.column5.Width = 80;
            // 
            // column6
            // 
            this.column6.Width = 70;
            // 
            // column7
            // 
            this.column7.Width = 80;
            // 
            // column8
            // 
            this.column8.Width = 70;
            // 
            // column9
            // 
            this.column9.Width = 80;
            // 
            // column10
            // 
            this.column10.Width = 70;
            // 
            // column11
            // 
            this.column11.Width = 80;
            // 
            // bgrwSchaltregler
            // 
            this.bgrwSchaltregler.WorkerReportsProgress = true;
            this.bgrwSchaltregler.WorkerSupportsCancellation = true;
            this.bgrwSchaltregler.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgrwSchaltregler_DoWork);
            this.bgrwSchaltregler.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgrwSchaltregler_ProgressChanged);
            this.bgrwSchaltregler.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgrwSchaltregler_RunWorkerCompleted);
            // 
            // bgrwTeiler
            // 
            this.bgrwTeiler.WorkerReportsProgress = true;
            this.bgrwTeiler.WorkerSupportsCancellation = true;
            this.bgrwTeiler.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgrwTeiler_DoWork);
            this.bgrwTeiler.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgrwTeiler_ProgressChanged);
            this.bgrwTeiler.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgrwTeiler_RunWorkerCompleted);
            // 
            // bgrwParallel
            // 
            this.bgrwParallel.WorkerReportsProgress = true;
            this.bgrwParallel.WorkerSupportsCancellation = true;
            this.bgrwParallel.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgrwParallel_DoWork);
            this.bgrwParallel.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgrwParallel_ProgressChanged);
            this.bgrwParallel.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgrwParallel_RunWorkerCompleted);
            // 
            // pdTabelle
            // 
            this.pdTabelle.DocumentName = "Pointless Resistance";
            this.pdTabelle.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.pdTabelle_BeginPrint);
            this.pdTabelle.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.pdTabelle_EndPrint);
            this.pdTabelle.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pdTabelle_PrintPage);
            // 
            // dlgPrint
            // 
            this.dlgPrint.AllowSelection = true;
            this.dlgPrint.Document = this.pdTabelle;
            this.dlgPrint.UseEXDialog = true;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 560);
            this.Controls.Add(this.listView);
            this.Controls.Add(this.tabcAll);
            this.Controls.Add(this.stsMain);
            this.Controls.Add(this.mstMain);
            this.MainMenuStrip = this.mstMain;
            this.MinimumSize = new System.Drawing.Size(900, 450);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pointless Resistance";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.tabcAll.ResumeLayout(false);
            this.tabSchaltregler.ResumeLayout(false);
            this.tabSchaltregler.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox30.ResumeLayout(false);
            this.groupBox30.PerformLayout();
            this.cmstSchaltregler.ResumeLayout(false);
            this.tabTeiler.ResumeLayout(false);
            this.tabTeiler.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            this.tabParallel.ResumeLayout(false);
            this.tabParallel.PerformLayout();
            this.groupBox33.ResumeLayout(false);
            this.groupBox33.PerformLayout();
            this.groupBox32.ResumeLayout(false);
            this.groupBox32.PerformLayout();
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxSchaltregler)).EndInit();
            this.mstMain.ResumeLayout(false);
            this.mstMain.PerformLayout();
            this.stsMain.ResumeLayout(false);
            this.stsMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
