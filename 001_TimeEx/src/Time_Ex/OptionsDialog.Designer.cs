namespace Time_Ex
{
    partial class OptionsDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsDialog));
            this.tbcOptions = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.ckbNewTextInquiry = new System.Windows.Forms.CheckBox();
            this.ckbSaveRect = new System.Windows.Forms.CheckBox();
            this.tabTexts = new System.Windows.Forms.TabPage();
            this.lsvAlarmTexts = new System.Windows.Forms.ListView();
            this.clhText = new System.Windows.Forms.ColumnHeader();
            this.clhTime = new System.Windows.Forms.ColumnHeader();
            this.tabSound = new System.Windows.Forms.TabPage();
            this.grbSounFile = new System.Windows.Forms.GroupBox();
            this.btnSoundFile = new System.Windows.Forms.Button();
            this.txtSoundFile = new Toolbox.BTextBox();
            this.rdbBeepFile = new System.Windows.Forms.RadioButton();
            this.rdbBeepSystem = new System.Windows.Forms.RadioButton();
            this.imlOptions = new System.Windows.Forms.ImageList(this.components);
            this.hlpOptions = new System.Windows.Forms.HelpProvider();
            this.ofdSoundFile = new System.Windows.Forms.OpenFileDialog();
            this.btnOK = new Toolbox.BButton();
            this.btnCancel = new Toolbox.BButton();
            this.btnTextEdit = new Toolbox.BButton();
            this.btnTextDelete = new Toolbox.BButton();
            this.btnTextAdd = new Toolbox.BButton();
            this.tbcOptions.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.tabTexts.SuspendLayout();
            this.tabSound.SuspendLayout();
            this.grbSounFile.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbcOptions
            // 
            this.tbcOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbcOptions.Controls.Add(this.tabGeneral);
            this.tbcOptions.Controls.Add(this.tabTexts);
            this.tbcOptions.Controls.Add(this.tabSound);
            this.tbcOptions.ImageList = this.imlOptions;
            this.tbcOptions.Location = new System.Drawing.Point(12, 12);
            this.tbcOptions.Name = "tbcOptions";
            this.tbcOptions.SelectedIndex = 0;
            this.tbcOptions.Size = new System.Drawing.Size(462, 215);
            this.tbcOptions.TabIndex = 0;
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.ckbNewTextInquiry);
            this.tabGeneral.Controls.Add(this.ckbSaveRect);
            this.tabGeneral.ImageIndex = 0;
            this.tabGeneral.Location = new System.Drawing.Point(4, 23);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(12);
            this.tabGeneral.Size = new System.Drawing.Size(454, 188);
            this.tabGeneral.TabIndex = 0;
            this.tabGeneral.Text = "Allgemein";
            this.tabGeneral.UseVisualStyleBackColor = true;
            // 
            // ckbNewTextInquiry
            // 
            this.ckbNewTextInquiry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ckbNewTextInquiry.AutoSize = true;
            this.hlpOptions.SetHelpString(this.ckbNewTextInquiry, resources.GetString("ckbNewTextInquiry.HelpString"));
            this.ckbNewTextInquiry.Location = new System.Drawing.Point(15, 156);
            this.ckbNewTextInquiry.Name = "ckbNewTextInquiry";
            this.hlpOptions.SetShowHelp(this.ckbNewTextInquiry, true);
            this.ckbNewTextInquiry.Size = new System.Drawing.Size(233, 17);
            this.ckbNewTextInquiry.TabIndex = 2;
            this.ckbNewTextInquiry.Text = "Neuen &Alarmtext ohne Rückfrage speichern";
            this.ckbNewTextInquiry.UseVisualStyleBackColor = true;
            this.ckbNewTextInquiry.CheckedChanged += new System.EventHandler(this.Item_Changed);
            // 
            // ckbSaveRect
            // 
            this.ckbSaveRect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ckbSaveRect.AutoSize = true;
            this.hlpOptions.SetHelpString(this.ckbSaveRect, "Die Fensterposition wird beim schließen gesichert. Wird Time_Ex erneut geöffnet, " +
                "wird das Fenster auf die Position gesetzt, die es beim letzten schließen hatte.");
            this.ckbSaveRect.Location = new System.Drawing.Point(15, 133);
            this.ckbSaveRect.Name = "ckbSaveRect";
            this.hlpOptions.SetShowHelp(this.ckbSaveRect, true);
            this.ckbSaveRect.Size = new System.Drawing.Size(253, 17);
            this.ckbSaveRect.TabIndex = 1;
            this.ckbSaveRect.Text = "Speicher die Fenster&position bei  Programmende";
            this.ckbSaveRect.UseVisualStyleBackColor = true;
            this.ckbSaveRect.CheckedChanged += new System.EventHandler(this.Item_Changed);
            // 
            // tabTexts
            // 
            this.tabTexts.Controls.Add(this.btnTextEdit);
            this.tabTexts.Controls.Add(this.btnTextDelete);
            this.tabTexts.Controls.Add(this.btnTextAdd);
            this.tabTexts.Controls.Add(this.lsvAlarmTexts);
            this.tabTexts.ImageIndex = 1;
            this.tabTexts.Location = new System.Drawing.Point(4, 23);
            this.tabTexts.Name = "tabTexts";
            this.tabTexts.Padding = new System.Windows.Forms.Padding(12);
            this.tabTexts.Size = new System.Drawing.Size(454, 188);
            this.tabTexts.TabIndex = 1;
            this.tabTexts.Text = "Alarmtexte";
            this.tabTexts.UseVisualStyleBackColor = true;
            // 
            // lsvAlarmTexts
            // 
            this.lsvAlarmTexts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lsvAlarmTexts.CheckBoxes = true;
            this.lsvAlarmTexts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clhText,
            this.clhTime});
            this.lsvAlarmTexts.FullRowSelect = true;
            this.hlpOptions.SetHelpString(this.lsvAlarmTexts, "Die Liste enthält alle gespeicherten Alarmtexte. Mit einem Doppelklick auf einen " +
                "Eintrag können Sie einen Alarmtext direkt bearbeiten.");
            this.lsvAlarmTexts.Location = new System.Drawing.Point(15, 15);
            this.lsvAlarmTexts.Name = "lsvAlarmTexts";
            this.hlpOptions.SetShowHelp(this.lsvAlarmTexts, true);
            this.lsvAlarmTexts.Size = new System.Drawing.Size(424, 127);
            this.lsvAlarmTexts.TabIndex = 0;
            this.lsvAlarmTexts.UseCompatibleStateImageBehavior = false;
            this.lsvAlarmTexts.View = System.Windows.Forms.View.Details;
            this.lsvAlarmTexts.SelectedIndexChanged += new System.EventHandler(this.lsvAlarmTexts_SelectedIndexChanged);
            // 
            // clhText
            // 
            this.clhText.Text = "Text";
            this.clhText.Width = 360;
            // 
            // clhTime
            // 
            this.clhTime.Text = "Zeit";
            this.clhTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tabSound
            // 
            this.tabSound.Controls.Add(this.grbSounFile);
            this.tabSound.Controls.Add(this.rdbBeepFile);
            this.tabSound.Controls.Add(this.rdbBeepSystem);
            this.tabSound.ImageIndex = 2;
            this.tabSound.Location = new System.Drawing.Point(4, 23);
            this.tabSound.Name = "tabSound";
            this.tabSound.Padding = new System.Windows.Forms.Padding(12);
            this.tabSound.Size = new System.Drawing.Size(454, 188);
            this.tabSound.TabIndex = 2;
            this.tabSound.Text = "Sound";
            this.tabSound.UseVisualStyleBackColor = true;
            // 
            // grbSounFile
            // 
            this.grbSounFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbSounFile.Controls.Add(this.btnSoundFile);
            this.grbSounFile.Controls.Add(this.txtSoundFile);
            this.grbSounFile.Location = new System.Drawing.Point(15, 114);
            this.grbSounFile.Name = "grbSounFile";
            this.grbSounFile.Padding = new System.Windows.Forms.Padding(9);
            this.grbSounFile.Size = new System.Drawing.Size(424, 59);
            this.grbSounFile.TabIndex = 3;
            this.grbSounFile.TabStop = false;
            this.grbSounFile.Text = "Sounddatei";
            // 
            // btnSoundFile
            // 
            this.btnSoundFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.hlpOptions.SetHelpString(this.btnSoundFile, "Wählen Sie diesen Schalter um nach einer Wave (*.wav) Datei zu suchen.");
            this.btnSoundFile.Location = new System.Drawing.Point(386, 23);
            this.btnSoundFile.Name = "btnSoundFile";
            this.hlpOptions.SetShowHelp(this.btnSoundFile, true);
            this.btnSoundFile.Size = new System.Drawing.Size(24, 23);
            this.btnSoundFile.TabIndex = 1;
            this.btnSoundFile.Text = "...";
            this.btnSoundFile.UseVisualStyleBackColor = true;
            this.btnSoundFile.Click += new System.EventHandler(this.btnSoundFile_Click);
            // 
            // txtSoundFile
            // 
            this.txtSoundFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSoundFile.FileDrop = true;
            this.hlpOptions.SetHelpString(this.txtSoundFile, ".Hier können Sie den Namen und das komplette Verzeichnis für eine Wave (*.wav) Da" +
                "tei eingeben.");
            this.txtSoundFile.Location = new System.Drawing.Point(12, 25);
            this.txtSoundFile.Name = "txtSoundFile";
            this.hlpOptions.SetShowHelp(this.txtSoundFile, true);
            this.txtSoundFile.Size = new System.Drawing.Size(368, 20);
            this.txtSoundFile.TabIndex = 0;
            this.txtSoundFile.TextChanged += new System.EventHandler(this.Item_Changed);
            // 
            // rdbBeepFile
            // 
            this.rdbBeepFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rdbBeepFile.AutoSize = true;
            this.hlpOptions.SetHelpString(this.rdbBeepFile, "Wählen Sie diesen Schalter um als Läuten den Klang einer Sounddatei abzuspielen. " +
                "Es sind ausschließlich Wave (*.wav) Dateien zugelassen!");
            this.rdbBeepFile.Location = new System.Drawing.Point(27, 91);
            this.rdbBeepFile.Name = "rdbBeepFile";
            this.hlpOptions.SetShowHelp(this.rdbBeepFile, true);
            this.rdbBeepFile.Size = new System.Drawing.Size(79, 17);
            this.rdbBeepFile.TabIndex = 2;
            this.rdbBeepFile.Text = "Sound&datei";
            this.rdbBeepFile.UseVisualStyleBackColor = true;
            this.rdbBeepFile.CheckedChanged += new System.EventHandler(this.rdbBeepFile_CheckedChanged);
            // 
            // rdbBeepSystem
            // 
            this.rdbBeepSystem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rdbBeepSystem.AutoSize = true;
            this.hlpOptions.SetHelpString(this.rdbBeepSystem, "Wählen Sie diesen Schalter um als Läuten einen vom System erzeugten Piepton zu er" +
                "halten. Achtung: Es kann vorkommen, daß diese Funktion bei Ihrem Computer nicht " +
                "funktioniert.");
            this.rdbBeepSystem.Location = new System.Drawing.Point(27, 68);
            this.rdbBeepSystem.Name = "rdbBeepSystem";
            this.hlpOptions.SetShowHelp(this.rdbBeepSystem, true);
            this.rdbBeepSystem.Size = new System.Drawing.Size(106, 17);
            this.rdbBeepSystem.TabIndex = 1;
            this.rdbBeepSystem.Text = "&System Signalton";
            this.rdbBeepSystem.UseVisualStyleBackColor = true;
            this.rdbBeepSystem.CheckedChanged += new System.EventHandler(this.rdbBeepSystem_CheckedChanged);
            // 
            // imlOptions
            // 
            this.imlOptions.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlOptions.ImageStream")));
            this.imlOptions.TransparentColor = System.Drawing.Color.Transparent;
            this.imlOptions.Images.SetKeyName(0, "");
            this.imlOptions.Images.SetKeyName(1, "");
            this.imlOptions.Images.SetKeyName(2, "");
            // 
            // ofdSoundFile
            // 
            this.ofdSoundFile.DefaultExt = "wav";
            this.ofdSoundFile.Filter = "Wave-Dateien (*.wav)|*.wav|Alle Dateien (*.*)|*.*";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Enabled = false;
            this.hlpOptions.SetHelpString(this.btnOK, "Schließt das Dialogfeld und speichert alle vorgenommenen Änderungen.");
            this.btnOK.Image = global::Time_Ex.Properties.Resources.OK;
            this.btnOK.Location = new System.Drawing.Point(298, 233);
            this.btnOK.Name = "btnOK";
            this.hlpOptions.SetShowHelp(this.btnOK, true);
            this.btnOK.Size = new System.Drawing.Size(85, 25);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.hlpOptions.SetHelpString(this.btnCancel, "Schließt das Dialogfeld, ohne die vorgenommenen Änderungen zu speichern.");
            this.btnCancel.Image = global::Time_Ex.Properties.Resources.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(389, 233);
            this.btnCancel.Name = "btnCancel";
            this.hlpOptions.SetShowHelp(this.btnCancel, true);
            this.btnCancel.Size = new System.Drawing.Size(85, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnTextEdit
            // 
            this.btnTextEdit.Enabled = false;
            this.hlpOptions.SetHelpString(this.btnTextEdit, "Wählen Sie in der Liste der Alarmtexte einen Eintag aus und dann diesen Schalter " +
                "um ihn zu bearbeiten.");
            this.btnTextEdit.Image = global::Time_Ex.Properties.Resources.Properties;
            this.btnTextEdit.Location = new System.Drawing.Point(354, 148);
            this.btnTextEdit.Name = "btnTextEdit";
            this.hlpOptions.SetShowHelp(this.btnTextEdit, true);
            this.btnTextEdit.Size = new System.Drawing.Size(85, 25);
            this.btnTextEdit.TabIndex = 3;
            this.btnTextEdit.Text = "Bearbeiten";
            this.btnTextEdit.UseVisualStyleBackColor = true;
            this.btnTextEdit.Click += new System.EventHandler(this.btnTextEdit_Click);
            // 
            // btnTextDelete
            // 
            this.btnTextDelete.Enabled = false;
            this.hlpOptions.SetHelpString(this.btnTextDelete, "Wählen Sie diesen Schalter um Alarmtext zu löschen.");
            this.btnTextDelete.Image = global::Time_Ex.Properties.Resources.RecordDelete;
            this.btnTextDelete.Location = new System.Drawing.Point(106, 148);
            this.btnTextDelete.Name = "btnTextDelete";
            this.hlpOptions.SetShowHelp(this.btnTextDelete, true);
            this.btnTextDelete.Size = new System.Drawing.Size(85, 25);
            this.btnTextDelete.TabIndex = 2;
            this.btnTextDelete.Text = "  Löschen  ";
            this.btnTextDelete.UseVisualStyleBackColor = true;
            this.btnTextDelete.Click += new System.EventHandler(this.btnTextDelete_Click);
            // 
            // btnTextAdd
            // 
            this.hlpOptions.SetHelpString(this.btnTextAdd, "Wählen Sie diesen Schalter um einen Alarmtext hinzuzufügen.");
            this.btnTextAdd.Image = global::Time_Ex.Properties.Resources.RecordAdd;
            this.btnTextAdd.Location = new System.Drawing.Point(15, 148);
            this.btnTextAdd.Name = "btnTextAdd";
            this.hlpOptions.SetShowHelp(this.btnTextAdd, true);
            this.btnTextAdd.Size = new System.Drawing.Size(85, 25);
            this.btnTextAdd.TabIndex = 1;
            this.btnTextAdd.Text = "Hinzufügen";
            this.btnTextAdd.UseVisualStyleBackColor = true;
            this.btnTextAdd.Click += new System.EventHandler(this.btnTextAdd_Click);
            // 
            // OptionsDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(486, 270);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tbcOptions);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionsDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Optionen";
            this.Load += new System.EventHandler(this.frmOptions_Load);
            this.tbcOptions.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            this.tabTexts.ResumeLayout(false);
            this.tabSound.ResumeLayout(false);
            this.tabSound.PerformLayout();
            this.grbSounFile.ResumeLayout(false);
            this.grbSounFile.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tbcOptions;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.TabPage tabTexts;
        private Toolbox.BButton btnOK;
        private Toolbox.BButton btnCancel;
        private System.Windows.Forms.HelpProvider hlpOptions;
        private System.Windows.Forms.TabPage tabSound;
        private System.Windows.Forms.ImageList imlOptions;
        private System.Windows.Forms.CheckBox ckbNewTextInquiry;
        private System.Windows.Forms.CheckBox ckbSaveRect;
        private System.Windows.Forms.ListView lsvAlarmTexts;
        private Toolbox.BButton btnTextEdit;
        private Toolbox.BButton btnTextDelete;
        private Toolbox.BButton btnTextAdd;
        private System.Windows.Forms.GroupBox grbSounFile;
        private System.Windows.Forms.RadioButton rdbBeepFile;
        private System.Windows.Forms.RadioButton rdbBeepSystem;
        private Toolbox.BTextBox txtSoundFile;
        private System.Windows.Forms.Button btnSoundFile;
        private System.Windows.Forms.OpenFileDialog ofdSoundFile;
        private System.Windows.Forms.ColumnHeader clhText;
        private System.Windows.Forms.ColumnHeader clhTime;
    }
}
