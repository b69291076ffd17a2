/*
 * An alarm clock form that mostly runs in the system tray. On load it restores the mode, the alarm
 * texts and the window position from application settings. Start turns the hour and minute
 * spinners into a wake time, either a time of day or an offset from now, and arms a one-shot
 * timer. When that timer ticks it shows the alarm dialog, which can re-arm the timer as a snooze.
 * Closing by the user only hides the window, while other close reasons save the alarm list and
 * position.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Media;

namespace Time_Ex
{
    public partial class frmTime_Ex : Form
    {
        public frmTime_Ex()
        {
            InitializeComponent();
        }

        private void frmTime_Ex_Load(object sender, EventArgs e)
        {
            Toolbox.BInfo.AddUBSItems(this.MainMenuStrip, "Time_Ex");
            // The two radio buttons are always set as opposites from the single AtIn setting.
            rbdIn.Checked = !Properties.Settings.Default.AtIn;
            rdbAt.Checked = Properties.Settings.Default.AtIn;
            cmbAlarmText.Text = Properties.Settings.Default.CurrentAlarmText;
            if (Properties.Settings.Default.AlarmList != null)
            {
                foreach (string text in Properties.Settings.Default.AlarmList)
                {
                    cmbAlarmText.Items.Add(new Alarm(text));
                }
            }
            if (Properties.Settings.Default.SaveWindowPos)
            {
                Location = Properties.Settings.Default.WindowPosition;
            }
            // Runs the clock tick once so the status clock shows a time at once rather than after
            // the first timer interval.
            timSystem_Tick(this, EventArgs.Empty);
        }

        private void frmTime_Ex_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user close only hides the form and cancels, so the program keeps running in the
            // tray. Other reasons, such as Application.Exit from the Exit menu, fall through to
            // saving.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                this.Hide();
                e.Cancel = true;
            }
            else
            {
                System.Collections.Specialized.StringCollection alarmList = new System.Collections.Specialized.StringCollection();
                foreach (Alarm alarm in cmbAlarmText.Items)
                {
                    alarmList.Add(alarm.GetString());
                }
                Properties.Settings.Default.AlarmList = alarmList;
                if (Properties.Settings.Default.SaveWindowPos)
                {
                    Properties.Settings.Default.WindowPosition = Location;
                }
                Properties.Settings.Default.Save();
                // Hides the tray icon so it does not stay in the notification area after the
                // process ends.
                nfiTray.Visible = false;
            }
        }

        private void frmTime_Ex_FormClosed(object sender, FormClosedEventArgs e)
        {
            Properties.Settings.Default.Save();
        }

        private void frmTime_Ex_Resize(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                this.Hide();
            }
        }

        private void menStart_Click(object sender, EventArgs e)
        {
            timAlarm.Enabled = false;
            timAlarm.Stop();
            DateTime wakeTime = DateTime.MinValue;
            if (rdbAt.Checked)
            {
                // In At mode the spinners give a clock time: today's midnight plus hours and
                // minutes, for example 07:30 today.
                wakeTime = DateTime.Today.AddHours((double)nudHours.Value).AddMinutes((double)nudMinutes.Value);
            }
            else
            {
                wakeTime = DateTime.Now.AddHours((double)nudHours.Value).AddMinutes((double)nudMinutes.Value);
            }
            // A time already passed moves to the next day; at 22:00, At 07:30 becomes 07:30
            // tomorrow.
            if (wakeTime < DateTime.Now)
            {
                wakeTime = wakeTime.AddDays(1.0);
            }
            stlCurrent.Text = wakeTime.ToLongTimeString();
            nfiTray.Text = string.Format("Time_Ex : {0:T}", wakeTime);
            TimeSpan interval = wakeTime - DateTime.Now;
            // The timer fires once after the remaining milliseconds; 8 h 30 min gives 30,600,000.
            timAlarm.Interval = (int)interval.TotalMilliseconds;
            timAlarm.Enabled = true;
            timAlarm.Start();
            this.Hide();
        }

        private void menStop_Click(object sender, EventArgs e)
        {
            // Resets the status label and tray tooltip so they no longer show a pending wake time.
            stlCurrent.Text = "00:00:00";
            nfiTray.Text = "Time_Ex";
            timAlarm.Enabled = false;
            timAlarm.Stop();
        }

        private void menExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void menHide_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void tsmMainWindow_Click(object sender, EventArgs e)
        {
            // TopMost is set briefly and messages are pumped so the restored window comes to the
            // front, then it is cleared so the window does not stay above others.
            TopMost = true;
            this.Visible = true;
            WindowState = FormWindowState.Normal;
            Application.DoEvents();
            TopMost = false;
        }

        private void menOptions_Click(object sender, EventArgs e)
        {
            // The dialog receives the combo box's own item collection, not a copy of the strings.
            frmOptions dlgOptions = new frmOptions(cmbAlarmText.Items);
            dlgOptions.ShowDialog(this);
        }

        private void menHelpindex_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, Path.ChangeExtension(Application.ExecutablePath, ".chm"));
        }

        private void cmbAlarmText_SelectedIndexChanged(object sender, EventArgs e)
        {
            Alarm alarm = cmbAlarmText.SelectedItem as Alarm;
            // Only active alarms copy their stored hour and minute into the spinners.
            if (alarm != null && alarm.Aktiv)
            {
                nudHours.Value = alarm.Time.Hour;
                nudMinutes.Value = alarm.Time.Minute;
            }
        }

        private void cmbAlarmText_Leave(object sender, EventArgs e)
        {
            // Acts only on typed text that matches no existing item exactly and is not a
            // selection.
            if (cmbAlarmText.SelectedIndex == -1 && !Toolbox.BString.IsNullOrEmpty(cmbAlarmText.Text) && cmbAlarmText.FindStringExact(cmbAlarmText.Text.Trim()) == -1)
            {
                string text = cmbAlarmText.Text.Trim();
                // When NewTextInquiry is true the text is added without asking; otherwise it is
                // added unless the user answers No.
                if (Properties.Settings.Default.NewTextInquiry || MessageBox.Show(this, "Soll der Text\n\n\"" + text + "\"\n\nin der List gespeichert werden?", "Text hinzufügen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.No)
                {
                    cmbAlarmText.Items.Add(new Alarm(text));
                }
            }
        }

        private void timSystem_Tick(object sender, EventArgs e)
        {
            tslSytem.Text = DateTime.Now.ToLongTimeString();
        }

        private void timAlarm_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so each arming fires only once.
            stlCurrent.Text = "00:00:00";
            nfiTray.Text = "Time_Ex";
            timAlarm.Enabled = false;
            timAlarm.Stop();
            frmAlarm dlgAlarm = new frmAlarm((int)nudCloseBell.Value, ckbBell.Checked);
            dlgAlarm.lblText.Text = cmbAlarmText.Text;
            if (dlgAlarm.ShowDialog(this) == DialogResult.OK && dlgAlarm.ckbRepeat.Checked)
            {
                // A snooze is counted from now by the dialog's minutes, for example 5 minutes
                // after 07:30 gives 07:35.
                DateTime wakeTime = DateTime.Now.AddMinutes((double)dlgAlarm.nudMinutes.Value);
                stlCurrent.Text = wakeTime.ToLongTimeString();
                nfiTray.Text = string.Format("Time_Ex : {0:T}", wakeTime);
                TimeSpan interval = wakeTime - DateTime.Now;
                timAlarm.Interval = (int)interval.TotalMilliseconds;
                timAlarm.Enabled = true;
                timAlarm.Start();
            }
            // Disposed explicitly because a form shown with ShowDialog is only hidden when it
            // closes.
            dlgAlarm.Dispose();
        }

        private void nfiTray_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // A left double click reuses the Main Window menu handler to restore the form.
                tsmMainWindow.PerformClick();
            }
        }
    }
}
