/*	Time_Ex.OptionsDialog
 * 	Eigentliche GUI für das Einstellungsmenü
*/
using System;
using System.Windows.Forms;
using System.Media;
using System.Collections.Generic;
using System.IO;
using Time_Ex.Properties;

namespace Time_Ex
{
	public partial class OptionsDialog : Form
	{
        /// <summary>
        /// Snapshot of the alarm list taken while loading: one string per stored alarm, joined by
        /// tabs. It is compared with CurrentAlarmList to decide whether the list was edited. It
        /// stays null when the settings hold no list, so that comparison then always reports a
        /// change.
        /// </summary>
        private String _alarmListText;
        /// <summary>
        /// The caller's combo box item collection. It is only rewritten in btnOK_Click, so the
        /// caller sees edited alarms only after OK.
        /// </summary>
        private ComboBox.ObjectCollection _alarmList;

		#region Class Methods
        public OptionsDialog(ComboBox.ObjectCollection alarmList)
        {
            InitializeComponent();
            _alarmList = alarmList;
        }

        /// <summary>
        /// Rebuilds the list's state from the rows as "text|time|checked" entries joined by tabs.
        /// For example, a checked row "Tee" at "00:05" gives "Tee|00:05|True", and an empty list
        /// gives "".
        /// </summary>
        private String CurrentAlarmList
        {
            get
            {
                List<String> Temp = new List<String>();

                foreach (ListViewItem item in this.lsvAlarmTexts.Items)
                {
                    Temp.Add(String.Format("{0}|{1}|{2}", item.Text, item.SubItems[1].Text, item.Checked));
                }
                return String.Join("\t", Temp.ToArray());
            }
        }

        /// <summary>
        /// Uses the same coding as Settings.Sound, where 0 means the system beep and 1 means a
        /// sound file. That lets Item_Changed and btnOK_Click compare the two directly.
        /// </summary>
        private int CurrentBeep
        {
            get
            {
                return this.rdbBeepFile.Checked ? 1 : 0;
            }
        }
		#endregion

		#region Events
        
        /// <summary>
        /// Fills the controls from the settings. Setting the check boxes fires Item_Changed, but
        /// every value equals its setting, so OK stays disabled.
        /// </summary>
        private void frmOptions_Load(object sender, EventArgs e)
        {
            this.ckbSaveRect.Checked = Properties.Settings.Default.SaveWindowPos;
            this.ckbNewTextInquiry.Checked = Properties.Settings.Default.NewTextInquiry;

            if (Properties.Settings.Default.AlarmList != null)
            {
                List<String> al = new List<String>();
                foreach (String alarm in Properties.Settings.Default.AlarmList)
                {

                    var Alarm = new Alarm(alarm);
                    ListViewItem lvitem = this.lsvAlarmTexts.Items.Add(new ListViewItem(new String[] { Alarm.Text, Alarm.GetTime() }));
                    lvitem.Checked = Alarm.Aktiv;
                    al.Add(Alarm.GetString());
                }
                this._alarmListText = String.Join("\t", al.ToArray());
            }

            // If Sound is neither 0 nor 1, neither radio button is checked. The beep handlers stay
            // silent here because the General tab (index 0) is selected while loading.
            this.rdbBeepSystem.Checked = Properties.Settings.Default.Sound == 0;
            this.rdbBeepFile.Checked = Properties.Settings.Default.Sound == 1;
            this.txtSoundFile.Text = Properties.Settings.Default.SoundFile;
        }

        private void btnTextAdd_Click(object sender, EventArgs e)
        {
            // A null item asks the alarm text form for a new row, whereas Edit passes the selected
            // row. The form changes lsvAlarmTexts directly.
            var frm = new frmAlarmText(this.lsvAlarmTexts, null);
            frm.ShowDialog(this);
        }

