using System;
using System.Windows.Forms;

namespace Time_Ex
{
  /// <summary>
  /// Definiert das Dialogfeld zum Hinzufügen und Bearbeiten eines Alarmtextes.
  /// </summary>
  public partial class frmAlarmText : Form
  {
    #region Private Fields

    private ListView _list;
    private ListViewItem _item;

    #endregion Private Fields

    #region Public Constructors

    /// <summary>
    ///  Konstruktor
    /// </summary>
    /// <param name="list">Die Liste der Alarmtexte.</param>
    /// <param name="item">Der zu bearbeitende Eintrag, null fügt einen neuen hinzu.</param>
    public frmAlarmText(ListView list, ListViewItem item)
    {
      InitializeComponent();
      _list = list;
      _item = item;
      // soll ein Eintrag bearbeitet werden
      if (_item != null)
      {
        Alarm.AlarmTime time = new Alarm.AlarmTime(_item.SubItems[1].Text);
        txtText.Text = _item.Text;
        nudHours.Value = time.Hour;
        nudMinutes.Value = time.Minute;
        ckbAktiv.Checked = _item.Checked;
      }
    }

    #endregion Public Constructors

    #region Private Methods

    /// <summary>
    /// Übernimmt die Eingaben in die Liste der Alarmtexte.
    /// </summary>
    /// <param name="sender">Das auslösende Objekt</param>
    /// <param name="e">Die Eventargs</param>
    private void btnOK_Click(object sender, EventArgs e)
    {
      string time = string.Format("{0:00}:{1:00}", nudHours.Value, nudMinutes.Value);
      // neuer Eintrag?
      if (_item == null)
      {
        _list.Items.Add(new ListViewItem(new string[] { txtText.Text, time })).Checked = ckbAktiv.Checked;
      }
      else
      {
        _item.Text = txtText.Text;
        _item.SubItems[1].Text = time;
        _item.Checked = ckbAktiv.Checked;
      }
    } // btnOK_Click

    #endregion Private Methods
  }
}
