using System;
using System.Collections.Generic;
using System.IO;
using System.Media;
using System.Windows.Forms;
using Time_Ex.Properties;
using Toolbox;

namespace Time_Ex
{
  /// <summary>
  /// Definiert das Optionsdialogfeld.
  /// </summary>
  public partial class frmOptions : Form
  {
    #region Private Fields

    /// <summary>
    /// Snapshot of the alarm list taken in frmOptions_Load. The OK button is enabled when it
    /// differs from CurrentAlarmList. If no list was passed, it stays null and so never equals
    /// CurrentAlarmList.
    /// </summary>
    private string _alarmListText;
    /// <summary>
    /// The caller's collection, not a copy. btnOK_Click clears and refills it in place, so the
    /// caller sees the result directly.
    /// </summary>
    private ComboBox.ObjectCollection _alarmList;

    #endregion Private Fields

    #region Public Constructors

    /// <summary>
    ///  Konstruktor
    /// </summary>
    /// <param name="alarmList">Die gespeicherte Alarmliste.</param>
    public frmOptions(ComboBox.ObjectCollection alarmList)
    {
      InitializeComponent();
      _alarmList = alarmList;
    }

    #endregion Public Constructors

    #region Private Properties

    /// <summary>
    /// Erstellt und liefert die im Dialogfeld aktuell eingestellte Alarmliste.
    /// </summary>
    private string CurrentAlarmList
    {
      get
      {
        // Each row becomes "Text|Time|Checked", and rows are joined by tabs. For example, rows
        // ("A","x",checked) and ("B","y",unchecked) give "A|x|True\tB|y|False". An empty list
        // gives an empty string.
        List<string> AlarmList = new List<string>();

        // für jeden aktuellen Listeneintrag
        foreach (ListViewItem item in lsvAlarmTexts.Items)
        {
          // Text, Zeit, und Aktiv Zustand der Liste hinzufügen
          AlarmList.Add(string.Format("{0}|{1}|{2}", item.Text, item.SubItems[1].Text, item.Checked));
        }
        // string.Join never returns null, so the comparison in Item_Changed is always against a
        // string.
        return string.Join("\t", AlarmList.ToArray());
      } // CurrentAlarmList
    }

    /// <summary>
    /// Liefert die im aktuellen Optionsdialogfeld getroffene Einstellung für den Beep-Ton.
    /// </summary>
    private int CurrentBeep
    {
      // 1 means sound file and 0 means system beep, the same values frmOptions_Load reads from
      // Settings.Sound.
      get
      {
        // soll die Sounddatei verwendet werden?
        if (rdbBeepFile.Checked) return 1; else return 0;
      } // Beep
    }

    #endregion Private Properties

    #region Private Methods

    /// <summary>
    /// Setzt alle Controls auf die aus den Usereinstellungen geladendenen Werte
    /// </summary>
    /// <param name="sender">Das auslösende Objekt</param>
    /// <param name="e">Die Eventargs</param>
    private void frmOptions_Load(object sender, EventArgs e)
    {
      // Optionen
      ckbSaveRect.Checked = Settings.Default.SaveWindowPos;
      ckbNewTextInquiry.Checked = Settings.Default.NewTextInquiry;
      // soll Alarmliste eingetragen werden
      if (_alarmList != null)
      {
        // für jeden Eintrag
        List<string> allItems = new List<string>();
        // The foreach casts each element to Alarm, so any other object in the collection throws
        // InvalidCastException.
        foreach (Alarm alarm in _alarmList)
        {
          // Alarm zur Liste hinzufügen
          lsvAlarmTexts.Items.Add(new ListViewItem(new string[] { alarm.Text, alarm.GetTime() })).Checked = alarm.Aktiv;
          allItems.Add(alarm.GetString());
        }
        // Alarmliste als Text vrsorgen für späteren Vergleich
        _alarmListText = string.Join("\t", allItems.ToArray());
      }
      // Gong oder Sounddatei abspielen
      rdbBeepSystem.Checked = Settings.Default.Sound == 0;
      // If Sound is neither 0 nor 1, both buttons stay unchecked. CurrentBeep then yields 0, which
      // differs from the setting and enables OK. Playing is skipped here because the General tab
      // is selected at load.
      rdbBeepFile.Checked = Settings.Default.Sound == 1;
      txtSoundFile.Text = Settings.Default.SoundFile;
      // Recompute the OK state once every control holds its loaded value, because the handlers
      // fired during loading saw partial state.
      Item_Changed(sender, e);
    } // frmOptions_Load

