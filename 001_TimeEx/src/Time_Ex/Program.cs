using System;
using System.Windows.Forms;

namespace Time_Ex
{
  /// <summary>
  /// Startet die Anwendung.
  /// </summary>
  internal static class Program
  {
    #region Private Methods

    /// <summary>
    /// Der Haupteinstiegspunkt für die Anwendung.
    /// </summary>
    [STAThread]
    private static void Main()
    {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      Application.Run(new frmTime_Ex());
    }

    #endregion Private Methods
  }
}
