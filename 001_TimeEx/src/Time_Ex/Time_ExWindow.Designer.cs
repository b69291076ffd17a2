namespace Time_Ex
{
    partial class Time_ExWindow
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">true, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Time_ExWindow));
            this.menMenu = new System.Windows.Forms.MenuStrip();
            this.menAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.menStart = new System.Windows.Forms.ToolStripMenuItem();
            this.menStop = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menHide = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menClose = new System.Windows.Forms.ToolStripMenuItem();
            this.menExtra = new System.Windows.Forms.ToolStripMenuItem();
            this.menOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.menHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menHelpindex = new System.Windows.Forms.ToolStripMenuItem();
            this.tlsTools = new System.Windows.Forms.ToolStrip();
            this.tsbStart = new System.Windows.Forms.ToolStripButton();
            this.tsbStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            this.stsStatus = new System.Windows.Forms.StatusStrip();
            this.tslSytem = new System.Windows.Forms.ToolStripStatusLabel();
            this.stlCurrent = new System.Windows.Forms.ToolStripStatusLabel();
            this.nfiTray = new System.Windows.Forms.NotifyIcon(this.components);
            this.cmsTray = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmHelpindex = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmStart = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmStop = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmMainWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmExit = new System.Windows.Forms.ToolStripMenuItem();
            this.timSystem = new System.Windows.Forms.Timer(this.components);
            this.grbAlarmTime = new System.Windows.Forms.GroupBox();
            this.ckbAlarmRepeat = new System.Windows.Forms.CheckBox();
            this.nudMinutes = new System.Windows.Forms.NumericUpDown();
            this.lblMinutes = new System.Windows.Forms.Label();
            this.nudHours = new System.Windows.Forms.NumericUpDown();
            this.lblHours = new System.Windows.Forms.Label();
            this.rbdIn = new System.Windows.Forms.RadioButton();
            this.rdbAt = new System.Windows.Forms.RadioButton();
            this.grbAlarm = new System.Windows.Forms.GroupBox();
            this.ckbBell = new System.Windows.Forms.CheckBox();
            this.nudCloseBell = new System.Windows.Forms.NumericUpDown();
            this.lblCloseBell = new System.Windows.Forms.Label();
            this.grbAlarmText = new System.Windows.Forms.GroupBox();
            this.cmbAlarmText = new System.Windows.Forms.ComboBox();
            this.timAlarm = new System.Windows.Forms.Timer(this.components);
            this.menMenu.SuspendLayout();
            this.tlsTools.SuspendLayout();
            this.stsStatus.SuspendLayout();
            this.cmsTray.SuspendLayout();
            this.grbAlarmTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHours)).BeginInit();
            this.grbAlarm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCloseBell)).BeginInit();
            this.grbAlarmText.SuspendLayout();
            this.SuspendLayout();
            // 
            // menMenu
            // 
            this.menMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menAlarm,
            this.menExtra,
            this.menHelp});
            this.menMenu.Location = new System.Drawing.Point(0, 0);
            this.menMenu.Name = "menMenu";
            this.menMenu.Size = new System.Drawing.Size(273, 24);
            this.menMenu.TabIndex = 0;
            // 
            // menAlarm
            // 
            this.menAlarm.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menStart,
            this.menStop,
            this.toolStripSeparator1,
            this.menHide,
            this.toolStripSeparator2,
            this.menClose});
            this.menAlarm.Name = "menAlarm";
            this.menAlarm.Size = new System.Drawing.Size(51, 20);
            this.menAlarm.Text = "&Alarm";
            // 
            // menStart
            // 
            this.menStart.Image = global::Time_Ex.Properties.Resources.Start;
            this.menStart.Name = "menStart";
            this.menStart.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.menStart.Size = new System.Drawing.Size(165, 22);
            this.menStart.Text = "&Starten";
            this.menStart.Click += new System.EventHandler(this.menStart_Click);
            // 
            // menStop
            // 
            this.menStop.Image = global::Time_Ex.Properties.Resources.Stop;
            this.menStop.Name = "menStop";
            this.menStop.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.menStop.Size = new System.Drawing.Size(165, 22);
            this.menStop.Text = "An&halten";
            this.menStop.Click += new System.EventHandler(this.menStop_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(162, 6);
            // 
            // menHide
            // 
            this.menHide.Image = global::Time_Ex.Properties.Resources.Hide;
            this.menHide.Name = "menHide";
            this.menHide.Size = new System.Drawing.Size(165, 22);
            this.menHide.Text = "Aus&blenden";
            this.menHide.Click += new System.EventHandler(this.menHide_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(162, 6);
            // 
            // menClose
            // 
            this.menClose.Image = global::Time_Ex.Properties.Resources.Exit;
            this.menClose.Name = "menClose";
            this.menClose.Size = new System.Drawing.Size(165, 22);
            this.menClose.Text = "Be&enden";
            this.menClose.Click += new System.EventHandler(this.menClose_Click);
            // 
            // menExtra
            // 
            this.menExtra.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menOptions});
            this.menExtra.Name = "menExtra";
            this.menExtra.Size = new System.Drawing.Size(49, 20);
            this.menExtra.Text = "&Extras";
            // 
            // menOptions
            // 
            this.menOptions.Image = global::Time_Ex.Properties.Resources.Options;
            this.menOptions.Name = "menOptions";
            this.menOptions.Size = new System.Drawing.Size(124, 22);
            this.menOptions.Text = "Optionen";
            this.menOptions.Click += new System.EventHandler(this.menOptions_Click);
            // 
            // menHelp
            // 
            this.menHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menHelpindex});
            this.menHelp.Name = "menHelp";
            this.menHelp.Size = new System.Drawing.Size(24, 20);
            this.menHelp.Text = "&?";
            // 
            // menHelpindex
            // 
            this.menHelpindex.Image = global::Time_Ex.Properties.Resources.Help;
            this.menHelpindex.Name = "menHelpindex";
            this.menHelpindex.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.menHelpindex.Size = new System.Drawing.Size(146, 22);
            this.menHelpindex.Text = "&Hilfeindex";
            this.menHelpindex.Click += new System.EventHandler(this.menHelpindex_Click);
            // 
            // tlsTools
            // 
            this.tlsTools.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tlsTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbStart,
            this.tsbStop,
            this.toolStripSeparator3,
            this.tsbExit});
            this.tlsTools.Location = new System.Drawing.Point(0, 24);
            this.tlsTools.Name = "tlsTools";
            this.tlsTools.Size = new System.Drawing.Size(273, 25);
            this.tlsTools.TabIndex = 1;
            // 
            // tsbStart
            // 
            this.tsbStart.Image = global::Time_Ex.Properties.Resources.Start;
            this.tsbStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbStart.Name = "tsbStart";
            this.tsbStart.Size = new System.Drawing.Size(64, 22);
            this.tsbStart.Text = "Starten";
            this.tsbStart.Click += new System.EventHandler(this.menStart_Click);
            // 
            // tsbStop
            // 
            this.tsbStop.Image = global::Time_Ex.Properties.Resources.Stop;
            this.tsbStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbStop.Name = "tsbStop";
            this.tsbStop.Size = new System.Drawing.Size(75, 22);
            this.tsbStop.Text = "Anhalten";
            this.tsbStop.Click += new System.EventHandler(this.menStop_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbExit
            // 
            this.tsbExit.Image = global::Time_Ex.Properties.Resources.Exit;
            this.tsbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Size = new System.Drawing.Size(73, 22);
            this.tsbExit.Text = "Beenden";
            this.tsbExit.Click += new System.EventHandler(this.menClose_Click);
            // 
            // stsStatus
            // 
            this.stsStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslSytem,
            this.stlCurrent});
            this.stsStatus.Location = new System.Drawing.Point(0, 196);
            this.stsStatus.Name = "stsStatus";
            this.stsStatus.Size = new System.Drawing.Size(273, 24);
            this.stsStatus.SizingGrip = false;
            this.stsStatus.TabIndex = 2;
            // 
            // tslSytem
            // 
            this.tslSytem.Name = "tslSytem";
            this.tslSytem.Size = new System.Drawing.Size(49, 19);
            this.tslSytem.Text = "00:00:00";
            // 
            // stlCurrent
            // 
            this.stlCurrent.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.stlCurrent.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.stlCurrent.Name = "stlCurrent";
            this.stlCurrent.Size = new System.Drawing.Size(53, 19);
            this.stlCurrent.Text = "00:00:00";
            // 
            // nfiTray
            // 
            this.nfiTray.ContextMenuStrip = this.cmsTray;
            this.nfiTray.Icon = ((System.Drawing.Icon)(resources.GetObject("nfiTray.Icon")));
            this.nfiTray.Text = "Time_Ex";
            this.nfiTray.Visible = true;
            this.nfiTray.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.nfiTray_MouseDoubleClick);
            // 
            // cmsTray
            // 
            this.cmsTray.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmHelpindex,
            this.toolStripSeparator4,
            this.tsmStart,
            this.tsmStop,
            this.toolStripSeparator5,
            this.tsmMainWindow,
            this.toolStripSeparator6,
            this.tsmOptions,
            this.toolStripSeparator7,
            this.tsmExit});
            this.cmsTray.Name = "cmsTray";
            this.cmsTray.Size = new System.Drawing.Size(175, 160);
            // 
            // tsmHelpindex
            // 
            this.tsmHelpindex.Image = global::Time_Ex.Properties.Resources.Help;
            this.tsmHelpindex.Name = "tsmHelpindex";
            this.tsmHelpindex.Size = new System.Drawing.Size(174, 22);
            this.tsmHelpindex.Text = "Hilfe";
            this.tsmHelpindex.Click += new System.EventHandler(this.menHelpindex_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(171, 6);
            // 
            // tsmStart
            // 
            this.tsmStart.Image = global::Time_Ex.Properties.Resources.Start;
            this.tsmStart.Name = "tsmStart";
            this.tsmStart.Size = new System.Drawing.Size(174, 22);
            this.tsmStart.Text = "Starten";
            this.tsmStart.Click += new System.EventHandler(this.menStart_Click);
            // 
            // tsmStop
            // 
            this.tsmStop.Image = global::Time_Ex.Properties.Resources.Stop;
            this.tsmStop.Name = "tsmStop";
            this.tsmStop.Size = new System.Drawing.Size(174, 22);
            this.tsmStop.Text = "Anhalten";
            this.tsmStop.Click += new System.EventHandler(this.menStop_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(171, 6);
            // 
            // tsmMainWindow
            // 
            this.tsmMainWindow.Image = global::Time_Ex.Properties.Resources.MainWindow;
            this.tsmMainWindow.Name = "tsmMainWindow";
            this.tsmMainWindow.Size = new System.Drawing.Size(174, 22);
            this.tsmMainWindow.Text = "Fenster einblenden";
            this.tsmMainWindow.Click += new System.EventHandler(this.tsmMainWindow_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(171, 6);
            // 
            // tsmOptions
            // 
            this.tsmOptions.Image = global::Time_Ex.Properties.Resources.Options;
            this.tsmOptions.Name = "tsmOptions";
            this.tsmOptions.Size = new System.Drawing.Size(174, 22);
            this.tsmOptions.Text = "Optionen";
            this.tsmOptions.Click += new System.EventHandler(this.menOptions_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(171, 6);
            // 
            // tsmExit
            // 
            this.tsmExit.Image = global::Time_Ex.Properties.Resources.Cancel;
            this.tsmExit.Name = "tsmExit";
            this.tsmExit.Size = new System.Drawing.Size(174, 22);
            this.tsmExit.Text = "Beenden";
            this.tsmExit.Click += new System.EventHandler(this.menClose_Click);
            // 
            // timSystem
            // 
            this.timSystem.Enabled = true;
            this.timSystem.Interval = 1000;
            this.timSystem.Tick += new System.EventHandler(this.timSystem_Tick);
            // 
            // grbAlarmTime
            // 
            this.grbAlarmTime.Controls.Add(this.ckbAlarmRepeat);
            this.grbAlarmTime.Controls.Add(this.nudMinutes);
            this.grbAlarmTime.Controls.Add(this.lblMinutes);
            this.grbAlarmTime.Controls.Add(this.nudHours);
            this.grbAlarmTime.Controls.Add(this.lblHours);
            this.grbAlarmTime.Controls.Add(this.rbdIn);
            this.grbAlarmTime.Controls.Add(this.rdbAt);
            this.grbAlarmTime.Location = new System.Drawing.Point(9, 52);
            this.grbAlarmTime.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.grbAlarmTime.Name = "grbAlarmTime";
            this.grbAlarmTime.Padding = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.grbAlarmTime.Size = new System.Drawing.Size(159, 87);
            this.grbAlarmTime.TabIndex = 3;
            this.grbAlarmTime.TabStop = false;
            this.grbAlarmTime.Text = "Alarmzeit";
            // 
            // ckbAlarmRepeat
            // 
            this.ckbAlarmRepeat.AutoSize = true;
            this.ckbAlarmRepeat.Checked = global::Time_Ex.Properties.Settings.Default.AlarmRepeat;
            this.ckbAlarmRepeat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbAlarmRepeat.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Time_Ex.Properties.Settings.Default, "AlarmRepeat", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ckbAlarmRepeat.Location = new System.Drawing.Point(6, 61);
            this.ckbAlarmRepeat.Name = "ckbAlarmRepeat";
            this.ckbAlarmRepeat.Size = new System.Drawing.Size(112, 17);
            this.ckbAlarmRepeat.TabIndex = 6;
            this.ckbAlarmRepeat.Text = "Alarm wiederholen";
            this.ckbAlarmRepeat.UseVisualStyleBackColor = true;
            // 
            // nudMinutes
            // 
            this.nudMinutes.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::Time_Ex.Properties.Settings.Default, "Minute", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nudMinutes.Location = new System.Drawing.Point(102, 35);
            this.nudMinutes.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.nudMinutes.Name = "nudMinutes";
            this.nudMinutes.Size = new System.Drawing.Size(44, 20);
            this.nudMinutes.TabIndex = 5;
            this.nudMinutes.Value = global::Time_Ex.Properties.Settings.Default.Minute;
            // 
            // lblMinutes
            // 
            this.lblMinutes.AutoSize = true;
            this.lblMinutes.Location = new System.Drawing.Point(100, 19);
            this.lblMinutes.Name = "lblMinutes";
            this.lblMinutes.Size = new System.Drawing.Size(45, 13);
            this.lblMinutes.TabIndex = 4;
            this.lblMinutes.Text = "Minuten";
            // 
            // nudHours
            // 
            this.nudHours.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::Time_Ex.Properties.Settings.Default, "Hour", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nudHours.Location = new System.Drawing.Point(50, 35);
            this.nudHours.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.nudHours.Name = "nudHours";
            this.nudHours.Size = new System.Drawing.Size(44, 20);
            this.nudHours.TabIndex = 3;
            this.nudHours.Value = global::Time_Ex.Properties.Settings.Default.Hour;
            // 
            // lblHours
            // 
            this.lblHours.AutoSize = true;
            this.lblHours.Location = new System.Drawing.Point(47, 19);
            this.lblHours.Name = "lblHours";
            this.lblHours.Size = new System.Drawing.Size(47, 13);
            this.lblHours.TabIndex = 2;
            this.lblHours.Text = "Stunden";
            // 
            // rbdIn
            // 
            this.rbdIn.AutoSize = true;
            this.rbdIn.Location = new System.Drawing.Point(6, 38);
            this.rbdIn.Name = "rbdIn";
            this.rbdIn.Size = new System.Drawing.Size(33, 17);
            this.rbdIn.TabIndex = 1;
            this.rbdIn.Text = "in";
            this.rbdIn.UseVisualStyleBackColor = true;
            // 
            // rdbAt
            // 
            this.rdbAt.AutoSize = true;
            this.rdbAt.Checked = global::Time_Ex.Properties.Settings.Default.AtIn;
            this.rdbAt.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Time_Ex.Properties.Settings.Default, "AtIn", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdbAt.Location = new System.Drawing.Point(6, 19);
            this.rdbAt.Name = "rdbAt";
            this.rdbAt.Size = new System.Drawing.Size(39, 17);
            this.rdbAt.TabIndex = 0;
            this.rdbAt.TabStop = true;
            this.rdbAt.Text = "um";
            this.rdbAt.UseVisualStyleBackColor = true;
            // 
            // grbAlarm
            // 
            this.grbAlarm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grbAlarm.Controls.Add(this.ckbBell);
            this.grbAlarm.Controls.Add(this.nudCloseBell);
            this.grbAlarm.Controls.Add(this.lblCloseBell);
            this.grbAlarm.Location = new System.Drawing.Point(180, 52);
            this.grbAlarm.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.grbAlarm.Name = "grbAlarm";
            this.grbAlarm.Size = new System.Drawing.Size(84, 87);
            this.grbAlarm.TabIndex = 4;
            this.grbAlarm.TabStop = false;
            this.grbAlarm.Text = "Alarm";
            // 
            // ckbBell
            // 
            this.ckbBell.AutoSize = true;
            this.ckbBell.Checked = global::Time_Ex.Properties.Settings.Default.Bell;
            this.ckbBell.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbBell.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Time_Ex.Properties.Settings.Default, "Bell", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ckbBell.Location = new System.Drawing.Point(9, 61);
            this.ckbBell.Name = "ckbBell";
            this.ckbBell.Size = new System.Drawing.Size(59, 17);
            this.ckbBell.TabIndex = 2;
            this.ckbBell.Text = "Läuten";
            this.ckbBell.UseVisualStyleBackColor = true;
            // 
            // nudCloseBell
            // 
            this.nudCloseBell.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::Time_Ex.Properties.Settings.Default, "Close", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nudCloseBell.Location = new System.Drawing.Point(9, 35);
            this.nudCloseBell.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.nudCloseBell.Name = "nudCloseBell";
            this.nudCloseBell.Size = new System.Drawing.Size(59, 20);
            this.nudCloseBell.TabIndex = 1;
            this.nudCloseBell.Value = global::Time_Ex.Properties.Settings.Default.Close;
            // 
            // lblCloseBell
            // 
            this.lblCloseBell.AutoSize = true;
            this.lblCloseBell.Location = new System.Drawing.Point(6, 21);
            this.lblCloseBell.Name = "lblCloseBell";
            this.lblCloseBell.Size = new System.Drawing.Size(54, 13);
            this.lblCloseBell.TabIndex = 0;
            this.lblCloseBell.Text = "Schließen";
            // 
            // grbAlarmText
            // 
            this.grbAlarmText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grbAlarmText.Controls.Add(this.cmbAlarmText);
            this.grbAlarmText.Location = new System.Drawing.Point(9, 144);
            this.grbAlarmText.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.grbAlarmText.Name = "grbAlarmText";
            this.grbAlarmText.Size = new System.Drawing.Size(255, 48);
            this.grbAlarmText.TabIndex = 5;
            this.grbAlarmText.TabStop = false;
            this.grbAlarmText.Text = "Alarmtext";
            // 
            // cmbAlarmText
            // 
            this.cmbAlarmText.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Time_Ex.Properties.Settings.Default, "CurrentAlarmText", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbAlarmText.FormattingEnabled = true;
            this.cmbAlarmText.Location = new System.Drawing.Point(6, 19);
            this.cmbAlarmText.Name = "cmbAlarmText";
            this.cmbAlarmText.Size = new System.Drawing.Size(243, 21);
            this.cmbAlarmText.TabIndex = 0;
            this.cmbAlarmText.Text = global::Time_Ex.Properties.Settings.Default.CurrentAlarmText;
            this.cmbAlarmText.SelectedIndexChanged += new System.EventHandler(this.cmbAlarmText_SelectedIndexChanged);
            this.cmbAlarmText.Leave += new System.EventHandler(this.cmbAlarmText_Leave);
            // 
            // timAlarm
            // 
            this.timAlarm.Tick += new System.EventHandler(this.timAlarm_Tick);
            // 
            // Time_ExWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(273, 220);
            this.Controls.Add(this.stsStatus);
            this.Controls.Add(this.grbAlarmText);
            this.Controls.Add(this.grbAlarm);
            this.Controls.Add(this.tlsTools);
            this.Controls.Add(this.menMenu);
            this.Controls.Add(this.grbAlarmTime);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menMenu;
            this.MaximizeBox = false;
            this.Name = "Time_ExWindow";
            this.Text = "Time_Ex";
            this.Load += new System.EventHandler(this.frmTime_Ex_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTime_Ex_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmTime_Ex_FormClosed);
            this.Resize += new System.EventHandler(this.frmTime_Ex_Resize);
            this.menMenu.ResumeLayout(false);
            this.menMenu.PerformLayout();
            this.tlsTools.ResumeLayout(false);
            this.tlsTools.PerformLayout();
            this.stsStatus.ResumeLayout(false);
            this.stsStatus.PerformLayout();
            this.cmsTray.ResumeLayout(false);
            this.grbAlarmTime.ResumeLayout(false);
            this.grbAlarmTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHours)).EndInit();
            this.grbAlarm.ResumeLayout(false);
            this.grbAlarm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCloseBell)).EndInit();
            this.grbAlarmText.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menMenu;
        private System.Windows.Forms.ToolStrip tlsTools;
        private System.Windows.Forms.StatusStrip stsStatus;
        private System.Windows.Forms.ToolStripMenuItem menAlarm;
        private System.Windows.Forms.ToolStripMenuItem menStart;
        private System.Windows.Forms.ToolStripMenuItem menStop;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menClose;
        private System.Windows.Forms.ToolStripMenuItem menExtra;
        private System.Windows.Forms.ToolStripMenuItem menHelp;
        private System.Windows.Forms.ToolStripMenuItem menOptions;
        private System.Windows.Forms.ToolStripMenuItem menHelpindex;
        private System.Windows.Forms.NotifyIcon nfiTray;
        private System.Windows.Forms.ToolStripButton tsbStart;
        private System.Windows.Forms.ToolStripButton tsbStop;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbExit;
        private System.Windows.Forms.ToolStripStatusLabel tslSytem;
        private System.Windows.Forms.ToolStripStatusLabel stlCurrent;
        private System.Windows.Forms.Timer timSystem;
        private System.Windows.Forms.ContextMenuStrip cmsTray;
        private System.Windows.Forms.ToolStripMenuItem tsmMainWindow;
        private System.Windows.Forms.ToolStripMenuItem tsmHelpindex;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem tsmOptions;
        private System.Windows.Forms.ToolStripMenuItem tsmStart;
        private System.Windows.Forms.ToolStripMenuItem tsmStop;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem tsmExit;
        private System.Windows.Forms.GroupBox grbAlarmTime;
        private System.Windows.Forms.GroupBox grbAlarm;
        private System.Windows.Forms.Label lblHours;
        private System.Windows.Forms.RadioButton rbdIn;
        private System.Windows.Forms.RadioButton rdbAt;
        private System.Windows.Forms.GroupBox grbAlarmText;
        private System.Windows.Forms.CheckBox ckbAlarmRepeat;
        private System.Windows.Forms.NumericUpDown nudMinutes;
        private System.Windows.Forms.Label lblMinutes;
        private System.Windows.Forms.NumericUpDown nudHours;
        private System.Windows.Forms.CheckBox ckbBell;
        private System.Windows.Forms.NumericUpDown nudCloseBell;
        private System.Windows.Forms.Label lblCloseBell;
        private System.Windows.Forms.ComboBox cmbAlarmText;
        private System.Windows.Forms.Timer timAlarm;
        private System.Windows.Forms.ToolStripMenuItem menHide;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    }
}
