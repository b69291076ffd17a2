using System.Drawing;
using System.Windows.Forms;

namespace Toolbox
{
    /// <summary>
    /// A button of the toolbox, used by the dialogs of the applications
    /// </summary>
    [ToolboxBitmap(typeof(Button))]
    public class BButton : Button
    {
    }
}
