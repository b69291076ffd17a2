/*
 * NUnit tests that drive the Time_Ex main window, its options, alarm and alarm text dialogs, and
 * the Alarm class through the FormTest helpers. SetUp restores default settings and opens a fresh
 * main window for each test, and TearDown disposes it. Whenever a click opens a modal dialog, the
 * matching WhenShown handler is registered first, because the click does not return until that
 * dialog closes.
 */
using System;
using System.Collections.Specialized;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;
using Time_Ex;
using Toolbox;
using static Tests.FormTest;

namespace Tests
{
    [TestFixture]
    public class TimeExTests
    {
        private frmTime_Ex _main;

        [SetUp]
        public void SetUp()
        {
            // Reset returns the settings to their defaults, so values a previous test saved
            // through Exit cannot leak into this one.
            Settings.Reset();
            _main = new frmTime_Ex();
            _main.Show();
        }

        [TearDown]
        public void TearDown()
        {
            _main.Dispose();
        }

        private string Status(string name)
        {
            return Find<StatusStrip>(_main, "stsStatus").Items[name].Text;
        }

        private void Options(Action<Form> action)
        {
            WhenShown("frmOptions", options =>
            {
                // Closing in finally ends the options dialog's modal loop even when the action
                // throws, so the menu click below can return.
                try { action(options); }
                finally { options.Close(); }
            });
            Menu(_main, "menOptions").PerformClick();
        }

        private static void AddText(Form options, string text)
        {
            // Page 1 is shown first because PerformClick only raises Click on a button that can be
            // selected, and that needs the button's tab page to be visible.
            Find<TabControl>(options, "tbcOptions").SelectedIndex = 1;
            WhenShown("frmAlarmText", dialog =>
            {
                // Only the text is filled in, so the entry keeps hour 0, minute 0 and an unchecked
                // Aktiv box, and it is stored with the time 00:00.
                Find<TextBox>(dialog, "txtText").Text = text;
                Find<BButton>(dialog, "btnOK").PerformClick();
            });
            Find<BButton>(options, "btnTextAdd").PerformClick();
        }

        [Test]
        public void MainWindow_ShowsToolboxItemsAndTheInfoBox()
        {
            Assert.AreNotEqual("00:00:00", Status("tslSytem"));
            string shown = null;
            WhenShown("frmInfoBox", box =>
            {
                shown = box.Controls["lblTitle"].Text + " " + box.Controls["lblVersion"].Text + " " + box.Controls["lblCopyright"].Text;
                box.Close();
            });
            Menu(_main, "menInfo").PerformClick();
            Assert.AreEqual("Time_Ex 1.0.0.0 Copyright © Jan Muster", shown);
        }

        [Test]
        public void Start_In_ShowsTheWakeTimeAndHides()
        {
            Find<RadioButton>(_main, "rbdIn").Checked = true;
            Find<NumericUpDown>(_main, "nudMinutes").Value = 5;
            Menu(_main, "menStart").PerformClick();
            DateTime wake = DateTime.Parse(Status("stlCurrent"));
            // The wake time lies 5 minutes after the start. The lower bound of 4.9 leaves six
            // seconds for the work between the start click and this check.
            Assert.That((wake - DateTime.Now).TotalMinutes, Is.InRange(4.9, 5.0));
            Assert.IsFalse(_main.Visible);
            Assert.IsTrue(((Timer)Field(_main, "timAlarm")).Enabled);
        }

        [Test]
        public void Start_At_APastTimeWakesTomorrow()
        {
            DateTime past = DateTime.Now.AddMinutes(-2);
            Find<RadioButton>(_main, "rdbAt").Checked = true;
            Find<NumericUpDown>(_main, "nudHours").Value = past.Hour;
            Find<NumericUpDown>(_main, "nudMinutes").Value = past.Minute;
            Menu(_main, "menStart").PerformClick();
            // Started two minutes ago, the alarm waits one day less two minutes: 86,400,000 −
            // 120,000 = 86,280,000 ms, about 23.97 hours, which falls inside the range.
            Assert.That(((Timer)Field(_main, "timAlarm")).Interval / 3600000.0, Is.InRange(23.9, 24.0));
        }

        [Test]
        public void Alarm_ShowsTheTextAndClosesItselfIntoARepeat()
        {
            Find<NumericUpDown>(_main, "nudCloseBell").Value = 1;
            Find<CheckBox>(_main, "ckbBell").Checked = false;
            Find<ComboBox>(_main, "cmbAlarmText").Text = "Aufstehen";
            string text = null;
            // The handler only records the label text and does not close the window, so the test
            // depends on the window closing itself after the 1 second set in nudCloseBell.
            WhenShown("frmAlarm", alarm => text = ((frmAlarm)alarm).lblText.Text);
            _main.Hide();
            // The tick handler is called directly instead of waiting for timAlarm. The window is
            // hidden first, as a start would leave it.
            Call(_main, "timAlarm_Tick", EventArgs.Empty);
            Assert.AreEqual("Aufstehen", text);
            DateTime wake = DateTime.Parse(Status("stlCurrent"));
            // The repeat is expected in 5 minutes, the value frmAlarm's nudMinutes starts with.
            Assert.That((wake - DateTime.Now).TotalMinutes, Is.InRange(4.9, 5.0));
        }

