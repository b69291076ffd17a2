/*
 * A tray-resident alarm clock window. Load restores the saved alarm texts into the combo box, and
 * a one-second timer shows the current time. Starting an alarm turns the hour and minute fields
 * into a wake time and arms timAlarm with the milliseconds left. When timAlarm fires, it disarms
 * itself, shows the alarm dialog and may re-arm for a repeat. A close by the user only hides the
 * window; other closes write the combo items back to AlarmList, and FormClosed saves the settings.
 * Start, stop and exit share one handler each across the menu, toolbar and tray items.
 */
using System;
using System.Windows.Forms;

namespace Time_Ex
{
    public partial class Time_ExWindow : Form
    {
        public Time_ExWindow()
        {
            InitializeComponent();
        }

        private void frmTime_Ex_Load(object sender, EventArgs e)
        {
            Toolbox.BInfo.AddUBSItems(this.MainMenuStrip, "Time_Ex");

            // rbdIn has no data binding, so it is set to the opposite of the bound AtIn setting.
            rbdIn.Checked = !Properties.Settings.Default.AtIn;
            rdbAt.Checked = Properties.Settings.Default.AtIn;
            cmbAlarmText.Text = Properties.Settings.Default.CurrentAlarmText;

            if (Properties.Settings.Default.AlarmList != null)
            {
                foreach (string AlarmText in Properties.Settings.Default.AlarmList)
                    cmbAlarmText.Items.Add(new Alarm(AlarmText));
            }

            // Fills the clock label at once instead of waiting for the first one-second tick.
            timSystem_Tick(this, EventArgs.Empty);
        }

