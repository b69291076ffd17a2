/*
 * Adds contact and info entries to the last top-level menu of a form's MenuStrip, and opens a web
 * page, a mail link or an info box when they are clicked. AddUBSItems stores the owning form and a
 * cleaned application name in static fields, which the click handlers and ShowAppPage read later.
 * For the stored name to be used, AddUBSItems has to run first. The menu texts are English when
 * the current thread's culture language is "en" and German otherwise.
 */
using System.Windows.Forms;
using System.Threading;
namespace Toolbox
{
  public static class BInfo
  {
    private const string Homepage = "http://www.toolsite.example/";
    private const string AppPage  = "http://www.toolsite.example/html/{0}.html";
    private const string EmailAddress = "mailto:info@toolsite.example";
    /// <summary>
    /// Holds the result of FindForm, which is null if the menu is not yet placed on a form. It is
    /// passed to the info box as its owner.
    /// </summary>
    private static Form _owner;
    private static string _appName;

    public static void AddUBSItems( MenuStrip menu, string applicationName )
    {
      _owner = menu.FindForm();
      // Spaces become underscores so the name can fill the page template, e.g. "My Tool" becomes
      // "My_Tool".
      _appName = applicationName.Replace( ' ', '_' );
      
      if( menu.Items.Count > 0 )
      {
        // Entries are added only when the last top-level item is a ToolStripMenuItem. Any other
        // item type means nothing is added.
        var menuTools = menu.Items[ menu.Items.Count - 1 ] as ToolStripMenuItem;
        
        if( menuTools != null )
        {
          string[] items = null;
          
          // The comparison ignores case, so "EN" also counts as English.
          if( string.Compare( Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName, "en", true ) == 0 )
          {
            items = new string[] { "&Jan Muster on Internet",
                                   " on I&nternet",
                                   "The &forum for questitions",
                                   "&Email to Jan Muster",
                                   "Inf&o..." };
          }
          else
          {
            items = new string[] { "&Jan Muster im Internet",
                                   " im I&nternet",
                                   "Das &Forum für Fragen",
                                   "&Email an Jan Muster",
                                   "Inf&o..." };
          }
          menuTools.DropDownItems.Add( new ToolStripSeparator() );
          // Only slots 0, 1, 3 and 4 of the text array are placed in the menu.
          menuTools.DropDownItems.Add( new ToolStripMenuItem( items[ 0 ],
                                                              Toolbox.Properties.Resources.UBS,
                                                              menUBInternet_Click,
                                                              "menUBInternet" ) );
          // The unmodified name is used here, and the text slot starts with a space, e.g. "My
          // Tool" + " on I&nternet".
          menuTools.DropDownItems.Add( new ToolStripMenuItem( applicationName + items[ 1 ],
                                                              Toolbox.Properties.Resources.UBSInternet,
                                                              menAppInternet_Click,
                                                              "menAppInternet" ) );
          menuTools.DropDownItems.Add( new ToolStripMenuItem( items[ 3 ],
                                                              Toolbox.Properties.Resources.Email,                                                              
                                                              menEmail_Click,
                                                              "menEmail" ) );
          menuTools.DropDownItems.Add( new ToolStripSeparator() );
          menuTools.DropDownItems.Add( new ToolStripMenuItem( items[ 4 ],
                                                              null,
                                                              menInfo_Click, 
                                                              "menInfo" ) );
        }
      }
    }
    
    public static void ShowHomepage()
    {
      ProcessStart( Homepage );
    }
    public static void ShowAppPage()
    {
      // Without a prior AddUBSItems call, a fixed placeholder name fills the template's {0} slot
      // instead of the application name.
      ProcessStart( string.Format( AppPage, (string.IsNullOrEmpty( _appName ) ) ? "Anwendung"
                                                                                : _appName ) );
    }
    public static void ShowEmail()
    {
      ProcessStart( EmailAddress );
    }
    
    private static void menUBInternet_Click(object sender, System.EventArgs e)
    {
      ShowHomepage();
    }
    private static void menAppInternet_Click(object sender, System.EventArgs e)
    {
      ShowAppPage();
    }
    private static void menEmail_Click(object sender, System.EventArgs e)
    {
      ShowEmail();
    }
    private static void menInfo_Click(object sender, System.EventArgs e)
    {
      BInfoBox.Show( _owner );
    }
    
    private static void ProcessStart( string fileName )
    {
      try
      {
        // A web address or mail link is opened through its shell association. Any exception is
        // discarded, so a click never raises an error.
        System.Diagnostics.Process.Start( fileName );
      }
      catch
      {
      }
    }
  }
}