    /// <summary>
    /// Fügt der Liste einen neuen Alarmtext hinzu.
    /// </summary>
    /// <param name="sender">Das auslösende Objekt</param>
    /// <param name="e">Die Eventargs</param>
    private void btnTextAdd_Click(object sender, EventArgs e)
    {
      // Dialogfeld zur Eingabe der Daten erstellen
      frmAlarmText dlgAlarmText = new frmAlarmText(lsvAlarmTexts, null);

      // Dialogfeld zur Eingabe der Daten aufrufen
      dlgAlarmText.ShowDialog(this);
      // The dialog result is not checked. The list is compared afresh whether the dialog was
      // confirmed or cancelled.
      Item_Changed(sender, e);
    } // btnTextAdd_Click

    /// <summary>
    /// Löscht den markierten Alarmtext aus der Liste.
    /// </summary>
    /// <param name="sender">Das auslösende Objekt</param>
    /// <param name="e">Die Eventargs</param>
    private void btnTextDelete_Click(object sender, EventArgs e)
    {
      // ist ein Alarmtext markiert?
      if (lsvAlarmTexts.SelectedIndices.Count > 0)
      {
        // Alarmtext löschen
        if (MessageBox.Show(this, "Wollen Sie den Eintrag wirklich löschen?",
                            "Löschen", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button2
        ) == DialogResult.Yes)
        {
          // Only the first selected item is removed.
          lsvAlarmTexts.SelectedItems[0].Remove();
          Item_Changed(sender, e);
        }
      }
    } // btnTextDelete_Click

    /// <summary>
    /// Ändert den markierten Alarmtext der Liste.
    /// </summary>
    /// <param name="sender">Das auslösende Objekt</param>
    /// <param name="e">Die Eventargs</param>
    private void btnTextEdit_Click(object sender, EventArgs e)
    {
      // ist ein Alarmtext markiert?
      if (lsvAlarmTexts.SelectedIndices.Count > 0)
      {
        // Dialogfeld zur Bearbeitung der Daten erstellen
        frmAlarmText dlgAlarmText = new frmAlarmText(lsvAlarmTexts, lsvAlarmTexts.SelectedItems[0]);

        // Dialogfeld zur Eingabe der Daten aufrufen
        dlgAlarmText.ShowDialog(this);
        Item_Changed(sender, e);
      }
    } // btnTextEdit_Click

    /// <summary>
    /// Testen des Klangs der Windows-Systeminstallation.
    /// </summary>
    /// <param name="sender">Das auslösende Objekt</param>
    /// <param name="e">Die Eventargs</param>
    private void rdbBeepSystem_CheckedChanged(object sender, EventArgs e)
    {
      // wurde der Schalter checked und befindet sich im Sound Tab
      if ((rdbBeepSystem.Checked) && (tbcOptions.SelectedTab == tabSound))
      {
        // hole default Sound und spiele ihn ab
        SystemSounds.Beep.Play();
      }
    } // rdbBeepSystem_CheckedChanged

    /// <summary>
    /// Testen des Klangs der ausgewählten Sounddatei.
    /// </summary>
    /// <param name="sender">Das auslösende Objekt</param>
    /// <param name="e">Die Eventargs</param>
    private void rdbBeepFile_CheckedChanged(object sender, EventArgs e)
    {
      // wurde der Schalter checked und befindet sich im Sound Tab
      if ((rdbBeepFile.Checked) && (tbcOptions.SelectedTab == tabSound))
      {
        // ist ein Dateiname vergebe?
        string fileName = txtSoundFile.Text.Trim();
        // File.Exists returns false for an empty or malformed path instead of throwing, so nothing
        // plays.
        if (File.Exists(fileName))
        {
          // erstellen des Players für die Datei
          SoundPlayer playNoise = new SoundPlayer(fileName);
          // Play can throw for a file that is not a valid wave. The error is swallowed so that
          // choosing the option still succeeds.
          try
          {
            // Sound abspielen
            playNoise.Play();
          }
          catch { }
        }
      }
    } // rdbBeepFile_CheckedChanged