        private void btnTextDelete_Click(object sender, EventArgs e)
        {
            // Both buttons are also disabled while nothing is selected, but the count is checked
            // again before SelectedItems[0] is read.
            if (this.lsvAlarmTexts.SelectedIndices.Count != 0)
            {
                if (MessageBox.Show(this, "Wollen Sie den Eintrag wirklich löschen?", "Löschen",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    lsvAlarmTexts.SelectedItems[0].Remove();
                }
            }
        }

        private void btnTextEdit_Click(object sender, EventArgs e)
        {
            if (this.lsvAlarmTexts.SelectedIndices.Count != 0)
            {
                var frm = new frmAlarmText(this.lsvAlarmTexts, this.lsvAlarmTexts.SelectedItems[0]);
                frm.ShowDialog(this);
            }
        }

        private void rdbBeepSystem_CheckedChanged(object sender, EventArgs e)
        {
            // Only plays a preview while the Sound tab is visible, so setting Checked from code on
            // another tab makes no noise.
            if (this.rdbBeepSystem.Checked && this.tbcOptions.SelectedTab == this.tabSound)
            {
                SystemSounds.Beep.Play();
            }
        }

        private void rdbBeepFile_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdbBeepFile.Checked && this.tbcOptions.SelectedTab == this.tabSound)
            {
                String strFile = this.txtSoundFile.Text.Trim();
                // File.Exists is false for an empty or missing path, so nothing is played. The
                // empty catch drops playback errors from files that cannot be played.
                if (File.Exists(strFile))
                {
                    SoundPlayer soundFile;
                    soundFile = new SoundPlayer(strFile);
                    try
                    {
                        soundFile.Play();
                    }
                    catch
                    {
                    }
                }
            }
        }

        private void btnSoundFile_Click(object sender, EventArgs e)
        {
            // Starts the file dialog at the saved sound file, not at the text box's current value.
            if (!String.IsNullOrEmpty(Properties.Settings.Default.SoundFile))
            {
                this.ofdSoundFile.InitialDirectory =
                    Path.GetDirectoryName(Properties.Settings.Default.SoundFile);
                this.ofdSoundFile.FileName =
                    Path.GetFileName(Properties.Settings.Default.SoundFile);
            }

            if (this.ofdSoundFile.ShowDialog(this) == DialogResult.OK)
            {
                this.txtSoundFile.Text = this.ofdSoundFile.FileName;
            }
        }

        /// <summary>
        /// OK is enabled only while at least one value differs from the stored settings. Reverting
        /// every change disables it again.
        /// </summary>
        private void Item_Changed(object sender, EventArgs e)
        {
            this.btnOK.Enabled =
                (this.ckbSaveRect.Checked != Properties.Settings.Default.SaveWindowPos) ||
                (this.ckbNewTextInquiry.Checked != Properties.Settings.Default.NewTextInquiry) ||
                (this._alarmListText != this.CurrentAlarmList) ||
                (this.CurrentBeep != Properties.Settings.Default.Sound) ||
                (this.txtSoundFile.Text != Properties.Settings.Default.SoundFile);
        }

        private void lsvAlarmTexts_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.btnTextDelete.Enabled = this.btnTextEdit.Enabled = this.lsvAlarmTexts.SelectedIndices.Count != 0;
        }

        /// <summary>
        /// Writes back only the values that differ. The button's DialogResult of OK then closes the
        /// dialog.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.ckbSaveRect.Checked != Properties.Settings.Default.SaveWindowPos)
            {
                Properties.Settings.Default.SaveWindowPos = this.ckbSaveRect.Checked;
            }

            if (this.ckbNewTextInquiry.Checked != Properties.Settings.Default.NewTextInquiry)
            {
                Properties.Settings.Default.NewTextInquiry = this.ckbNewTextInquiry.Checked;
            }
            
            if (this._alarmListText != this.CurrentAlarmList)
            {
                // The collection is cleared and refilled in list view order, so the caller's items
                // mirror the rows exactly.
                this._alarmList.Clear();

                foreach (ListViewItem item in this.lsvAlarmTexts.Items)
                {
                    // Each row's time text is parsed back through Alarm.AlarmTime, and its check
                    // box state is taken as the alarm's active flag.
                    Alarm Alarm = new Alarm(item.Text,
                        new Alarm.AlarmTime(item.SubItems[1].Text), item.Checked);
                    this._alarmList.Add(Alarm);
                }
            }
            
            if (this.CurrentBeep != Properties.Settings.Default.Sound)
            {
                Properties.Settings.Default.Sound = this.CurrentBeep;
            }

            if (this.txtSoundFile.Text != Properties.Settings.Default.SoundFile)
            {
                Properties.Settings.Default.SoundFile = this.txtSoundFile.Text;
            }
        }
		#endregion
	}
}