        private void frmTime_Ex_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The title-bar close only hides the window, so the program stays in the tray.
            // Application.Exit from menClose gives a different close reason and reaches the branch
            // that stores the list.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                this.Hide();
                e.Cancel = true;
            }
            else
            {
                System.Collections.Specialized.StringCollection AlarmList = new System.Collections.Specialized.StringCollection();

                foreach (Alarm alarm in cmbAlarmText.Items)
                    AlarmList.Add(alarm.GetString());

                Properties.Settings.Default.AlarmList = AlarmList;
            }
        }

        private void frmTime_Ex_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Also persists the values the designer bound to the settings, such as Hour, Minute
            // and CurrentAlarmText.
            Properties.Settings.Default.Save();
        }

        private void frmTime_Ex_Resize(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
                this.Hide();
        }

        private void menStart_Click(object sender, EventArgs e)
        {
            // Disarms any running alarm first, so a new start replaces it instead of letting it
            // fire during the recalculation.
            timAlarm.Enabled = false;
            timAlarm.Stop();

            DateTime _WakeTime = DateTime.MinValue;

            if (rdbAt.Checked)
            {
                _WakeTime = DateTime.Today
                    .AddHours((double)nudHours.Value)
                    .AddMinutes((double)nudMinutes.Value);
            }
            else
            {
                _WakeTime = DateTime.Now.AddHours((double)nudHours.Value)
                    .AddMinutes((double)nudMinutes.Value);
            }

            // Only a time of day that has already passed lands here. Example: "um" 07:30 chosen at
            // 09:00 gives today 07:30, which is past, so the alarm moves to 07:30 tomorrow.
            if (_WakeTime < DateTime.Now)
                _WakeTime = _WakeTime.AddDays(1);

            this.stlCurrent.Text = _WakeTime.ToLongTimeString();
            this.nfiTray.Text = String.Format("Time_Ex : {0:T}", _WakeTime);

            TimeSpan _Interval = _WakeTime - DateTime.Now;

            // Example: "in" 2 hours 15 minutes gives an interval of about 8,100,000 ms.
            timAlarm.Interval = (int)_Interval.TotalMilliseconds;
            timAlarm.Enabled = true;
            timAlarm.Start();

            this.Hide();
        }

        private void menStop_Click(object sender, EventArgs e)
        {
            this.stlCurrent.Text = "00:00:00";
            this.nfiTray.Text = "Time_Ex";

            timAlarm.Enabled = false;
            timAlarm.Stop();
        }

        private void menClose_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void menHide_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void tsmMainWindow_Click(object sender, EventArgs e)
        {
            // Turning TopMost on briefly brings the restored window to the front. DoEvents lets
            // that show happen before TopMost is cleared again.
            this.TopMost = true;
            this.Visible = true;
            this.WindowState = FormWindowState.Normal;
            Application.DoEvents();
            this.TopMost = false;
        }

        private void menOptions_Click(object sender, EventArgs e)
        {
            // The dialog receives the combo box's own item collection, which is the same
            // collection written to AlarmList on close.
            frmOptions _OptionsDialog = new frmOptions(cmbAlarmText.Items);
            _OptionsDialog.ShowDialog(this);
        }
        
        private void menHelpindex_Click(object sender, EventArgs e)
        {
            // The help file is the executable's path with a .chm extension, e.g. Time_Ex.exe
            // becomes Time_Ex.chm.
            Help.ShowHelp(this, System.IO.Path.ChangeExtension(Application.ExecutablePath, ".chm"));
        }

        private void cmbAlarmText_SelectedIndexChanged(object sender, EventArgs e)
        {
            Alarm _Alarm = cmbAlarmText.SelectedItem as Alarm;

            // Only Alarm items whose Aktiv is true copy their time into the hour and minute
            // fields.
            if (_Alarm != null && _Alarm.Aktiv)
            {
                nudHours.Value = _Alarm.Time.Hour;
                nudMinutes.Value = _Alarm.Time.Minute;
            }
        }

        private void cmbAlarmText_Leave(object sender, EventArgs e)
        {
            // A new entry needs all three: no item selected, non-empty text, and no existing item
            // that matches the trimmed text.
            if (cmbAlarmText.SelectedIndex == -1 && !Toolbox.BString.IsNullOrEmpty(cmbAlarmText.Text) && cmbAlarmText.FindStringExact(cmbAlarmText.Text.Trim()) == -1)
            {
                string _AlarmText = cmbAlarmText.Text.Trim();

                // When NewTextInquiry is true, the text is added without asking.
                if (!Properties.Settings.Default.NewTextInquiry)
                    if (MessageBox.Show(this, "Soll der Text\n\n\"" + _AlarmText + "\"\n\nin der List gespeichert werden?"
                        , "Text hinzufügen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;

                cmbAlarmText.Items.Add(new Alarm(_AlarmText));
            }
        }

        private void timSystem_Tick(object sender, EventArgs e)
        {
            tslSytem.Text = DateTime.Now.ToLongTimeString();
        }

        private void timAlarm_Tick(object sender, EventArgs e)
        {
            this.stlCurrent.Text = "00:00:00";
            this.nfiTray.Text = "Time_Ex";

            // The alarm is one-shot. The timer is stopped before the modal dialog so it cannot
            // tick again and open more dialogs.
            timAlarm.Enabled = false;
            timAlarm.Stop();

            frmAlarm _AlarmDialog = new frmAlarm((int) nudCloseBell.Value, ckbBell.Checked);
            _AlarmDialog.lblText.Text = cmbAlarmText.Text;

            if (_AlarmDialog.ShowDialog(this) == DialogResult.OK)
            {
                if (_AlarmDialog.ckbRepeat.Checked)
                {
                    // A repeat waits the dialog's minute count from now, e.g. 5 minutes gives
                    // 300,000 ms.
                    DateTime _WakeTime = DateTime.Now.AddMinutes((double) _AlarmDialog.nudMinutes.Value);

                    this.stlCurrent.Text = _WakeTime.ToLongTimeString();
                    this.nfiTray.Text = String.Format("Time_Ex : {0:T}", _WakeTime);

                    TimeSpan _Interval = _WakeTime - DateTime.Now;

                    timAlarm.Interval = (int)_Interval.TotalMilliseconds;
                    timAlarm.Enabled = true;
                    timAlarm.Start();
                }
            }
            _AlarmDialog.Dispose();
        }

        private void nfiTray_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a left double-click restores the window, through the tray item's own handler.
            if (e.Button == MouseButtons.Left)
                this.tsmMainWindow.PerformClick();
        }
    }
}