    /// <summary>
    /// Wählt die Sounddatei aus.
    /// </summary>
    /// <param name="sender">Das auslösende Objekt</param>
    /// <param name="e">Die Eventargs</param>
    private void btnSoundFile_Click(object sender, EventArgs e)
    {
      // wurde bereits ein File ausgewählt
      if (!BString.IsNullOrEmpty(Settings.Default.SoundFile))
      {
        // Verzeichnis und Dateiname merken
        ofdSoundFile.InitialDirectory = Path.GetDirectoryName(Settings.Default.SoundFile);
        // The dialog starts at the saved file, not at the text box content.
        ofdSoundFile.FileName = Path.GetFileName(Settings.Default.SoundFile);
      }
      // soll Datei ausgewählt werden
      if (ofdSoundFile.ShowDialog(this) == DialogResult.OK)
      {
        // Setting Text raises TextChanged, which refreshes the OK state.
        txtSoundFile.Text = ofdSoundFile.FileName;
      }
    } // btnSoundFile_Click

    /// <summary>
    /// Prüft ob Schalter oder Texteingabe geändert wurden und ändert den 
    /// Enabled Status der OK Schaltfläche entsprechend.
    /// </summary>
    /// <param name="sender">Das auslösende Objekt</param>
    /// <param name="e">Die Eventargs</param>
    private void Item_Changed(object sender, EventArgs e)
    {
      // wurde eine Eingabe verändert
      btnOK.Enabled = (ckbSaveRect.Checked != Settings.Default.SaveWindowPos) ||
                      (ckbNewTextInquiry.Checked != Settings.Default.NewTextInquiry) ||
                      (_alarmListText != CurrentAlarmList) ||
                      (CurrentBeep != Settings.Default.Sound) ||
                      (txtSoundFile.Text != Settings.Default.SoundFile);
    } // Item_Changed

    /// <summary>
    /// Setzt die Schaltflächen zum Bearbeiten und Löschen der Alarmtexte.
    /// </summary>
    /// <param name="sender">Das auslösende Objekt</param>
    /// <param name="e">Die Eventargs</param>
    private void lsvAlarmTexts_SelectedIndexChanged(object sender, EventArgs e)
    {
      // sind Einträge markiert
      btnTextDelete.Enabled = btnTextEdit.Enabled = (lsvAlarmTexts.SelectedIndices.Count > 0);
    } // lsvAlarmTexts_SelectedIndexChanged

    /// <summary>
    /// Übernimmt die geänderten Daten in die Anwendung
    /// </summary>
    /// <param name="sender">Das auslösende Objekt</param>
    /// <param name="e">Die Eventargs</param>
    private void btnOK_Click(object sender, EventArgs e)
    {
      // wurde Fensterposition geändert
      if (ckbSaveRect.Checked != Settings.Default.SaveWindowPos)
      {
        // übernehmen
        Settings.Default.SaveWindowPos = ckbSaveRect.Checked;
      }
      // wurde Einstellung der Rückfrage geändert
      if (ckbNewTextInquiry.Checked != Settings.Default.NewTextInquiry)
      {
        // übernehmen
        Settings.Default.NewTextInquiry = ckbNewTextInquiry.Checked;
      }
      // wurde eine Änderung im Tabellenwerk vorgenommen
      if (_alarmListText != CurrentAlarmList)
      {
        // The list is rebuilt from the visible rows. Each time is parsed back from its displayed
        // text.
        _alarmList.Clear();
        foreach (ListViewItem item in lsvAlarmTexts.Items)
        {
          _alarmList.Add(new Alarm(item.Text, new Alarm.AlarmTime(item.SubItems[1].Text), item.Checked));
        }
      }

      // wurden die Sounds geändert
      if (CurrentBeep != Settings.Default.Sound)
      {
        Settings.Default.Sound = CurrentBeep;
      }
      // soll beim anhören eine Datei gespielt werden
      if (txtSoundFile.Text != Settings.Default.SoundFile)
      {
        // Sounddatei übernehmen
        Settings.Default.SoundFile = txtSoundFile.Text;
      }
    } // btnOK_Click

    #endregion Private Methods
  }
}