        [Test]
        public void Alarm_ClosedWithoutOkSetsNoRepeat()
        {
            Find<CheckBox>(_main, "ckbBell").Checked = false;
            WhenShown("frmAlarm", alarm => alarm.Close());
            // The window is closed directly rather than through btnOK. The test expects no repeat:
            // the status falls back to 00:00:00 and timAlarm stops.
            Call(_main, "timAlarm_Tick", EventArgs.Empty);
            Assert.AreEqual("00:00:00", Status("stlCurrent"));
            Assert.IsFalse(((Timer)Field(_main, "timAlarm")).Enabled);
        }

        [Test]
        public void AlarmText_LeavingTheBoxKeepsANewTextOnce()
        {
            Settings["NewTextInquiry"] = true;
            ComboBox box = Find<ComboBox>(_main, "cmbAlarmText");
            Call(_main, "cmbAlarmText_Leave", EventArgs.Empty);
            Assert.AreEqual(0, box.Items.Count);
            box.Text = "Aufstehen";
            Call(_main, "cmbAlarmText_Leave", EventArgs.Empty);
            // Leaving the box twice with the same text must keep a single entry, so a text already
            // in the list is not added again.
            Call(_main, "cmbAlarmText_Leave", EventArgs.Empty);
            Assert.AreEqual(1, box.Items.Count);
            Assert.AreEqual("Aufstehen", box.Items[0].ToString());
        }

        [Test]
        public void Options_AddAndEditATextThroughTheAlarmTextDialog()
        {
            ListView list = null;
            string shown = null;
            Options(options =>
            {
                list = Find<ListView>(options, "lsvAlarmTexts");
                // Each WhenShown is registered before the click that opens its dialog. The three
                // dialogs open one after another inside the options dialog's own modal loop.
                WhenShown("frmAlarmText", dialog =>
                {
                    Find<TextBox>(dialog, "txtText").Text = "Aufstehen";
                    Find<NumericUpDown>(dialog, "nudHours").Value = 6;
                    Find<NumericUpDown>(dialog, "nudMinutes").Value = 30;
                    Find<CheckBox>(dialog, "ckbAktiv").Checked = true;
                    // OK runs frmAlarmText.btnOK_Click, which adds the row Aufstehen with 06:30,
                    // since each number is padded to two digits, and checks it.
                    Find<BButton>(dialog, "btnOK").PerformClick();
                });
                Find<TabControl>(options, "tbcOptions").SelectedIndex = 1;
                Find<BButton>(options, "btnTextAdd").PerformClick();
                // Selecting and focusing the first entry gives both the edit button and the double
                // click an entry to work on.
                list.Items[0].Selected = list.Items[0].Focused = true;
                WhenShown("frmAlarmText", dialog =>
                {
                    Assert.AreEqual(6, Find<NumericUpDown>(dialog, "nudHours").Value);
                    Find<TextBox>(dialog, "txtText").Text = "Kaffee";
                    Find<CheckBox>(dialog, "ckbAktiv").Checked = false;
                    Find<BButton>(dialog, "btnOK").PerformClick();
                });
                Find<BButton>(options, "btnTextEdit").PerformClick();
                WhenShown("frmAlarmText", dialog =>
                {
                    shown = Find<TextBox>(dialog, "txtText").Text;
                    Find<TextBox>(dialog, "txtText").Text = "verworfen";
                    // Cancel does not run frmAlarmText.btnOK_Click, so the changed text is
                    // discarded and the list keeps Kaffee.
                    Find<BButton>(dialog, "btnCancel").PerformClick();
                });
                // a double click on the entry edits it, as the list's help text says
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { EventArgs.Empty });
            });
            Assert.AreEqual("Kaffee", shown);
            Assert.AreEqual(1, list.Items.Count);
            Assert.AreEqual("Kaffee", list.Items[0].Text);
            Assert.AreEqual("06:30", list.Items[0].SubItems[1].Text);
            Assert.IsFalse(list.Items[0].Checked);
        }

        [Test]
        public void Options_AListChangeEnablesOkAndReachesTheMainWindow()
        {
            Options(options =>
            {
                Assert.IsFalse(Find<BButton>(options, "btnOK").Enabled);
                AddText(options, "Aufstehen");
                Find<BButton>(options, "btnOK").PerformClick();
            });
            Assert.AreEqual("Aufstehen", Find<ComboBox>(_main, "cmbAlarmText").Items[0].ToString());
        }

