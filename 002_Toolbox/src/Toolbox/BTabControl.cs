/*
 * A TabControl whose tab header strip can be hidden at run time, which lets the pages fill the
 * whole control. It does this by answering the native adjust-rectangle message itself when the
 * strip is hidden.
 */
namespace Toolbox
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System;
    using System.Windows.Forms;
    using System.Drawing;

    [ToolboxBitmap(typeof(TabControl)), ToolboxItem(true)]
    public class BTabControl : TabControl
    {
        private bool _tabButtonsVisible = true;
        /// <summary>
        /// This native tab message converts between the window rectangle and the page display
        /// rectangle.
        /// </summary>
        private const int TCM_ADJUSTRECT = 0x1328;

        [Category("Property Changed"), Description("Occurs when the tab buttons visibility is changed.")]
        public event EventHandler TabButtonsVisibleChanged;

        [Browsable(true), Category("Design"), EditorBrowsable(EditorBrowsableState.Always), Description("Gets or sets a value indicating whether the tab buttons are visible."), DefaultValue(true)]
        public bool TabButtonsVisible
        {
            get
            {
                return this._tabButtonsVisible;
            }
            set
            {
                // Re-layout and the change event happen only when the value actually changes.
                if (this._tabButtonsVisible != value)
                {
                    this._tabButtonsVisible = value;
                    // Forces the page bounds to be recomputed, so the change shows at once.
                    base.OnResize(EventArgs.Empty);
                    this.OnTabButtonsVisibleChanged(EventArgs.Empty);
                }
            }
        }

        protected override void WndProc(ref Message m)
        {
            // Returning 1 without calling the base class leaves the rectangle unshrunk. In design
            // mode the tabs stay visible so pages can still be selected.
            if ((m.Msg == TCM_ADJUSTRECT) && (!this._tabButtonsVisible && !base.DesignMode))
            {
                m.Result = (IntPtr)1;
            }
            else
            {
                base.WndProc(ref m);
            }
        }

        protected virtual void OnTabButtonsVisibleChanged(EventArgs e)
        {
            if (this.TabButtonsVisibleChanged != null)
            {
                this.TabButtonsVisibleChanged(this, e);
            }
        }
    }
}
