using System;
using Toolbox;

namespace Time_Ex
{
  /// <summary>
  /// Definiert einen Alarmtext mit Alarmzeit und Aktiv Zustand.
  /// </summary>
  public class Alarm
  {
    #region Public Classes

    /// <summary>
    /// Definiert die Uhrzeit eines Alarms.
    /// </summary>
    public class AlarmTime
    {
      #region Public Constructors

      /// <summary>
      ///  Konstruktor
      /// </summary>
      /// <param name="time">Die Uhrzeit im Format "HH:mm".</param>
      public AlarmTime(string time)
      {
        string[] parts = BString.Split(time, ':');
        Hour = int.Parse(parts[0]);
        Minute = int.Parse(parts[1]);
      }

      #endregion Public Constructors

      #region Public Properties

      /// <summary>
      /// Liefert die Stunde.
      /// </summary>
      public int Hour { get; private set; }

      /// <summary>
      /// Liefert die Minute.
      /// </summary>
      public int Minute { get; private set; }

      #endregion Public Properties
    }

    #endregion Public Classes

    #region Public Constructors

    /// <summary>
    ///  Konstruktor
    /// </summary>
    /// <param name="alarm">Ein gespeicherter Eintrag "Text|HH:mm|True" oder ein einfacher Text.</param>
    public Alarm(string alarm)
    {
      string[] parts = BString.Split(alarm);
      bool aktiv;
      // ist es ein gespeicherter Eintrag?
      if (parts.Length == 3 && bool.TryParse(parts[2], out aktiv))
      {
        Text = parts[0];
        Time = new AlarmTime(parts[1]);
        Aktiv = aktiv;
      }
      else
      {
        // einfacher Text ohne Alarmzeit
        Text = alarm;
        Time = new AlarmTime("00:00");
        Aktiv = false;
      }
    }

    /// <summary>
    ///  Konstruktor
    /// </summary>
    /// <param name="text">Der Alarmtext.</param>
    /// <param name="time">Die Alarmzeit.</param>
    /// <param name="aktiv">Gibt an, ob die Alarmzeit verwendet wird.</param>
    public Alarm(string text, AlarmTime time, bool aktiv)
    {
      Text = text;
      Time = time;
      Aktiv = aktiv;
    }

    #endregion Public Constructors

    #region Public Properties

    /// <summary>
    /// Liefert den Alarmtext.
    /// </summary>
    public string Text { get; private set; }

    /// <summary>
    /// Liefert die Alarmzeit.
    /// </summary>
    public AlarmTime Time { get; private set; }

    /// <summary>
    /// Liefert, ob die Alarmzeit verwendet wird.
    /// </summary>
    public bool Aktiv { get; private set; }

    #endregion Public Properties

    #region Public Methods

    /// <summary>
    /// Liefert die Alarmzeit im Format "HH:mm".
    /// </summary>
    public string GetTime()
    {
      return string.Format("{0:00}:{1:00}", Time.Hour, Time.Minute);
    }

    /// <summary>
    /// Liefert den Alarm zum Speichern im Format "Text|HH:mm|True".
    /// </summary>
    public string GetString()
    {
      return string.Format("{0}|{1}|{2}", Text, GetTime(), Aktiv);
    }

    /// <summary>
    /// Liefert den Alarmtext für die Anzeige in der Auswahlliste.
    /// </summary>
    public override string ToString()
    {
      return Text;
    }

    #endregion Public Methods
  }
}
