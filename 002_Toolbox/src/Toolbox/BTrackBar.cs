/*
 * TrackBar whose BackColor reports Transparent by default while showing its parent's background
 * colour instead.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Toolbox
{
    public class BTrackBar : System.Windows.Forms.TrackBar
    {
        private System.Drawing.Color _backColor = System.Drawing.Color.Transparent;

        [System.Runtime.InteropServices.DispId(-501)]
        public override System.Drawing.Color BackColor
        {
            get
            {
                return _backColor;
            }
            set
            {
                // Setting the current value does nothing. Because the field starts as Transparent,
                // the parent colour is copied only after a switch to another colour and back.
                if (value != _backColor)
                {
                    _backColor = value;
                    // The parent colour is copied once, at set time. Later parent changes are not
                    // followed, and with no Parent the base colour stays as it was.
                    if (_backColor == Color.Transparent)
                    {
                        if (this.Parent != null)
                            base.BackColor = this.Parent.BackColor;
                    }
                    else
                        base.BackColor = _backColor;
                }
            }
        }
    }
}