        [Test]
        public void Options_ShowsTheMainWindowsListOnEveryVisit()
        {
            Find<ComboBox>(_main, "cmbAlarmText").Items.Add(new Alarm("Kaffee"));
            string shown = null;
            Options(options =>
            {
                // shown starts as null. Concatenating null with a string yields that string, so a
                // single entry gives just Kaffee.
                foreach (ListViewItem item in Find<ListView>(options, "lsvAlarmTexts").Items) shown += item.Text;
            });
            Assert.AreEqual("Kaffee", shown);
        }

        [Test]
        public void Options_KeepsTheSoundFileChoice()
        {
            Options(options =>
            {
                Find<TabControl>(options, "tbcOptions").SelectedIndex = 2;
                Find<BTextBox>(options, "txtSoundFile").Text = "/tmp/wecker.wav";
                Find<RadioButton>(options, "rdbBeepFile").Checked = true;
                Find<BButton>(options, "btnOK").PerformClick();
            });
            bool fileChosen = false;
            Options(options => fileChosen = Find<RadioButton>(options, "rdbBeepFile").Checked);
            // The file radio button is stored as Sound 1. frmAlarm plays the sound file only when
            // Sound is not 0 and the file exists.
            Assert.AreEqual(1, Settings["Sound"]);
            Assert.IsTrue(fileChosen);
        }

        [Test]
        public void Exit_KeepsTheSettingsAndAlarmTextsForTheNextStart()
        {
            Find<NumericUpDown>(_main, "nudHours").Value = 7;
            Find<ComboBox>(_main, "cmbAlarmText").Items.Add(new Alarm("Aufstehen|07:15|True"));
            Exit();
            // Exit's Reload re-reads the stored settings, so these checks see saved values. Hour
            // compares as the decimal 7m, the type that NumericUpDown.Value has.
            Assert.AreEqual(7m, Settings["Hour"]);
            Assert.AreEqual("Aufstehen|07:15|True", ((StringCollection)Settings["AlarmList"])[0]);
            Assert.IsFalse(((NotifyIcon)Field(_main, "nfiTray")).Visible);
        }

        private void Exit()
        {
            // The closing handler is called directly with ApplicationExitCall instead of closing
            // the window, so _main stays usable for the checks. Reload then replaces the in-memory
            // values with the saved ones.
            Call(_main, "frmTime_Ex_FormClosing", new FormClosingEventArgs(CloseReason.ApplicationExitCall, false));
            Settings.Reload();
        }

        [Test]
        public void Exit_KeepsTheWindowPositionWhenTheOptionIsSet()
        {
            Settings["SaveWindowPos"] = true;
            _main.Location = new System.Drawing.Point(123, 77);
            Exit();
            using (frmTime_Ex next = new frmTime_Ex())
            {
                next.Show();
                Assert.AreEqual(new System.Drawing.Point(123, 77), next.Location);
            }
            // The option is switched off in memory only. The next window reads it and is expected
            // to place itself somewhere other than the saved point.
            Settings["SaveWindowPos"] = false;
            using (frmTime_Ex next = new frmTime_Ex())
            {
                next.Show();
                Assert.AreNotEqual(new System.Drawing.Point(123, 77), next.Location);
            }
        }

        [Test]
        public void Build_PutsTheHelpBesideTheProgram()
        {
            // The program path is three directories above the test's base directory. The help file
            // must sit beside it, with the same name and a .chm extension.
            string program = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../001_TimeEx/src/bin/Debug/Time_Ex.exe");
            Assert.IsTrue(System.IO.File.Exists(System.IO.Path.ChangeExtension(program, ".chm")));
        }

        [Test]
        public void Alarm_ReadsASavedEntryAndWritesItBackTheSame()
        {
            Alarm alarm = new Alarm("Aufstehen|06:05|True");
            Assert.AreEqual("Aufstehen", alarm.ToString());
            Assert.AreEqual(6, alarm.Time.Hour);
            Assert.AreEqual(5, alarm.Time.Minute);
            Assert.IsTrue(alarm.Aktiv);
            // GetTime pads both numbers to two digits, so 6 and 5 are written back as 06:05 and
            // the string matches the input.
            Assert.AreEqual("Aufstehen|06:05|True", alarm.GetString());
        }

        [Test]
        public void Alarm_TakesAPlainTextAsInactiveAtMidnight()
        {
            Alarm alarm = new Alarm("Kaffee kochen");
            Assert.AreEqual("Kaffee kochen", alarm.Text);
            // The plain text does not yield three parts ending in a parsable bool, so the
            // constructor keeps it whole with time 00:00 and Aktiv false.
            Assert.AreEqual("00:00", alarm.GetTime());
            Assert.IsFalse(alarm.Aktiv);
        }
    }
}
