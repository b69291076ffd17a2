using System;
using System.IO;
using System.Media;
using System.Windows.Forms;
using Time_Ex.Properties;

namespace Time_Ex
{
  /// <summary>
  /// Definiert das Fenster, das den Alarm anzeigt.
  /// </summary>
  public partial class frmAlarm : Form
  {
    #region Private Fields

    private bool _bell;

    #endregion Private Fields

    #region Public Constructors

    /// <summary>
    ///  Konstruktor
    /// </summary>
    /// <param name="close">Sekunden bis zum automatischen Schließen, 0 schließt nicht.</param>
    /// <param name="bell">Gibt an, ob beim Anzeigen geläutet wird.</param>
    public frmAlarm(int close, bool bell)
    {
      InitializeComponent();
      _bell = bell;
      ckbRepeat.Checked = Settings.Default.AlarmRepeat;
      // soll das Fenster automatisch geschlossen werden
      if (close > 0)
      {
        timClose.Interval = close * 1000;
        timClose.Enabled = true;
      }
    }

    #endregion Public Constructors

    #region Private Methods

    /// <summary>
    /// Läutet beim Anzeigen mit dem in den Optionen gewählten Klang.
    /// </summary>
    /// <param name="sender">Das auslösende Objekt</param>
    /// <param name="e">Die Eventargs</param>
    private void frmAlarm_Shown(object sender, EventArgs e)
    {
      // soll geläutet werden
      if (!_bell) return;
      if (Settings.Default.Sound == 0)
      {
        // hole default Sound und spiele ihn ab
        SystemSounds.Beep.Play();
      }
      else if (File.Exists(Settings.Default.SoundFile))
      {
        // erstellen des Players für die Datei
        SoundPlayer playNoise = new SoundPlayer(Settings.Default.SoundFile);
        try
        {
          // Sound abspielen
          playNoise.Play();
        }
        catch { }
      }
    } // frmAlarm_Shown

    /// <summary>
    /// Schließt das Fenster nach Ablauf der Zeit wie mit OK.
    /// </summary>
    /// <param name="sender">Das auslösende Objekt</param>
    /// <param name="e">Die Eventargs</param>
    private void timClose_Tick(object sender, EventArgs e)
    {
      timClose.Enabled = false;
      btnOK.PerformClick();
    } // timClose_Tick

    #endregion Private Methods
  }
}
