/*
 * A combo box that starts as a pick-only list and whose SelectedIndex setter never throws. An
 * index the base control rejects is written to debug output, and the selection is cleared to -1
 * instead.
 */
using System.Windows.Forms;
using System.Diagnostics;
using System.ComponentModel;
using System.Drawing;

namespace Toolbox
{
  [ToolboxBitmap(typeof(ComboBox))]
  public class BComboBox : ComboBox
  {
    #region Public Methods and Properties
    
    public BComboBox()
    {
      DropDownStyle = ComboBoxStyle.DropDownList;
    }

    [Browsable(true)]
    [DefaultValue(-1)]
    [Category("Appearance")]
    [Bindable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override int SelectedIndex
    {
      get
      {
        return base.SelectedIndex;
      }
      set
      {
        try
        {
          base.SelectedIndex = value;
        }
        catch
        {
          Debug.WriteLine(string.Format("No option selected: {0}", this.Name));
          // Example: setting 5 on a three-item list fails in the base setter, so the box ends with
          // nothing selected rather than passing the error on.
          base.SelectedIndex = -1;
        }
      }
    }

    #endregion
  }
}
