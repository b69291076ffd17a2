/*
 * Owner-drawn combo box that paints each entry as an optional image from an ImageList followed by
 * its text, with tab-separated parts aligned on configurable tab stops. The constructor fixes the
 * base draw mode to OwnerDrawFixed, so the base control always routes painting through OnDrawItem.
 * OnDrawItem turns the BComboBoxItem at the index into BDrawItemEventArgs, filling in the
 * control's font and colours where the item leaves them unset. It then either raises the custom
 * DrawItem event or paints with DoDrawItem. Every entry in Items must be a BComboBoxItem, because
 * OnDrawItem casts to it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel;

namespace Toolbox
{
    [ToolboxBitmap(typeof(ComboBox))]
    public class BImageComboBox : BComboBox
    {

        /// <summary>
        /// Handlers get BDrawItemEventArgs whose font and colours already hold the item value or
        /// the control fallback, so they need not read the item again.
        /// </summary>
        public delegate void BDrawItemEventHandler(object sender, BDrawItemEventArgs e);
        /// <summary>
        /// Hides the base ComboBox DrawItem event. It is raised only when the shadowed DrawMode is
        /// not Normal and a handler is attached; otherwise DoDrawItem paints.
        /// </summary>
        public event BDrawItemEventHandler DrawItem;

        /// <summary>
        /// Defaults to DrawMode.Normal, the enum's zero value, so DoDrawItem paints until a caller
        /// switches this to another mode.
        /// </summary>
        private DrawMode oDrawMode;
        /// <summary>
        /// Passed to StringFormat.SetTabStops, with each entry being the distance to the next tab
        /// stop. Null or empty means no columns.
        /// </summary>
        private float[] oColumnWidths;
        private ImageList oImageList;

        public BImageComboBox()
            : base()
        {
            // DropDownList means Text can only come from an item's ToString, so SelectedKey always
            // splits item text.
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            // Sets the real base property behind the shadowed DrawMode, so OnDrawItem runs in
            // every mode.
            base.DrawMode = DrawMode.OwnerDrawFixed;
        }

        [Browsable(false)]
        public int ColumnCount

        {
            get
            {
                // Returns 0 when no widths are set, so callers need not test ColumnWidths for
                // null.
                if (oColumnWidths != null)
                    return oColumnWidths.Length;
                else
                    return 0;
            }
        }

        [Category("Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Bindable(true)]
        public float[] ColumnWidths
        {
            get
            {
                return oColumnWidths;
            }

            set
            {
                // Stores the caller's array itself, so later changes to its elements affect the
                // next repaint.
                oColumnWidths = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Bindable(true)]
        [Browsable(true)]
        [DefaultValue(typeof(DrawMode), "Normal")]
        public new DrawMode DrawMode
        {
            // Only chooses between the DrawItem event and DoDrawItem. The base draw mode stays
            // OwnerDrawFixed.
            get { return oDrawMode; }
            set { oDrawMode = value; }
        }

        [Category("Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public ImageList ImageList
        {
            get
            {
                return oImageList;
            }
            set
            {
                oImageList = value;
            }
        }

        [Browsable(false)]
        public string SelectedKey
        {
            get
            {
                string sKey = Text;
                // Text holds the tab-joined item text. For example, "A12\tWidget" gives "A12",
                // text without a tab is returned whole, and empty Text gives "".
                string[] aValue = sKey.Split(new char[] { '\t' });
                if (aValue != null && aValue.Length > 0)
                {
                    sKey = aValue[0];
                }
                return sKey;
            }
        }

        /// <summary>
        /// OnCreateControl
        /// </summary>
        protected override void OnCreateControl()
        {
            if (oImageList != null)
            {
                // Runs before base.OnCreateControl, so the height is in place before the handle's
                // list is used. For example, 16-pixel images with ItemHeight 13 give 18. An
                // ImageList assigned after creation does not resize items.
                if (ItemHeight < oImageList.ImageSize.Height)
                {
                    ItemHeight = (oImageList.ImageSize.Height) + 2;
                }
            }
            base.OnCreateControl();
        }

        /// <summary>
        /// Item-Paint
        /// </summary>
        /// <param name="e">DrawItemEventArgs</param>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // Index -1 means no item is selected, for example when drawing the closed box. A
            // temporary item is built from SelectedKey with ImageIndex -1, so no image is drawn.
            // Items of any other type make the cast throw InvalidCastException.
            BComboBoxItem item = e.Index == -1 ? new BComboBoxItem(SelectedKey) : (BComboBoxItem)Items[e.Index];
            BDrawItemEventArgs args = new BDrawItemEventArgs(
                                                    e.Graphics,
                                                    item.Text,
                                                    item.Font == null ? e.Font : item.Font,
                                                    e.Bounds,
                                                    e.Index,
                                                    e.State,
                                                    item.ImageIndex,
                                                    item.ForeColor == Color.Empty ? e.ForeColor : item.ForeColor,
                                                    item.BackColor == Color.Empty ? e.BackColor : item.BackColor);
            // Without a subscriber, built-in painting runs even in a custom mode, so the entry is
            // never left undrawn.
            if (oDrawMode != DrawMode.Normal && DrawItem != null)
            {
                DrawItem(this, args);
            }
            else
            {
                DoDrawItem(args);
            }
        }

        private void DoDrawItem(BDrawItemEventArgs e)
        {
            Rectangle rec = e.Bounds;
            // Text starts 2 pixels in without images, or after the image width plus 4. For
            // example, 16-pixel images put the text at Left + 20, 1 pixel below the top.
            Point pText = new Point(rec.Left + (oImageList == null ? 2 : (oImageList.ImageSize.Width + 4)), e.Bounds.Top + 1);
            StringFormat format;

            // Background ---
            e.DrawBackground();

            // Image ---
            if (oImageList != null && e.ImageIndex != -1 && e.ImageIndex < oImageList.Images.Count)
            {
                // Reached only when ImageIndex is within the list. A value of -1 or one past the
                // end draws no image and raises no error.
                oImageList.Draw(e.Graphics, 2, e.Bounds.Top + 1, e.ImageIndex);
            }

            // Text ---
            format = new StringFormat();
            try
            {
                // Column tab stops apply only to dropdown entries. In the edit portion, flagged
                // ComboBoxEdit, the text is drawn with default tab stops.
                if (ColumnWidths != null && ColumnWidths.Length > 0 && (e.State & DrawItemState.ComboBoxEdit) != DrawItemState.ComboBoxEdit)
                {
                    format.SetTabStops(0, oColumnWidths);
                }
                // A new brush is made and disposed for each item, because the fore colour can
                // differ per item.
                using (SolidBrush brush = new SolidBrush(e.ForeColor))
                    e.Graphics.DrawString(e.Text, e.Font, brush, pText.X, pText.Y, format);
            }
            finally
            {
                // Runs in finally, so the StringFormat is released even when DrawString throws.
                if (format != null) format.Dispose();
            }
        }
    }

    /// <summary>
    /// A combo box entry whose text may hold tab-separated sub texts. ImageIndex -1, a null font
    /// and Color.Empty colours tell OnDrawItem to use the control's own values.
    /// </summary>
    public class BComboBoxItem
    {
        /// <summary>
        /// -1 means no image. DoDrawItem skips any index outside the ImageList.
        /// </summary>
        private int _imageIndex = -1;
        private string _text = string.Empty;
        private System.Drawing.Font _font = null;
        private System.Drawing.Color _backColor = System.Drawing.Color.Empty;
        private System.Drawing.Color _foreColor = System.Drawing.Color.Empty;

        /// <summary>
        /// Index of the image
        /// </summary>
        public int ImageIndex
        {
            get { return _imageIndex; }
            set { _imageIndex = value; }
        }

        /// <summary>
        /// Text of the item
        /// </summary>
        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        /// <summary>
        /// Sub texts of the item
        /// </summary>
        public string[] SubTexts
        {
            // The getter splits on every call, so each call returns a new array; empty text gives
            // one empty element. The setter joins, so {"A","B"} becomes "A\tB".
            get { return BString.Split(_text, '\t'); }
            set { _text = string.Join("\t", value); }
        }

        /// <summary>
        /// Font of the item
        /// </summary>
        public Font Font
        {
            get { return _font; }
            set { _font = value; }
        }

        /// <summary>
        /// BackColor of the item
        /// </summary>
        public Color BackColor
        {
            get { return _backColor; }
            set { _backColor = value; }
        }

        /// <summary>
        /// ForeColor of the item
        /// </summary>
        public Color ForeColor
        {
            get { return _foreColor; }
            set { _foreColor = value; }
        }

        public BComboBoxItem()
        {
        }

        /// <summary>
        /// Constuctor
        /// </summary>
        /// <param name="text"></param>
        public BComboBoxItem(string text)
        {
            // Every constructor funnels into Initialize, so defaults for unset members are kept in
            // one place.
            Initialize(-1, text, null, System.Drawing.Color.Empty, System.Drawing.Color.Empty);
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="imageIndex"></param>
        /// <param name="text"></param>
        public BComboBoxItem(int imageIndex, string text)
        {
            Initialize(imageIndex, text, null, System.Drawing.Color.Empty, System.Drawing.Color.Empty);
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="imageIndex"></param>
        /// <param name="subTexts"></param>
        public BComboBoxItem(int imageIndex, string[] subTexts)
        {
            // string.Join with tab gives the same stored form that SubTexts reads back. A null
            // array makes string.Join throw ArgumentNullException.
            Initialize(imageIndex, string.Join("\t", subTexts), null, System.Drawing.Color.Empty, System.Drawing.Color.Empty);
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="imageIndex"></param>
        /// <param name="text"></param>
        /// <param name="font"></param>
        public BComboBoxItem(int imageIndex, string text, System.Drawing.Font font)
        {
            Initialize(imageIndex, text, font, System.Drawing.Color.Empty, System.Drawing.Color.Empty);
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="imageIndex"></param>
        /// <param name="subTexts"></param>
        /// <param name="font"></param>
        public BComboBoxItem(int imageIndex, string[] subTexts, System.Drawing.Font font)
        {
            Initialize(imageIndex, string.Join("\t", subTexts), font, System.Drawing.Color.Empty, System.Drawing.Color.Empty);
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="imageIndex"></param>
        /// <param name="text"></param>
        /// <param name="backColor"></param>
        /// <param name="foreColor"></param>
        public BComboBoxItem(int imageIndex, string text, System.Drawing.Color backColor, System.Drawing.Color foreColor)
        {
            Initialize(imageIndex, text, null, backColor, foreColor);
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="imageIndex"></param>
        /// <param name="subTexts"></param>
        /// <param name="backColor"></param>
        /// <param name="foreColor"></param>
        public BComboBoxItem(int imageIndex, string[] subTexts, System.Drawing.Color backColor, System.Drawing.Color foreColor)
        {
            Initialize(imageIndex, string.Join("\t", subTexts), null, backColor, foreColor);
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="imageIndex"></param>
        /// <param name="text"></param>
        /// <param name="font"></param>
        /// <param name="backColor"></param>
        /// <param name="foreColor"></param>
        public BComboBoxItem(int imageIndex, string text, System.Drawing.Font font, System.Drawing.Color backColor, System.Drawing.Color foreColor)
        {
            Initialize(imageIndex, text, font, backColor, foreColor);
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="imageIndex"></param>
        /// <param name="subTexts"></param>
        /// <param name="font"></param>
        /// <param name="backColor"></param>
        /// <param name="foreColor"></param>
        public BComboBoxItem(int imageIndex, string[] subTexts, System.Drawing.Font font, System.Drawing.Color backColor, System.Drawing.Color foreColor)
        {
            Initialize(imageIndex, string.Join("\t", subTexts), font, backColor, foreColor);
        }


        /// <summary>
        /// Assigns all five members unchanged. A null text is stored as given.
        /// </summary>
        private void Initialize(int imageIndex, string text, System.Drawing.Font font, System.Drawing.Color backColor, System.Drawing.Color foreColor)
        {
            _imageIndex = imageIndex;
            _text = text;
            _font = font;
            _backColor = backColor;
            _foreColor = foreColor;
        }

        /// <summary>
        /// ComboBox displays this and uses it as Text, so a selected item's Text keeps its tabs,
        /// which is what SelectedKey splits.
        /// </summary>
        public override string ToString()
        {
            return _text;
        }
    }
}
