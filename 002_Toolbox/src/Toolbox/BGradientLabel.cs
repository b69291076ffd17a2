using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace Toolbox
{
    /// <summary>
    /// A label that paints a gradient into its text
    /// </summary>
    [ToolboxBitmap(typeof(Label))]
    [ToolboxItem(true)]
    public class BGradientLabel : Label
    {
        #region Private_Fields

        //the GradientLabel class derives from the
        //Label class. We'll be adding interesting 
        //properties that we'll use to paint the
        //control to achieve a gradient effect.

        //Since the base Label class supports the ForeColor 
        //property, we'll make that property hidden.
        //To facilitate gradient painting we'll instead
        //use a starting and ending color to instantiate
        //a LinearGradientBrush.
        private Color _startcolor = Color.Empty;
        private Color _endcolor = Color.Empty;

        //We also add the ability to specify the 
        //LinearGradientMode parameter on the brush.
        private LinearGradientMode _gradientmode;

        //Our gradient label also supports drawing a shadow
        //on the text
        //flag
        private bool _shadowed;
        //shadow parameters
        private Color _shadowcolor = SystemColors.ControlLight;
        /// <summary>
        /// Offset in pixels added to the text position in OnPaint; 1,1 puts the shadow one pixel
        /// right and one pixel down, and negative values move it up or left.
        /// </summary>
        private Size _shadowspacing = new Size(1, 1);

        #endregion
        #region Public_Properties

        /// <summary>
        /// A Color structure that represents the
        /// starting color for the gradient.
        /// </summary>
        [Category("Appearance")]
        [Description("A Color structure that represents the starting color for the gradient.")]
        [Browsable(true)]
        [DefaultValue(typeof(Color), "White")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public Color StartColor
        {
            get
            {
                return _startcolor;
            }
            set
            {
                _startcolor = value;
                // Refresh paints at once rather than later, so setting several appearance
                // properties in a row paints once per assignment.
                Refresh(); //cause the control to repaint itself
            }
        }

        /// <summary>
        /// A Color structure that represents the
        /// ending color for the gradient.
        /// </summary>
        [DefaultValue(typeof(Color), "White")]
        [Category("Appearance")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [Description("A Color structure that represents the ending color for the gradient.")]
        public Color EndColor
        {
            get
            {
                return _endcolor;
            }
            set
            {
                _endcolor = value;
                Refresh(); //cause the control to repaint itself
            }
        }

        /// <summary>
        /// A Color structure that represents the
        /// shadow color of the text.
        /// </summary>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(typeof(SystemColors), "ControlLight")]
        [Description("A Color structure that represents the shadow color of the text.")]
        [Category("Appearance")]
        public Color ShadowColor
        {
            get
            {
                return _shadowcolor;
            }
            set
            {
                _shadowcolor = value;
                Refresh(); //cause the control to repaint itself
            }
        }

        /// <summary>
        /// A LinearGradientMode enumeration element that specifies
        /// the orientation of the gradient.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [DefaultValue(typeof(LinearGradientMode), "Horizontal")]
        [Description("A LinearGradientMode enumeration element that specifies the orientation of the gradient.")]
        [Category("Appearance")]
        public LinearGradientMode GradientMode
        {
            // An unset _gradientmode is Horizontal, the first LinearGradientMode value, which
            // matches the DefaultValue attribute.
            get
            {
                return _gradientmode;
            }
            set
            {
                _gradientmode = value;
                Refresh(); //cause the control to repaint itself
            }
        }

        /// <summary>
        /// A flag that specifies if the text hase a shadow.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Description("A flag that specifies if the text hase a shadow.")]
        [Category("Appearance")]
        [DefaultValue(false)]
        [Browsable(true)]
        public bool Shadowed
        {
            get
            {
                return _shadowed;
            }
            set
            {
                _shadowed = value;
                Refresh(); //cause the control to repaint itself
            }
        }

        /// <summary>
        /// This is the spacing parameters of the shadow.
        /// </summary>
        [DefaultValue(typeof(Size), "1;1")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [Category("Appearance")]
        [Description("This is the spacing parameters of the shadow.")]
        public Size ShadowSpacing
        {
            get
            {
                return _shadowspacing;
            }
            set
            {
                // Size is a struct, so the whole Size must be assigned here; changing one member
                // of a copy returned by the getter never reaches the field or triggers Refresh.
                _shadowspacing = value;
                Refresh(); //cause the control to repaint itself
            }
        }

        /// <summary>
        /// Mark a property as hidden.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private new Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }
            set
            {
                base.ForeColor = Color.Empty;
            }
        }

        #endregion
        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public BGradientLabel()
            : base()
        {
            //These style flags are set to achieve 
            //a better drawing result.
            base.BackColor = Color.Transparent;
            // ResizeRedraw is needed because both the gradient and the text position depend on the
            // current ClientRectangle size, and AllPaintingInWmPaint skips the separate background
            // erase to reduce flicker.
            this.SetStyle(ControlStyles.ResizeRedraw |
                              ControlStyles.AllPaintingInWmPaint, true);
        }

        #endregion
        #region Private_Methods

        /// <summary>
        /// Used internally to compute the text offset
        /// when drawing the text.
        /// </summary>
        /// <returns></returns>
        private PointF GetTextLocation()
        {
            //get rectangle that is needed to display the text
            Graphics g = CreateGraphics();
            Size size = TextRenderer.MeasureText(g, base.Text, base.Font);
            // The Graphics from CreateGraphics holds a device context and has to be disposed once
            // the text is measured.
            g.Dispose();

            //get client rect
            Rectangle rectangle = ClientRectangle;

            //compute horizontal start position
            float horizontalStart = 0;
            // Each of the nine ContentAlignment values falls into one case of each switch; any
            // other value keeps the start at 0.
            switch (TextAlign)
            {
                case ContentAlignment.TopCenter:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.BottomCenter:
                    // ClientRectangle always starts at 0,0, so this is half of the free width: a
                    // width of 490 with text 200 wide gives (490 - 0 - 200) * 0.5 = 145.
                    horizontalStart = Convert.ToSingle((rectangle.Width - rectangle.Left - size.Width) * 0.5);
                    break;
                case ContentAlignment.TopLeft:
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.BottomLeft:
                    horizontalStart = rectangle.Left;
                    break;
                case ContentAlignment.TopRight:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.BottomRight:
                    // With the same numbers this gives 490 - 200 = 290, so the text ends at the
                    // right edge; text wider than the control gives a negative start and is cut
                    // off on the left.
                    horizontalStart = rectangle.Width - rectangle.Left - size.Width;
                    break;
            }

            //compute vertical start position
            float verticalStart = 0;
            switch (TextAlign)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.TopCenter:
                case ContentAlignment.TopRight:
                    verticalStart = rectangle.Top;
                    break;
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.MiddleRight:
                    // A client height of 30 with text 26 high gives (30 - 0 - 26) * 0.5 = 2.
                    verticalStart = Convert.ToSingle((rectangle.Bottom - rectangle.Top - size.Height) * 0.5);
                    break;
                case ContentAlignment.BottomLeft:
                case ContentAlignment.BottomCenter:
                case ContentAlignment.BottomRight:
                    verticalStart = rectangle.Bottom - rectangle.Top - size.Height;
                    break;
            }

            // The point is in client coordinates, the same ones OnPaint draws in.
            return new PointF(horizontalStart, verticalStart);
        }

        #endregion
        #region Protected_Methods

        /// <summary>
        /// Overriden Label method.
        /// *** Required for the gradient to be displayed appropriately!
        /// When using the TextAlign property together with a gradient
        /// lable, we need to make sure the control gets refreshed when
        /// this property is changed. Otherwise the gradient painting
        /// will not be made.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnTextAlignChanged(EventArgs e)
        {
            base.OnTextAlignChanged(e);
            Refresh();
        }

        /// <summary>
        /// Overriden Lable paint method.
        /// </summary>
        /// <param name="e">PaintEventArgs structure</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            //Create the brush.
            LinearGradientBrush b =
                new LinearGradientBrush(ClientRectangle, _startcolor,
                                          _endcolor, _gradientmode);
            //Compute the position of the text.
            PointF position = GetTextLocation();

            //need shadow?
            if (_shadowed)
            {
                // The shadow is drawn before the text, so the gradient text lands on top of it.
                SolidBrush shadow = new SolidBrush(_shadowcolor);
                e.Graphics.DrawString(base.Text, base.Font,
                    shadow,
                    position.X + _shadowspacing.Width,
                    position.Y + _shadowspacing.Height);
                // This brush is only used for the shadow, so it is released right after that
                // single use.
                shadow.Dispose();
            }

            //Draw the text.
            e.Graphics.DrawString(base.Text, base.Font, b, position);
            // Disposed after the last DrawString. The brush is rebuilt on every paint because it
            // spans the current ClientRectangle, so the text shows only the stretch of the
            // gradient it covers.
            b.Dispose();
        }

        #endregion
    }
}
